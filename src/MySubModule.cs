using HarmonyLib;
using TaleWorlds.Core;
using TaleWorlds.MountAndBlade;

namespace DisableAutoSave
{
    public class MySubModule : MBSubModuleBase
    {
        protected override void OnBeforeInitialModuleScreenSetAsRoot()
        {
            // Runs when the main menu appears, confirming the module loaded.
            MessageHelper.DisplayDebugMessage("Disable AutoSaveLoaded");
        }

        protected override void OnSubModuleLoad()
        {
           Harmony harmony = new Harmony("DisableAutoSave");
           // PatchAll scans this assembly for HarmonyPatch classes, so it must run at module load,
           // before any campaign can autosave.
           harmony.PatchAll();
        }
    }

    /// <summary>
    /// Harmony binds by method name, so the method must keep the name Prefix and a parameter
    /// matching the target's; skipping the original means no autosave is written at all.
    /// </summary>
    [HarmonyPatch(typeof(MBSaveLoad), "AutoSaveCurrentGame")]
    public class Patch
    {
        // This method is called before the original method
        // If it returns false, the original method is skipped
        private static bool Prefix(CampaignSaveMetaDataArgs campaignMetaData)
        {
            MessageHelper.DisplayMessage("AUTOSAVE BLOCKED", TaleWorlds.Library.Colors.Red);
            return false;
        }
    }
    internal static class MessageHelper
    {
        internal static void DisplayMessage(string msg, TaleWorlds.Library.Color color)
        {
            InformationManager.DisplayMessage(new InformationMessage(msg, color));
        }

        internal static void DisplayDebugMessage(string msg)
        {
            InformationManager.DisplayMessage(new InformationMessage(msg, TaleWorlds.Library.Colors.Cyan));
        }
    }
}
