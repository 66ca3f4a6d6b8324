/*
 * Checks each plug-in's block catalog: its block count, and that every block has the bracketed
 * category, kind and colour header. It also checks that no two categories differ only in letter
 * case, and that GetConfig returns a fresh, equal copy whatever its argument. Last, it checks that
 * four plug-ins offer a single language.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

// The engine stand-in's state and the console are shared, so no two tests run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class CatalogTests
{
    public static TheoryData<Func<int, string[]>, int> Catalogs => new TheoryData<Func<int, string[]>, int>
    {
        { MelviBex.Default.Config.GetConfig, 191 },
        { MelviBex.Cardboard.Config.GetConfig, 0 },
        { MelviBex.Hp.Config.GetConfig, 18 },
        { MelviBex.Mobile_Android.Config.GetConfig, 3 },
        { MelviBex.PC_Windows.Config.GetConfig, 7 },
        { MelviBex.Pico_G1.Config.GetConfig, 6 },
        { MelviBex.Pico_G2.Config.GetConfig, 6 },
        { MelviBex.Pico_NeoDKS.Config.GetConfig, 3 },
        { MelviBex.Vive.Config.GetConfig, 20 },
    };

    [Theory, MemberData(nameof(Catalogs))]
    public void GetConfigGivesEveryBlockAsAFreshCopyWhateverTheArgument(Func<int, string[]> getConfig, int count)
    {
        string[] blocks = getConfig(0);
        Assert.Equal(count, blocks.Length);
        Assert.All(blocks, block => Assert.Matches(@"^[*#]?\[\w+\]\[(get|set|begin|branch|var|python)\]\[Color\(.+\)\].*->", block));
        string[] categories = blocks.Select(block => Regex.Match(block, @"\[(\w+)\]").Groups[1].Value).Distinct().ToArray();
        // Two categories such as Input and input survive the ordinal Distinct but merge in the
        // case-insensitive one, which makes the counts differ.
        Assert.Equal(categories.Length, categories.Distinct(StringComparer.OrdinalIgnoreCase).Count());

        // Blanking the returned array must leave later calls untouched, which holds when each call
        // hands out its own array.
        Array.Fill(blocks, null);
        Assert.Equal(getConfig(0), getConfig(7));
        Assert.Equal(count, getConfig(0).Length);
        Assert.All(getConfig(0), Assert.NotNull);
    }

    [Fact]
    public void PluginsWithLanguagesOfferTheirOne()
    {
        string[] chinese = { "中文" };
        Assert.Equal(chinese, MelviBex.Default.Config.GetLanguages());
        Assert.Equal(chinese, MelviBex.Cardboard.Config.GetLanguages());
        Assert.Equal(chinese, MelviBex.Mobile_Android.Config.GetLanguages());
        Assert.Equal(chinese, MelviBex.PC_Windows.Config.GetLanguages());
    }
}
