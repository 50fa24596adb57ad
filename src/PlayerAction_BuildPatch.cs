using System.Collections.Generic;
using System.Reflection.Emit;
using HarmonyLib;

namespace GroundSubstation
{
    [HarmonyPatch]
    static class PlayerAction_BuildPatch
    {
        [HarmonyPatch(typeof(PlayerAction_Build), "CheckBuildConditions")]
        [HarmonyTranspiler]
        static IEnumerable<CodeInstruction> CheckConditions(IEnumerable<CodeInstruction> instructions)
        {
            var matcher = new CodeMatcher(instructions);
            // Finds the ldloc.3 that starts the check before the loads of desc and hasBuildCollider and the brfalse; the
            // rewrite assumes this exact IL shape, so a game update that reorders it leaves the
            // method unchanged or misaligned.
            matcher.MatchForward(false, 
                new CodeMatch(OpCodes.Ldloc_3), 
                new CodeMatch(i => i.opcode == OpCodes.Ldfld), 
                new CodeMatch(i => i.opcode == OpCodes.Ldfld),
                new CodeMatch(OpCodes.Brfalse),
                new CodeMatch(OpCodes.Ldloc_3)
            ).Advance(1).SetAndAdvance(OpCodes.Ldarg_0, null).SetInstructionAndAdvance(
                Transpilers.EmitDelegate((BuildPreview preview, PlayerAction_Build _this) => 
                    preview.item.ID != 2212 || _this.handPrefabDesc == null || _this.handPrefabDesc.modelIndex != GroundSubstation.firstSubstationId + 2 ? preview.desc.hasBuildCollider : false
                )
            );
            return matcher.InstructionEnumeration();
        }
    }
}
