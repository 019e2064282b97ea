/*
 * Checks the letters Program.Play returns for given mod lists, after loading the mod from the
 * folder four levels above the test output.
 */
using System;
using System.IO;
using Verse;
using Xunit;

public class UpdateNoticeTests
{
    static UpdateNoticeTests() => ModLoader.Load(AppContext.BaseDirectory + "../../../..");

    [Fact]
    public void OldCritterModGetsOneLetterOverBothMaps()
    {
        Assert.Equal(["Critters moved: The old critter mod's animals now live here. (Branoren_UpdateLetter)"], Program.Play(Path.GetRandomFileName(), ["Core", "Branoren's Critter Collection"]));
    }

    [Fact]
    public void SavedFlagKeepsSecondLetterAway()
    {
        string save = Path.GetRandomFileName();
        Assert.Empty(Program.Play(save, ["Core"]));
        Assert.Empty(Program.Play(save, ["Forest Critters"]));
        // An empty game element replaces what the earlier runs saved, so the next run reads no
        // stored values.
        File.WriteAllText(save, "<game />");
        Assert.Single(Program.Play(save, ["Forest Critters"]));
    }
}
