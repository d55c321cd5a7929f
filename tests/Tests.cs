/*
 * Runs the module through the stub host with console output captured, and expects its cyan load
 * message followed by a red block message in place of the stub's autosave line.
 */
using System;
using System.IO;
using TaleWorlds.MountAndBlade;
using Xunit;

public class Tests
{
    [Fact]
    public void ModuleConfirmsLoadAndBlocksAutosave()
    {
        var output = new StringWriter();
        Console.SetOut(output);
        MBSubModuleBase.Main(new[] { "DisableAutoSave.dll", "DisableAutoSave.MySubModule" });
        Assert.Equal("[Cyan] Disable AutoSaveLoaded\n[Red] AUTOSAVE BLOCKED\n", output.ToString());
    }
}
