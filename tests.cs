/*
 * Checks that each player spawn after Awake activates the configured relics, and that an empty
 * setting activates none.
 */
#:package xunit.v3@4.0.3
#:project src/PermanentRelics.csproj
#:property PublishAot=false
using Xunit;

public class PermanentRelicsTests
{
    [Fact]
    public void EachSpawnGetsTheListedRelicsAndAnEmptySettingNone()
    {
        Environment.SetEnvironmentVariable("Relics", "A, B");
        new PermanentRelics.PermanentRelics().SendMessage("Awake");
        var log = new StringWriter();
        Console.SetOut(log);
        new Player().SendMessage("Start");
        PermanentRelics.PermanentRelics.configRelics.Value = "";
        new Player().SendMessage("Start");
        // The list is split on commas untrimmed, so "A, B" yields "A" and " B".
        Assert.Equal("Adding A relic\nA active on Player\nAdding  B relic\n B active on Player\n", log.ToString());
    }
}
