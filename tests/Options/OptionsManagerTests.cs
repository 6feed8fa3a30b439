/*
 * Checks OptionsManager against the files it keeps in each product serial's ConfigFiles folder.
 * Each test takes a fresh serial from NewSerial, opens a manager through Open, which fails on any
 * message box, and works the options table and its per-entry set files. The calls follow a fixed
 * order: AddOptionsTableEntry, SaveTable, SynchronizeConfigFiles so the entry has a file,
 * CurrentIndex to pick it, then LoadConfig or SaveConfig. Persistence is proven by opening a
 * second manager on the same serial or by loading another entry. The class is in the Options
 * collection, which runs without parallelization.
 */
using System.IO;
using System.Linq;
using Valnemex.MtoApplication.Options;
using Xunit;

namespace Valnemex.MtoApplication.Tests.Options;

/// <summary>
/// The jobs of the options manager: option sets written, read back, repaired, synchronized and switched by name.
/// </summary>
[Collection("Options")]
public sealed class OptionsManagerTests : OptionsTestBase
{
    /// <summary>
    /// Keys of Products in OptionsTestBase: the H420 comes as a LAC sensor with an angle camera,
    /// the H650 as ProCo with profile and angle cameras, and the H720 as LAC3D with angle and
    /// displacement cameras.
    /// </summary>
    private const string H420 = "H420CL-135R2-10-100A";
    private const string H650 = "H650VL-13503B1-10-1000D";
    private const string H720 = "H720CL-13505R2-10-100A";

    [Fact]
    public void FirstStartWritesTheTableAndTheDefaultSet()
    {
        var serial = this.NewSerial();

        var manager = Open(H420, serial);

        // A first start has no named entries, yet both the table and the default set are written,
        // each with the _0 suffix.
        Assert.Empty(manager.OptionsTable.Options);
        Assert.True(File.Exists(Path.Combine(ConfigDirectory(serial), "OptionsTable_0.xml")));
        Assert.True(File.Exists(Path.Combine(ConfigDirectory(serial), "OptionsData_0.xml")));
    }

    /// <summary>
    /// Runs once for each type name in Products, so every sensor family's sets must survive a
    /// restart.
    /// </summary>
    [Theory]
    [MemberData(nameof(TypeNames))]
    public void NamedSetsComeBackAtTheNextStart(string typeName)
    {
        var serial = this.NewSerial();
        var manager = Open(typeName, serial);
        manager.AddOptionsTableEntry("A");
        manager.SaveTable();
        // SynchronizeConfigFiles gives the new entry A its own set file, which LoadConfig then
        // reads once A is made current.
        manager.SynchronizeConfigFiles();
        manager.OptionsTable.CurrentIndex = 0;
        Assert.True(manager.LoadConfig());
        // Set 1 writes angle 0.5, centroid 10, mask 0.25 and port 50001 into A.
        change(manager, 1);
        manager.SaveConfig();
        manager.AddOptionsTableEntry("B");
        manager.SaveTable();
        // B's file is made while A is current, so B starts as a copy of A before it is changed to
        // the set 2 values.
        manager.SynchronizeConfigFiles();
        manager.OptionsTable.CurrentIndex = 1;
        Assert.True(manager.LoadConfig());
        change(manager, 2);
        manager.SaveConfig();
        // This last SaveTable stores CurrentIndex 1, which the reopened manager must report.
        manager.SaveTable();

        var next = Open(typeName, serial);

        Assert.Equal(new[] { "A", "B" }, next.OptionsTable.Options.Select(entry => entry.OptionsName));
        Assert.Equal(1, next.OptionsTable.CurrentIndex);
        // The reopened manager has loaded the current entry B on its own, without a LoadConfig
        // call.
        assertChanged(next, 2);
        next.OptionsTable.CurrentIndex = 0;
        Assert.True(next.LoadConfig());
        // Loading A again brings back the set 1 values, so each entry kept its own file.
        assertChanged(next, 1);
    }

    [Fact]
    public void ADamagedSetIsReplacedByDefaultsWithAWarning()
    {
        var serial = this.NewSerial();
        var manager = Open(H650, serial);
        manager.AddOptionsTableEntry("A");
        manager.SaveTable();
        manager.SynchronizeConfigFiles();
        // A non-default value, so that a fall back to defaults shows as 0.
        manager.AngleOption.AngleJudgementValue = 1;
        manager.SaveConfig();
        var filePath = Path.Combine(ConfigDirectory(serial), manager.OptionsTable.CurrentConfig.FileName);
        // Keeps only the first 200 characters, which cuts the saved XML off partway; the file must
        // be longer than that or Substring throws.
        File.WriteAllText(filePath, File.ReadAllText(filePath).Substring(0, 200));

        OptionsManager next = null!;
        // Create rather than Open, since a message box is expected here and Open would fail on it.
        var shown = CatchMessageBoxes(() => next = Create(H650, serial));

        // Exactly one box, joined by CatchMessageBoxes as caption, colon, then text.
        Assert.Equal(new[] { "Warning: As invalid option data detected,\noption file will be initialized." }, shown);
        Assert.Equal(0, next.AngleOption.AngleJudgementValue);
        Open(H650, serial); // the defaults were written over the damaged set, so it opens without a warning
    }

    [Fact]
    public void LoadConfigPutsTheSavedValuesBackIntoTheLiveOptions()
    {
        var manager = Open(H720, this.NewSerial());
        manager.AddOptionsTableEntry("A");
        // A is synchronized but nothing is changed yet, so its file holds defaults.
        manager.SynchronizeConfigFiles();
        var angleOption = manager.AngleOption;
        var displacementOption = manager.DisplacementOption;
        angleOption.AngleJudgementValue = 2;
        displacementOption.MaskEnabled = true;
        // The live objects and the changed flag are altered without SaveConfig.
        manager.OptionChanged = true;

        Assert.True(manager.LoadConfig());

        // LoadConfig copies the saved values into the existing option objects rather than
        // replacing them, so references taken before the call stay valid.
        Assert.Same(angleOption, manager.AngleOption);
        Assert.Same(displacementOption, manager.DisplacementOption);
        Assert.Equal(0, angleOption.AngleJudgementValue);
        Assert.False(displacementOption.MaskEnabled);
        // A successful load also clears OptionChanged.
        Assert.False(manager.OptionChanged);
    }

    [Fact]
    public void InitializeOptionDataResetsTheLiveOptionsToDefaults()
    {
        var manager = Open(H650, this.NewSerial());
        var profileOption = manager.ProfileOption;
        profileOption.CentroidJudgementValue = 3;
        profileOption.BeamProfilerConfig.ExposureTime = 5;
        manager.CommunicationOption.ComPort = "COM7";

        // Resets in place as well: the same ProfileOption object afterwards holds centroid 0,
        // exposure 1.0, and the port is COM1.
        manager.InitializeOptionData();

        Assert.Same(profileOption, manager.ProfileOption);
        Assert.Equal(0, profileOption.CentroidJudgementValue);
        Assert.Equal(1.0, profileOption.BeamProfilerConfig.ExposureTime);
        Assert.Equal("COM1", manager.CommunicationOption.ComPort);
    }

    [Fact]
    public void SynchronizeConfigFilesCopiesTheCurrentSetToNewSetsAndDeletesRemovedOnes()
    {
        var serial = this.NewSerial();
        var manager = Open(H420, serial);
        manager.AddOptionsTableEntry("A");
        manager.SynchronizeConfigFiles();
        manager.AngleOption.AngleJudgementValue = 1.5;
        manager.SaveConfig();
        manager.AddOptionsTableEntry("B");
        // B's file name is taken before synchronization so that its deletion can be checked later.
        var fileB = Path.Combine(ConfigDirectory(serial), manager.OptionsTable.Options[1].FileName);

        // A is current and saved with 1.5, so B's new file is a copy of A and loads 1.5.
        manager.SynchronizeConfigFiles();
        manager.OptionsTable.CurrentIndex = 1;
        manager.LoadConfig();
        Assert.Equal(1.5, manager.AngleOption.AngleJudgementValue);

        // A is made current before B is removed, so the entry being removed is not the current
        // one.
        manager.OptionsTable.CurrentIndex = 0;
        Assert.True(manager.RemoveOptionsTableEntry("B"));
        manager.SynchronizeConfigFiles();
        // Synchronizing after the removal deletes the file of the entry that is gone.
        Assert.False(File.Exists(fileB));
    }

    [Fact]
    public void TheTitleNamesTheCurrentSet()
    {
        var manager = Open(H420, this.NewSerial());
        manager.AddOptionsTableEntry("Line 1");
        manager.AddOptionsTableEntry("Line 2");
        manager.OptionsTable.CurrentIndex = 1;

        // The title is the current entry's name in parentheses; no save is needed for it.
        Assert.Equal("(Line 2)", manager.GenerateOptionsTitle());
    }

    [Fact]
    public void ASavedSetOnTheSamePortCanBeSwitchedToByCommand()
    {
        var manager = Open(H650, this.NewSerial());
        manager.AddOptionsTableEntry("A");
        manager.SynchronizeConfigFiles();
        manager.AddOptionsTableEntry("B");
        manager.SynchronizeConfigFiles();

        // Both entries have their files after synchronization, and index 1, entry B, is accepted.
        Assert.True(manager.IsOptionsSwitchableByCommand(1));
    }

    /// <summary>
    /// Values grow with the set number, so sets 1 and 2 differ from each other and from the zero
    /// defaults of angle judgement and centroid; set 2 gives 1.0, 20, 0.5 and 50002.
    /// </summary>
    private static void change(OptionsManager manager, int set)
    {
        manager.AngleOption.AngleJudgementValue = 0.5 * set;
        manager.ProfileOption.CentroidJudgementValue = 10 * set;
        manager.DisplacementOption.MaskPosition1 = 0.25 * set;
        manager.CommunicationOption.TcpIpPort = 50000 + set;
    }

    private static void assertChanged(OptionsManager manager, int set)
    {
        // Exact comparison of doubles holds because each value is a small multiple of 0.5 or 0.25,
        // exact in binary and computed the same way as in change.
        Assert.Equal(0.5 * set, manager.AngleOption.AngleJudgementValue);
        Assert.Equal(10 * set, manager.ProfileOption.CentroidJudgementValue);
        Assert.Equal(0.25 * set, manager.DisplacementOption.MaskPosition1);
        Assert.Equal(50000 + set, manager.CommunicationOption.TcpIpPort);
    }
}
