// Stand-in for BepInEx and the HarmonyX call it ships.
using System.Reflection;

namespace BepInEx
{
    public class BaseUnityPlugin : UnityEngine.MonoBehaviour;

    public class BepInPlugin(string GUID, string Name, string Version) : Attribute;

    public class BepInDependency(string DependencyGUID, BepInDependency.DependencyFlags Flags) : Attribute
    {
        public enum DependencyFlags
        {
            HardDependency
        }
    }

    public static class Chainloader
    {
        public static T LoadPlugin<T>() where T : BaseUnityPlugin, new()
        {
            T plugin = new T();
            // Here Awake is invoked by reflection on a plain new instance, whereas BepInEx adds
            // the plugin as a Unity component.
            HarmonyLib.AccessTools.Method(typeof(T), "Awake").Invoke(plugin, null);
            return plugin;
        }
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource;
}

namespace HarmonyLib
{
    public static class HarmonyXExtensions
    {
        extension(Harmony)
        {
            public static Harmony CreateAndPatchAll(Assembly assembly, string id)
            {
                Harmony harmony = new Harmony(id);
                harmony.PatchAll(assembly);
                return harmony;
            }
        }
    }
}
