/*
 * Registers a BepInEx plugin whose Awake applies the Harmony patch classes in this assembly under
 * the plugin GUID.
 */
using BepInEx;
using HarmonyLib;

namespace GroundSubstation
{
    [BepInPlugin(GUID, "Ground Substation", "1.0")]
    public class GroundSubstation : BaseUnityPlugin
    {
        const string GUID = "GroundSubstation";
        public static int firstSubstationId = 600;
        public void Awake() => new Harmony(GUID).PatchAll();
    }
}
