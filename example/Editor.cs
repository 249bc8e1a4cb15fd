// The start: it does KSP's part.
#:project ../src/ModernNavalWeaponSystem/ModernNavalWeaponSystem.csproj
using KSP.UI.Screens;
using ModernNavalWeaponSystem;

// Two parts carry the category module, one has none, and one has no prefab, so the printed list
// shows how the filter treats each case.
PartLoader.LoadedPartsList.AddRange([
    new() { name = "torpedo", partPrefab = new Part { modules = { new MNWSCategoryModule() } } },
    new() { name = "missile", partPrefab = new Part { modules = { new MNWSCategoryModule() } } },
    new() { name = "fuelTank", partPrefab = new Part() },
    new() { name = "unloaded" },
]);
// The first command-line argument names the parent category; without one it is "Filter by
// Function".
PartCategorizer.Instance.filters.Add(new() { categoryName = args.FirstOrDefault() ?? "Filter by Function" });
new MNWSCategory();
// The queued toolbar handlers fire only after the category object is built, so any it added to the
// list run.
GameEvents.onGUIEditorToolbarReady.ForEach(fire => fire());
