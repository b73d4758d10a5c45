/*
 * Each test builds the example's Scene through Started and drives it only by handler names, as the
 * host's Main does, then checks the three 35-cell rows, the labels, the panels and the PlayerPrefs
 * keys. The constructor points PLAYERPREFS_PATH at a fresh path that has no file, so every scene
 * starts as on a first run, and Dispose removes what the test saved. Two scenes in one test share
 * that file, which is how the saved settings of one Start reach the next.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>
/// The jobs of the calendar, run through the example's scene as the program builds it. All tests
/// are in this one class, so they run one at a time, each with a PlayerPrefs file of its own.
/// </summary>
public class CalendarTests : IDisposable
{
    /// <summary>
    /// GetTempFileName creates an empty file; only its unique name is kept.
    /// </summary>
    private readonly string prefsPath = Path.GetTempFileName();

    public CalendarTests()
    {
        // Without the file, GetInt gives 0 and GetString gives "" until some handler or Start
        // writes a key.
        File.Delete(prefsPath);
        // FilePath reads this variable on every access, so all later reads and writes go here,
        // including those inside Scene.Start.
        Environment.SetEnvironmentVariable("PLAYERPREFS_PATH", prefsPath);
    }

    public void Dispose()
    {
        File.Delete(prefsPath);
    }

    /// <summary>
    /// The calendar's Start runs before StartTracking's Start, in the same order the host uses.
    /// </summary>
    private static Scene Started(string component = "CalendarManager")
    {
        var scene = new Scene(component);
        scene.Start();
        return scene;
    }

    /// <summary>
    /// Scene.Press returns false without calling anything when the name is not in Handlers, so a
    /// mistyped name fails the test here.
    /// </summary>
    private static void Press(Scene scene, string handler, int times = 1)
    {
        for (int i = 0; i < times; i++)
            Assert.True(scene.Press(handler));
    }

    /// <summary>
    /// i counts from 0, while Screen numbers the same cell i + 1.
    /// </summary>
    private static void AssertCell(Scene scene, int i, string weekday, string date, string enoch)
    {
        Assert.Equal(weekday, scene.Cell("DayNameLabels", i));
        Assert.Equal(date, scene.Cell("GregorianDate", i));
        Assert.Equal(enoch, scene.Cell("Enoch_CalendarDays", i));
    }

    [Fact]
    public void OpenShowsPageOneAndSavesTheSceneValuesOnFirstRun()
    {
        Scene scene = Started();
        AssertCell(scene, 0, "Sunday", "3/22", "1");
        AssertCell(scene, 13, "Saturday", "4/4", "Passover");
        AssertCell(scene, 34, "Saturday", "4/25", "5");
        Assert.Equal("False", scene.Label("LeapText"));
        Assert.Equal("Saturday", scene.Label("DayText"));
        Assert.Equal("March 21", scene.Label("EquinoxText"));
        Assert.Equal("Vernal Equinox March 21", scene.Label("MainEquinoxText"));
        // These keys are read back through int.TryParse, so a missing key would read as 0 and
        // fail.
        Assert.Equal(21, PlayerPrefs.GetInt("VernalEquinox"));
        Assert.Equal(1, PlayerPrefs.GetInt("DayOfWeekStart"));
        Assert.Equal("false", PlayerPrefs.GetString("GregorianLeapYear"));
    }

    [Fact]
    public void PagesTurnAndAreHeldAtTheFirstPage()
    {
        Scene scene = Started();
        Press(scene, "NextMonth");
        AssertCell(scene, 0, "Sunday", "4/26", "6");
        // The second BackMonth press would go before page one; the NextMonth after it must show
        // page two again, so that press was held.
        Press(scene, "BackMonth", 2);
        Press(scene, "NextMonth");
        AssertCell(scene, 0, "Sunday", "4/26", "6");
    }

    [Theory]
    [InlineData("CalendarManager")]
    [InlineData("EnochCalendar_Backup")]
    public void LastPageShowsFifteenDaysAndBlanksTheRestAndIsHeld(string component)
    {
        Scene scene = Started(component);
        // Both components get the same presses and must give the same cells.
        Press(scene, "NextMonth", 10);
        AssertCell(scene, 0, "Sunday", "3/7", "18");
        AssertCell(scene, 13, "Saturday", "3/20", "VernalEquinox");
        AssertCell(scene, 14, "Sunday", "3/21", "");
        // Cells 15 to 34 must be blank in all three rows.
        for (int i = 15; i < 35; i++)
            AssertCell(scene, i, "", "", "");
        // Pages end at 12: three more presses and two back show page 10 again.
        Press(scene, "NextMonth", 3);
        Press(scene, "BackMonth", 2);
        AssertCell(scene, 0, "Sunday", "3/7", "18");
    }

    [Fact]
    public void SettingsShowsAndHidesThePanel()
    {
        Scene scene = Started();
        Press(scene, "Settings");
        Assert.True(scene.Shown("SettingPanel"));
        Press(scene, "Settings");
        Assert.False(scene.Shown("SettingPanel"));
    }

    [Theory]
    [InlineData("CalendarManager")]
    [InlineData("EnochCalendar_Backup")]
    public void EveningPanelSwapsWithTheCreationWeekPanelOnEveryPress(string component)
    {
        Scene scene = Started(component);
        // A second round shows the toggle returns to its first state and still works.
        for (int round = 0; round < 2; round++)
        {
            Press(scene, "EnableEveningPanel");
            Assert.True(scene.Shown("EvenMorningPanel"));
            Assert.False(scene.Shown("CreationWeekPanel"));
            Assert.Equal("is Enabled: True", scene.Label("EvenMorningText"));
            Press(scene, "EnableEveningPanel");
            Assert.False(scene.Shown("EvenMorningPanel"));
            Assert.True(scene.Shown("CreationWeekPanel"));
            Assert.Equal("is Enabled: False", scene.Label("EvenMorningText"));
        }
    }

    [Fact]
    public void StartingWeekdayWrapsAtBothEnds()
    {
        Scene scene = Started();
        // Start shows Saturday; one back gives Friday, and two forward pass Saturday to reach
        // Sunday.
        Press(scene, "DayOFWeekChangeBack");
        Assert.Equal("Friday", scene.Label("DayText"));
        Press(scene, "DayOFWeekChangeNEXT");
        Assert.Equal("Saturday", scene.Label("DayText"));
        Press(scene, "DayOFWeekChangeNEXT");
        Assert.Equal("Sunday", scene.Label("DayText"));
    }

    [Fact]
    public void VernalEquinoxWrapsThroughMarchAndUpdatesBothLabels()
    {
        Scene scene = Started();
        // From March 21, ten presses reach 31 and the eleventh wraps to 1.
        Press(scene, "VernalEquinoxNext", 11);
        Assert.Equal("March 1", scene.Label("EquinoxText"));
        Assert.Equal("Vernal Equinox March 1", scene.Label("MainEquinoxText"));
        // One back from 1 wraps to 31.
        Press(scene, "VernalEquinoxBack");
        Assert.Equal("March 31", scene.Label("EquinoxText"));
        Assert.Equal("Vernal Equinox March 31", scene.Label("MainEquinoxText"));
    }

    [Fact]
    public void EnableLeapFlipsTheLeapLabel()
    {
        Scene scene = Started();
        Press(scene, "EnableLeap");
        Assert.Equal("True", scene.Label("LeapText"));
        Press(scene, "EnableLeap");
        Assert.Equal("False", scene.Label("LeapText"));
    }

    [Fact]
    public void GenerateNewCalendarRebuildsFromTheSettingsAndSavesThem()
    {
        Scene scene = Started();
        // DayOfWeekStart goes from 1 to 2, the equinox from 21 to 22, and the page moves to the
        // second before the rebuild.
        Press(scene, "DayOFWeekChangeNEXT");
        Press(scene, "VernalEquinoxNext");
        Press(scene, "NextMonth");
        Press(scene, "GenerateNewCalendar");
        // The rebuild keeps the second page; page one then starts on 3/23, the day after equinox
        // 22, where the defaults gave 3/22 after 21.
        AssertCell(scene, 0, "Monday", "4/27", "6");
        Press(scene, "BackMonth");
        AssertCell(scene, 0, "Monday", "3/23", "1");
        AssertCell(scene, 13, "Sunday", "4/5", "Passover");
        Assert.Equal(22, PlayerPrefs.GetInt("VernalEquinox"));
        Assert.Equal(2, PlayerPrefs.GetInt("DayOfWeekStart"));
    }

    [Theory]
    [InlineData("CalendarManager")]
    [InlineData("EnochCalendar_Backup")]
    public void GenerateNewCalendarUsesALoadedLeapSetting(string component)
    {
        Scene scene = Started(component);
        // GetMethod with a name alone finds only public methods, so LoadSettings must stay public
        // for this call.
        PlayerPrefs.SetString("GregorianLeapYear", "true");
        scene.Calendar.GetType().GetMethod("LoadSettings").Invoke(scene.Calendar, null);
        Press(scene, "GenerateNewCalendar");
        Press(scene, "NextMonth", 10);
        // With the leap setting, the page starts on 3/6 instead of 3/7 and cell 13 shows the leap
        // day where the plain run shows VernalEquinox.
        AssertCell(scene, 0, "Sunday", "3/6", "18");
        AssertCell(scene, 13, "Saturday", "3/19", "Gregorian Leap day");
    }

    [Fact]
    public void NextStartLoadsTheSavedSettings()
    {
        Scene first = Started();
        Press(first, "EnableLeap");
        Press(first, "DayOFWeekChangeNEXT");
        Press(first, "VernalEquinoxNext");
        Press(first, "GenerateNewCalendar");

        // Same file as the first scene, so this Start shows what the first one saved.
        Scene second = Started();
        Assert.Equal("True", second.Label("LeapText"));
        Assert.Equal("Sunday", second.Label("DayText"));
        Assert.Equal("March 22", second.Label("EquinoxText"));
        Assert.Equal("Vernal Equinox March 22", second.Label("MainEquinoxText"));
        AssertCell(second, 0, "Monday", "3/23", "1");
    }

    [Fact]
    public void BackupOpensWithItsOwnFeastsAndSavesTheSceneValuesBeforeLoading()
    {
        // The saved 25 must not survive this Start: both the label and the key end at 21.
        PlayerPrefs.SetInt("VernalEquinox", 25);
        Scene scene = Started("EnochCalendar_Backup");
        AssertCell(scene, 13, "Saturday", "4/4", "Passover   John 13:1-2");
        AssertCell(scene, 14, "Sunday", "4/5", "Crucifixion Mark 15:25");
        Assert.Equal("Vernal Equinox March 21", scene.Label("MainEquinoxText"));
        Assert.Equal(21, PlayerPrefs.GetInt("VernalEquinox"));
    }

    [Fact]
    public void BackupStartLogsTheExposeTable()
    {
        // Debug.Log writes to Console.Error, so swapping the writer captures the log; finally puts
        // the old writer back even if Start throws.
        TextWriter error = Console.Error;
        var log = new StringWriter();
        Console.SetError(log);
        try
        {
            Started("EnochCalendar_Backup");
        }
        finally
        {
            Console.SetError(error);
        }
        // Split on '\n' leaves any '\r' on the line, which is why the last check trims the end.
        string expose = Array.Find(log.ToString().Split('\n'), line => line.StartsWith("Expose"));
        Assert.StartsWith("Expose Calendar with 2478 days: 1,2,3,4,5,6,Sabbath,1,", expose);
        // Day 354 is the 4th of its week, so the next year starts on the 5th.
        Assert.Contains(",3,4,             Year2: ,5,6,Sabbath,", expose);
        // The table must reach a Year7 marker and stop before any Year8.
        Assert.Contains("Year7: ", expose);
        Assert.DoesNotContain("Year8", expose);
        Assert.EndsWith(",6,Sabbath", expose.TrimEnd());
    }
}
