// Stand-in for the Unity and KSP members that the mod calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public List<object> modules = new List<object>();
        /// <summary>
        /// Unity calls Awake itself and does not expect new; this stub's constructor calls any
        /// private instance Awake.
        /// </summary>
        public MonoBehaviour() { GetType().GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(this, null); }
        public T GetComponent<T>() => modules.OfType<T>().FirstOrDefault();
        public static implicit operator bool(MonoBehaviour behaviour) => behaviour != null;
    }
    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }
}
namespace RUI.Icons.Selectable
{
    public class Icon
    {
        public Icon(string name, object normal, object selected, bool simple) { }
    }
}
namespace KSP.Localization
{
    public static class Localizer
    {
        public static string Format(string tag) => tag;
    }
}
namespace KSP.UI.Screens
{
    public class PartCategorizer
    {
        public static PartCategorizer Instance = new PartCategorizer();
        public List<Category> filters = new List<Category>();
        public class Category
        {
            public string categoryName;
            public Category button => this;
        }
        /// <summary>
        /// KSP adds a subcategory here; this stub only prints the name and the loaded parts the
        /// filter accepts.
        /// </summary>
        public static void AddCustomSubcategoryFilter(Category parent, string name, string displayName, RUI.Icons.Selectable.Icon icon, Func<AvailablePart, bool> filter)
            => Console.WriteLine(name + ": " + string.Join(", ", PartLoader.LoadedPartsList.Where(filter).Select(p => p.name)));
    }
}
public class Part : UnityEngine.MonoBehaviour { }
public class PartModule { }
public class AvailablePart
{
    public string name;
    public Part partPrefab;
}
public static class PartLoader
{
    public static List<AvailablePart> LoadedPartsList = new List<AvailablePart>();
}
public class GameDatabase
{
    public static GameDatabase Instance = new GameDatabase();
    public object GetTexture(string url, bool asNormalMap) => new object();
}
public static class GameEvents
{
    public static List<Action> onGUIEditorToolbarReady = new List<Action>();
}
public class KSPAddon : Attribute
{
    public enum Startup { MainMenu }
    public KSPAddon(Startup startup, bool once) { }
}
