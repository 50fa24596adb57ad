// Stand-ins: the game, BepInEx, and HarmonyX over Lib.Harmony.
using System;
using System.Reflection.Emit;
public class ItemProto { public int ID; }
public class PrefabDesc { public int modelIndex; public bool hasBuildCollider; }
public class BuildPreview { public ItemProto item; public PrefabDesc desc; public bool collides; }
public class PlayerAction_Build
{
    public PrefabDesc handPrefabDesc;
    public BuildPreview[] buildPreviews;
    public bool CheckBuildConditions()
    {
        bool flag = true;
        foreach (BuildPreview buildPreview in buildPreviews)
            if (buildPreview.desc.hasBuildCollider && buildPreview.collides) flag = false;
        return flag;
    }
}
namespace BepInEx
{
    public class BepInPlugin(string GUID, string Name, string Version) : Attribute { }
    public class BaseUnityPlugin { }
}
namespace HarmonyLib
{
    public static class HarmonyX
    {
        /// <summary>
        /// Unlike HarmonyX's MatchForward, which only searches, this stub first rewrites every
        /// short brfalse in the matcher to the long form.
        /// </summary>
        public static CodeMatcher MatchForward(this CodeMatcher matcher, bool useEnd, params CodeMatch[] matches)
        {
            foreach (var instruction in matcher.Instructions())
                if (instruction.opcode == OpCodes.Brfalse_S) instruction.opcode = OpCodes.Brfalse;
            return useEnd ? matcher.MatchEndForward(matches) : matcher.MatchStartForward(matches);
        }
        extension(Transpilers)
        {
            public static CodeInstruction EmitDelegate<T>(T action) where T : Delegate => CodeInstruction.CallClosure(action);
        }
    }
}
