// Stand-in for the game, holding only what the module calls.
using System;
using System.Reflection;

namespace TaleWorlds.Library
{
    public enum Color { Red, Cyan }
    public static class Colors { public const Color Red = Color.Red, Cyan = Color.Cyan; }
}

namespace TaleWorlds.Core
{
    public class CampaignSaveMetaDataArgs { }

    public static class MBSaveLoad
    {
        public static void AutoSaveCurrentGame(CampaignSaveMetaDataArgs campaignMetaData) { Console.WriteLine("Game autosaved"); }
    }

    public class InformationMessage
    {
        public string Text;
        public Library.Color Color;
        public InformationMessage(string text, Library.Color color) { Text = text; Color = color; }
    }

    public static class InformationManager
    {
        public static void DisplayMessage(InformationMessage message) { Console.WriteLine($"[{message.Color}] {message.Text}"); }
    }
}

namespace TaleWorlds.MountAndBlade
{
    public abstract class MBSubModuleBase
    {
        protected internal virtual void OnSubModuleLoad() { }
        protected internal virtual void OnBeforeInitialModuleScreenSetAsRoot() { }

        /// <summary>
        /// Unlike the game's class, which has no such entry point, this loads the type named by
        /// args[1] from the assembly at args[0], runs both load hooks, then autosaves.
        /// </summary>
        public static void Main(string[] args)
        {
            var module = (MBSubModuleBase)Activator.CreateInstance(Assembly.LoadFrom(args[0]).GetType(args[1]));
            module.OnSubModuleLoad();
            module.OnBeforeInitialModuleScreenSetAsRoot();
            Core.MBSaveLoad.AutoSaveCurrentGame(new Core.CampaignSaveMetaDataArgs());
        }
    }
}
