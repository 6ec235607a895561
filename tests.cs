/*
 * Constructs the plugin while capturing console output, then checks the printed registrations with
 * the asset bundle present, and the final error line with the bundle file moved aside.
 */
#:package xunit.v3@4.0.3
#:project src
using Xunit;

public class PluginTests
{
    static string Load()
    {
        var output = new StringWriter();
        var stdout = Console.Out;
        Console.SetOut(output);
        try { new BelneTec.Plugin(); } finally { Console.SetOut(stdout); }
        return output.ToString();
    }

    [Fact]
    public void WithBundleRegistersPrefabAndScrap()
    {
        var output = Load();
        Assert.Contains("Network prefab registered: UnityEngine.GameObject", output);
        Assert.Contains("Scrap registered: Item, rarity 75, All", output);
    }

    [Fact]
    public void WithoutBundleLogsErrorAndRegistersNothing()
    {
        var bundle = Path.Combine(AppContext.BaseDirectory, "modassets");
        // The bundle is renamed rather than deleted so the finally block can restore it for other
        // tests.
        File.Move(bundle, bundle + ".away");
        try { Assert.EndsWith("[Error] Failed to load custom assets.", Load().TrimEnd()); }
        finally { File.Move(bundle + ".away", bundle); }
    }
}
