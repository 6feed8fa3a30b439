/*
 * Tests the rules that decide whether a product takes an options set and how its option values are
 * limited. Each test opens an options manager through OptionsTestBase with a fresh serial, so it
 * gets a folder of its own. Some tests save sets and then edit their XML on disk with editSet, or
 * change set B with saveSetB, before asking the manager again. CatchMessageBoxes counts the boxes
 * a creation shows and closes them, so a refused set appears as one caught box. The class is in
 * the serial "Options" collection because the H720 tests narrow the shared limit table.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Valnemex.MtoApplication.Options;
using Valnemex.Platform.Mathematics;
using Xunit;

namespace Valnemex.MtoApplication.Tests.Options;

/// <summary>
/// The rules the option jobs rest on: the product check of a loaded set, the refusals of a switch by command,
/// the default entry of an empty table, and the option classes' own rules.
/// </summary>
[Collection("Options")]
public sealed class OptionRulesTests : OptionsTestBase
{
    /// <summary>
    /// The H420 has the angle camera only, the H650 has profile and angle, and the H720 has angle
    /// and displacement, as the Products table of OptionsTestBase lists them.
    /// </summary>
    private const string H420 = "H420CL-135R2-10-100A";
    private const string H650 = "H650VL-13503B1-10-1000D";
    private const string H720 = "H720CL-13505R2-10-100A";

    [Fact]
    public void EachProductChecksOnlyTheGroupsItUses()
    {
        var (serial650, file650) = this.savedSet(H650);
        var (serial420, file420) = this.savedSet(H420);
        editSet(file650, data => data.Elements().Where(group => group.Name.LocalName == "ProfileOption").Remove());
        // The H420's set is overwritten by the H650's edited one, so both products load the same
        // data, which has no profile group.
        File.Copy(file650, file420, true);

        // A set without the profile group: an H650 rejects it, an H420 (angle only) takes it.
        Assert.Single(CatchMessageBoxes(() => Create(H650, serial650)));
        // Open asserts that no box is shown, so this line is where the H420 accepts the set.
        Open(H420, serial420);

        editSet(file420, data => data.Elements().Single(group => group.Name.LocalName == "AngleOption")
            .Elements().Single(member => member.Name.LocalName == "CalibrationX").Value = "0");
        // A calibration of 0 would divide by zero in every conversion to pixels.
        Assert.Single(CatchMessageBoxes(() => Create(H420, serial420)));
    }

    [Theory]
    [InlineData("index below range")]
    [InlineData("index past the last set")]
    [InlineData("other COM port")]
    [InlineData("other baud rate")]
    public void ASwitchByCommandIsRefused(string reason)
    {
        var manager = Open(H720, this.NewSerial());
        manager.AddOptionsTableEntry("A");
        manager.SynchronizeConfigFiles();
        manager.AddOptionsTableEntry("B");
        manager.SynchronizeConfigFiles();
        // Sets A and B sit at indexes 0 and 1, so index 1 is a valid switch, and each case breaks
        // exactly one condition.
        var index = 1;
        switch (reason)
        {
            case "index below range": index = -1; break;
            case "index past the last set": index = 2; break;
            case "other COM port": saveSetB(manager, () => manager.CommunicationOption.ComPort = "COM9"); break;
            case "other baud rate": saveSetB(manager, () => manager.CommunicationOption.BaudRate = 115200); break;
        }

        // In the port and baud cases, the current set A keeps its own values while B now differs
        // from it.
        Assert.False(manager.IsOptionsSwitchableByCommand(index));
    }

    [Fact]
    public void AnEmptyTableHasAnUnnamedDefaultSetThatIsNotLoaded()
    {
        var manager = Open(H650, this.NewSerial());

        Assert.Equal(string.Empty, manager.OptionsTable.CurrentConfig.OptionsName);
        Assert.Equal("OptionsData_0.xml", manager.OptionsTable.CurrentConfig.FileName);
        Assert.Equal(string.Empty, manager.GenerateOptionsTitle());
        // The default entry's file has never been saved, so there is nothing for LoadConfig to
        // load.
        Assert.False(manager.LoadConfig());
    }

    [Fact]
    public void TheWorkingDistanceOfAnH720IsLimitedToItsDisplacementRange()
    {
        var manager = Open(H720, this.NewSerial());

        // Focal length 100 mm and displacement range "05" of the type name: 100 ± 5.
        Assert.Equal(95, AngleOption.WorkingDistanceMinimum);
        Assert.Equal(105, AngleOption.WorkingDistanceMaximum);
        // A value above the range is clamped to its maximum rather than refused.
        manager.AngleOption.SubstitutionWorkingDistance = 200;
        Assert.Equal(105, manager.AngleOption.SubstitutionWorkingDistance);
    }

    [Fact]
    public void TheRoiIsLimitedByTheCameraImage()
    {
        var manager = Open(H650, this.NewSerial());

        // With the 320×240 image that Auth gives each camera, the ROI's x range is ±320, and the
        // default area spans x from -160 to 160.
        Assert.Equal(320, manager.ProfileOption.RoiAreaMaximum);
        Assert.Equal(-320, manager.ProfileOption.RoiAreaMinimum);
        Assert.Equal(new System.Drawing.Rectangle(-160, 120, 320, 240), manager.ProfileOption.RoiArea);
    }

    [Fact]
    public void LdBlinkNeedsTriggerModeOnBothCamerasAndLimitsTheExposure()
    {
        var manager = Open(H720, this.NewSerial());
        manager.AngleOption.ExposureTime = 150;
        manager.AngleOption.TriggerMode = true;
        manager.DisplacementOption.TriggerMode = true;
        // LD blink becomes possible only once both the angle and the displacement cameras are in
        // trigger mode.
        Assert.True(manager.DisplacementOption.IsEnableLdBlink);

        manager.DisplacementOption.LdBlinkEnable = true;

        // The exposure must end 9 ms before the next LD pulse (period 100 ms).
        Assert.Equal(91, manager.AngleOption.ExposureTimeRange.Maximum);
        Assert.Equal(91, manager.AngleOption.ExposureTime);

        // Turning off one camera's trigger mode switches LD blink off and gives the exposure back
        // its default maximum.
        manager.AngleOption.TriggerMode = false;

        Assert.False(manager.DisplacementOption.IsEnableLdBlink);
        Assert.False(manager.DisplacementOption.LdBlinkEnable);
        Assert.Equal(OptionsUtilities.ExposureTimeMaxDefault, manager.AngleOption.ExposureTimeRange.Maximum);
    }

    [Fact]
    public void MaskPositionsStayOnTheSensorWhenTheOriginMoves()
    {
        var displacementOption = Open(H720, this.NewSerial()).DisplacementOption;
        displacementOption.MaskEnabled = true;
        displacementOption.MaskPosition1 = 2.0;

        displacementOption.OriginOffsetX = 0.5;

        // Mask positions are kept relative to the origin, so 2.0 with the origin moved by 0.5
        // reads 1.5 and still marks the same point on the sensor.
        Assert.Equal(1.5, displacementOption.MaskPosition1);
    }

    [Fact]
    public void AngleCalibrationFollowsTheFocalLengthAndTheBinning()
    {
        var angleOption = Open(H420, this.NewSerial()).AngleOption;
        Assert.Equal(Unit.ToDegree(Math.Atan(3.45 / (100 * 1000))) / 2, angleOption.CalibrationAngleX, 12);

        // Binning doubles the calibration per pixel, from 3.45 to 6.9, and the angle per pixel
        // follows it.
        angleOption.BinningEnabled = true;

        Assert.Equal(6.9, angleOption.CalibrationX, 12);
        Assert.Equal(Unit.ToDegree(Math.Atan(6.9 / (100 * 1000))) / 2, angleOption.CalibrationAngleX, 12);
        Assert.Equal(3.4, angleOption.CalibrationAngleMaximum, 12);

        // 5445 s is 1 h (3600 s) plus 30 min (1800 s) plus 45 s, which gives 1°30′45″, or 1 + 0.5
        // + 0.0125 = 1.5125°.
        var converter = new AngleConverter(0) { TotalSecond = 5445 };
        Assert.Equal("1°30′45″", converter.ToString());
        Assert.Equal(Unit.ToRadian(1.5125) * 1000, converter.MilliRadian, 12);
    }

    /// <summary>A named set saved by a new manager of the product; returns the serial and the set's file.</summary>
    private (string Serial, string FilePath) savedSet(string typeName)
    {
        var serial = this.NewSerial();
        var manager = Open(typeName, serial);
        manager.AddOptionsTableEntry("A");
        manager.SaveTable();
        manager.SynchronizeConfigFiles();
        // SynchronizeConfigFiles writes the set's file, so the returned path exists for editSet to
        // load.
        return (serial, Path.Combine(ConfigDirectory(serial), manager.OptionsTable.CurrentConfig.FileName));
    }

    /// <summary>Edits the option data element of a saved set.</summary>
    private static void editSet(string filePath, Action<XElement> edit)
    {
        var document = XDocument.Load(filePath);
        // The edit receives the element whose children are the option groups, such as
        // ProfileOption and AngleOption.
        edit(document.Descendants().Single(element => element.Name.LocalName == "OptionsManager.OptionsData"));
        document.Save(filePath);
    }

    /// <summary>Saves set B with a change, and returns to set A with its own values.</summary>
    private static void saveSetB(OptionsManager manager, Action change)
    {
        manager.OptionsTable.CurrentIndex = 1;
        manager.LoadConfig();
        change();
        manager.SaveConfig();
        manager.OptionsTable.CurrentIndex = 0;
        // Reloading set A leaves the manager holding A's values, so it differs from the saved B
        // only by the change.
        manager.LoadConfig();
    }
}
