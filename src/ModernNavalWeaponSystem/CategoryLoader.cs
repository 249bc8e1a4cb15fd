/*
 * Adds an "MNWS" subcategory under the editor's "Filter by Function" category that lists parts
 * whose prefab carries the marker module. The addon subscribes when the main menu loads, and each
 * toolbar-ready event rebuilds the static part list that the filter's predicate checks.
 */
using KSP.UI.Screens;
using RUI.Icons.Selectable;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace ModernNavalWeaponSystem
{
    public static class PartLoaderExtensions
    {
        public static IEnumerable<AvailablePart> MNWSParts(this List<AvailablePart> parts)
        {
            // Unity's bool conversion skips parts with no prefab, and ToList fixes the result at
            // call time.
            return parts.Where(p => p.partPrefab)
                        .Select(avPart => new
                        {
                            avPart,
                            MNWSModule = avPart.partPrefab.GetComponent<MNWSCategoryModule>()
                        })
                        .Where(f => f.MNWSModule != null)
                        .Select(f => f.avPart)
                        .ToList();
        }
    }
    /// <summary>
    /// Has no members; its presence on a prefab is the only test for inclusion.
    /// </summary>
    public class MNWSCategoryModule : PartModule
    {
    }
    [KSPAddon(KSPAddon.Startup.MainMenu, true)]
    public class MNWSCategory : MonoBehaviour
    {
        private void Awake() { GameEvents.onGUIEditorToolbarReady.Add(MNWSCategoryFunc); }
        private void MNWSCategoryFunc()
        {
            // Clearing first stops repeated toolbar-ready events from adding duplicate entries.
            availableParts.Clear();
            availableParts.AddRange(PartLoader.LoadedPartsList.MNWSParts());
            var icon = GameDatabase.Instance.GetTexture("MNWS/Plugins/MNWSIcon", false);
            Icon categoryIcon = new Icon("MNWS", icon, icon, false);
            var filter = PartCategorizer.Instance.filters.Find(f => f.button.categoryName == "Filter by Function");
            // When the category is missing, the list stays filled but no subcategory is added.
            if (filter == null) { Debug.Log("filter is null"); return; }
            PartCategorizer.AddCustomSubcategoryFilter(filter,
                        "MNWS",
                        KSP.Localization.Localizer.Format("#autoLOC_MNWS_Category"),
                        categoryIcon,
                        p => availableParts.Contains(p));
        }
        private static readonly List<AvailablePart> availableParts = new List<AvailablePart>();
    }
}
