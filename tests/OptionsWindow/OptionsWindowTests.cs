/*
 * Each test builds an OptionsManager for a ProCo product with createManager, opens a FormOptions
 * over it with open, and reaches controls by name with find. Setting a control's value is expected
 * to change the manager's option at once, so the tests check the option along with the Save and
 * Cancel button states. Every window goes into forms, and Dispose disposes them and deletes the
 * serial's folder under the application directory. Application.DoEvents after showing or switching
 * pages lets queued window messages run before the asserts. answerNextMessageBox answers a modal
 * box on a timer, so a Close that asks a question can be tested without hanging.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Valnemex.API.Beams;
using Valnemex.MtoApplication.Authentication.DeviceInformations.Enums;
using Valnemex.MtoApplication.Communications.Commands;
using Valnemex.MtoApplication.MTO;
using Valnemex.MtoApplication.MTO.Common;
using Valnemex.MtoApplication.MTO.ProductSpecifications;
using Valnemex.MtoApplication.MTO.Profile;
using Valnemex.MtoApplication.Options;
using Valnemex.MtoApplication.Options.Angle;
using Valnemex.MtoApplication.Options.Profile;
using Valnemex.Platform.Types;
using Xunit;

namespace Valnemex.MtoApplication.Tests.OptionsWindow;

/// <summary>
/// The options window of a ProCo sensor as its measurement window creates it, with the options of a product serial
/// of its own (its folder is deleted after each test). They run with the option tests, one after the other, as
/// they share the option limits and open windows.
/// </summary>
[Collection("Options")]
public class OptionsWindowTests : IDisposable
{
    private const string proCoTypeName = "H650VL-13503B1-10-1000D";

    /// <summary>
    /// "OW-" plus the first 12 hex digits of a new GUID gives each test instance a folder of its
    /// own, which Dispose deletes.
    /// </summary>
    private readonly string serial = "OW-" + Guid.NewGuid().ToString("N").Substring(0, 12);
    /// <summary>
    /// Every window that open creates is kept here, so Dispose can dispose it even when an assert
    /// fails first.
    /// </summary>
    private readonly List<Form> forms = new List<Form>();
    /// <summary>
    /// Each window opened by this instance gets this same dictionary, so a result written into its
    /// Profile entry is the one the window's zero-set button uses.
    /// </summary>
    private readonly Dictionary<CameraType, LatestResult> latestResults = new Dictionary<CameraType, LatestResult>
    {
        [CameraType.Profile] = new LatestResult(),
        [CameraType.Angle] = new LatestResult(),
    };

    public void Dispose()
    {
        foreach (var form in this.forms)
            form.Dispose();
        var folder = Path.Combine(MtoApplicationUtilities.MtoApplicationDirectory, this.serial);
        // Directory.Delete throws on a missing folder, so it is only called when the folder
        // exists.
        if (Directory.Exists(folder))
            Directory.Delete(folder, true);
    }

    /// <summary>
    /// The options manager as the measurement window creates it. At the first start the product gets one named
    /// set (its options are kept in the set's file), as the options window's registration would give it.
    /// </summary>
    private OptionsManager createManager()
    {
        var auth = TestAuthFiles.Create(SensorType.ProCo, proCoTypeName, this.serial, new Size(320, 240), CameraType.Profile, CameraType.Angle);
        var manager = new OptionsManager(this.serial, null, auth, new OptionCode(proCoTypeName));
        if (manager.OptionsTable.Options.Count == 0)
        {
            manager.AddOptionsTableEntry("Line 1");
            manager.SaveTable();
            manager.SynchronizeConfigFiles();
        }
        return manager;
    }

    /// <summary>The window as FormMeasurementBase creates it, shown.</summary>
    private FormOptions open(OptionsManager manager, ProductType productType = ProductType.H650)
    {
        // ProductType defaults to H650; the trigger-mode test opens an H651 to compare.
        var form = new FormOptions(manager, this.latestResults, SensorType.ProCo, this.serial, productType);
        this.forms.Add(form);
        form.Show();
        Application.DoEvents();
        return form;
    }

    /// <summary>
    /// Find searches all nested controls, and Single throws when the name is missing or repeated,
    /// so a renamed control fails the test at once.
    /// </summary>
    private static T find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true).Single();

    /// <summary>The profile panel of the window.</summary>
    private static PanelProfileOption profile(FormOptions form) => find<PanelProfileOption>(form, "PanelProfileOption");

    /// <summary>Brings the profile tab and its measurement page to the front, as a user clicking them.</summary>
    private static PanelProfileOption showProfile(FormOptions form)
    {
        // The profile tab and its first inner page are brought to the front. A control on a page
        // that is not in front reads Visible as false, and the trigger-mode test checks Visible.
        find<TabControl>(form, "tabControlOptions").SelectedTab = find<TabPage>(form, "tabPageProfile");
        find<TabControl>(profile(form), "tabProfileOption").SelectedIndex = 0;
        Application.DoEvents();
        return profile(form);
    }

    private static Button save(FormOptions form) => find<Button>(form, "buttonOptionsSave");

    private static Button cancel(FormOptions form) => find<Button>(form, "buttonOptionsCancel");

    /// <summary>Answers the next modal message box with OK and returns its text.</summary>
    private static Func<string> answerNextMessageBox()
    {
        // Captured by the tick handler and filled in when the box is found; it stays empty if no
        // box ever opens.
        string text = string.Empty;
        // This is the Windows Forms timer, so its ticks run on the UI thread, including inside the
        // message box's modal loop. That is how the handler can answer the box while Close is
        // still blocked in it.
        var timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            // Mono's message box keeps its text in a field of its form.
            var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
            // Before the box has opened, the tick does nothing and waits for the next one, 50 ms
            // later.
            if (box == null)
                return;
            // The timer is stopped first so the box is answered only once.
            timer.Stop();
            text = box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(box) as string ?? string.Empty;
            // Setting DialogResult on the modal form closes it, so the blocked call that showed it
            // can return.
            box.DialogResult = DialogResult.OK;
        };
        timer.Start();
        // Call the returned function after the action that shows the box. It disposes the timer
        // and gives the text that was read; until it is called, the timer keeps ticking.
        return () => { timer.Dispose(); return text; };
    }

    [Fact]
    public void ProCoWindowShowsProfileAngleAndCommunicationTabsFilled()
    {
        var manager = createManager();
        var form = open(manager);

        var tabs = find<TabControl>(form, "tabControlOptions");
        // The window is expected to have exactly these three tabs in this order; an added or
        // reordered tab fails here.
        Assert.Equal(new[] { "Angle", "Profile", "Communication" }, tabs.TabPages.Cast<TabPage>().Select(page => page.Text));
        Assert.IsType<PanelProfileOption>(find<TabPage>(form, "tabPageProfile").Controls.Cast<Control>().Single());
        Assert.IsType<PageCommunicationOption>(find<TabPage>(form, "tabPageCommunication").Controls.Cast<Control>().Single());

        // The profile panel shows its option: combos are filled and selected, numbers are the option's values.
        Assert.Equal(Enum.GetValues(typeof(LengthUnit)).Length, find<ComboBox>(profile(form), "comboLengthUnit").Items.Count);
        // The selected index equals the unit's integer value, so the combo must list LengthUnit in
        // enum order.
        Assert.Equal((int)manager.ProfileOption.LengthUnit, find<ComboBox>(profile(form), "comboLengthUnit").SelectedIndex);
        // The judgement type names the diameter as the diameter type list does, or D86.
        var diameterText = new EnumInfo<DiameterType>(manager.ProfileOption.DiameterType).DisplayText;
        // The combo holds exactly two items: the current diameter type's display text, then D86.
        Assert.Equal(new object[] { diameterText, "D86" }, find<ComboBox>(profile(form), "comboDiameterJudgementType").Items.Cast<object>());
        Assert.Equal((decimal)manager.ProfileOption.BeamProfilerConfig.ExposureTime, find<NumericUpDown>(profile(form), "numericExposureTime").Value);
        Assert.Equal("[mm]", find<Label>(profile(form), "labelUnitCentroidJudgement").Text);
        Assert.Equal(manager.CommunicationOption.TcpIpPort, (int)find<NumericUpDown>(form, "numericTcpIpPort").Value);
        // Nothing is changed by opening.
        Assert.False(save(form).Enabled);
    }

    [Fact]
    public void ValueTypedIntoProfilePanelIsInOptionAndSurvivesSaveAndNewWindow()
    {
        var manager = createManager();
        var form = open(manager);

        // Setting Value directly raises ValueChanged without the user having to leave the box,
        // which is enough to reach the option.
        find<NumericUpDown>(profile(form), "numericPeakJudgement").Value = 1234;
        find<NumericUpDown>(profile(form), "numericCentroidJudgement").Value = 0.25m;

        // The panel has already written both values into the option before any save.
        Assert.Equal((1234.0, 0.25), (manager.ProfileOption.PeakJudgementValue, manager.ProfileOption.CentroidJudgementValue));
        Assert.True(save(form).Enabled);
        save(form).PerformClick();
        // After saving, Save is disabled again because nothing is left unsaved.
        Assert.False(save(form).Enabled);

        // A new manager for the same serial reads from disk, so finding the values in the second
        // window shows they were written, not just held in memory.
        var reopened = createManager();
        var second = open(reopened);
        Assert.Equal(1234m, find<NumericUpDown>(profile(second), "numericPeakJudgement").Value);
        Assert.Equal(0.25m, find<NumericUpDown>(profile(second), "numericCentroidJudgement").Value);
    }

    [Fact]
    public void CancelBringsTheSavedValueBack()
    {
        var manager = createManager();
        var form = open(manager);
        var saved = manager.ProfileOption.MovingAverageNumber;

        // Any value other than the saved one would do; +3 makes the change visible to both the
        // option and the cancel check.
        find<NumericUpDown>(profile(form), "numericMovingAverage").Value = saved + 3;
        Assert.Equal(saved + 3, manager.ProfileOption.MovingAverageNumber);

        cancel(form).PerformClick();
        Application.DoEvents();

        Assert.Equal(saved, manager.ProfileOption.MovingAverageNumber);
        Assert.Equal(saved, (int)find<NumericUpDown>(profile(form), "numericMovingAverage").Value);
        // Once the saved values are back, Cancel has nothing to undo and is disabled.
        Assert.False(cancel(form).Enabled);
    }

    [Fact]
    public void ClosingWithUnsavedChangesAsksFirstThenReloadsAndHides()
    {
        var manager = createManager();
        var form = open(manager);
        var saved = manager.ProfileOption.DenoisingThreshold;
        find<NumericUpDown>(profile(form), "numericDenoisingThreshold").Value = saved + 5;

        // This must be set up before Close, because Close blocks in the modal question until the
        // timer answers it.
        var question = answerNextMessageBox();
        form.Close();
        Application.DoEvents();

        Assert.Contains("unsaved changes", question());
        // Closing with unsaved changes hides the window instead of disposing it, and puts the
        // saved value back into the option.
        Assert.False(form.Visible);
        Assert.False(form.IsDisposed);
        Assert.Equal(saved, manager.ProfileOption.DenoisingThreshold);

        // Shown again, it is the same window with nothing left to save.
        form.Show();
        Application.DoEvents();
        Assert.False(save(form).Enabled);
    }

    [Fact]
    public void RegistrationAddsAndRemovesNamedSetsAndTheComboSwitchesBetweenThem()
    {
        var manager = createManager();
        var form = open(manager);

        // This button is expected to open the registration window as a form owned by the options
        // window, which the next line looks up.
        find<Button>(form, "buttonOptionsSelect").PerformClick();
        var registration = form.OwnedForms.OfType<FormOptionsRegistration>().Single();
        Assert.True(registration.Visible);
        foreach (var name in new[] { "A", "B", "C" })
        {
            find<TextBox>(registration, "textOptionsName").Text = name;
            find<Button>(registration, "buttonAdd").PerformClick();
        }
        var list = find<ListBox>(registration, "listOptions");
        list.SelectedIndex = 3;
        find<Button>(registration, "buttonRemove").PerformClick();
        Assert.Equal(new[] { "Line 1", "A", "B" }, manager.OptionsTable.Options.Select(entry => entry.OptionsName));
        var combo = find<ComboBox>(form, "comboOptionsSelect");
        Assert.Equal(new object[] { "Line 1", "A", "B" }, combo.Items.Cast<object>());
        registration.Close();
        Assert.False(registration.Visible);

        // Saving writes the table and a config file for each new set; set A then gets its own value.
        save(form).PerformClick();
        // Index 1 is set A. Save comes first because a new set needs its config file before it can
        // be switched to.
        combo.SelectedIndex = 1;
        Application.DoEvents();
        Assert.Equal(1, manager.OptionsTable.CurrentIndex);
        var numeric = find<NumericUpDown>(profile(form), "numericMovingAverage");
        numeric.Value = 7;
        save(form).PerformClick();

        combo.SelectedIndex = 2;
        Application.DoEvents();
        // NotEqual is used instead of a fixed value because set B keeps whatever value a new set
        // starts with; only A's 7 is known.
        Assert.NotEqual(7, manager.ProfileOption.MovingAverageNumber);
        Assert.NotEqual(7m, numeric.Value);

        combo.SelectedIndex = 1;
        Application.DoEvents();
        Assert.Equal(7, manager.ProfileOption.MovingAverageNumber);
        Assert.Equal(7m, numeric.Value);
    }

    [Fact]
    public void CommunicationPageEditsTheCommunicationOption()
    {
        var manager = createManager();
        var form = open(manager);

        // Checking COM is expected to disable the TCP/IP group, as the assert below shows.
        find<RadioButton>(form, "radioCom").Checked = true;
        find<ComboBox>(form, "comboComPort").Text = "COM7";
        // The item is set as the integer 19200, so the combo must hold ints and not strings.
        find<ComboBox>(form, "comboBaudRate").SelectedItem = 19200;
        Assert.False(find<GroupBox>(form, "groupTcpIp").Enabled);

        var option = manager.CommunicationOption;
        // The option object is kept and read again after the switch to TCP/IP, so the same
        // instance must be updated in place.
        Assert.Equal((CommunicationInterface.COM, "COM7", 19200), (option.CommunicationInterface, option.ComPort, option.BaudRate));
        Assert.True(save(form).Enabled);

        find<RadioButton>(form, "radioTcpIp").Checked = true;
        find<NumericUpDown>(form, "numericTcpIpPort").Value = 50123;
        Assert.Equal((CommunicationInterface.TCP_IP, 50123), (option.CommunicationInterface, option.TcpIpPort));
        Assert.False(find<GroupBox>(form, "groupCom").Enabled);
    }

    [Fact]
    public void LengthUnitShowsLengthsInTheChosenUnitAndKeepsThemInMillimetres()
    {
        var manager = createManager();
        var form = open(manager);
        var numeric = find<NumericUpDown>(profile(form), "numericDiameterJudgement");
        // 0.5 is entered while the unit is still millimetres, before the unit is switched.
        numeric.Value = 0.5m;

        // The enum value is cast to an index, which relies on the combo listing units in enum
        // order.
        find<ComboBox>(profile(form), "comboLengthUnit").SelectedIndex = (int)LengthUnit.Micrometer;

        Assert.Equal(LengthUnit.Micrometer, manager.ProfileOption.LengthUnit);
        // 0.5 mm is shown as 500 µm with one decimal place.
        Assert.Equal((500m, 1), (numeric.Value, numeric.DecimalPlaces));
        Assert.Equal("[um]", find<Label>(profile(form), "labelUnitDiameterJudgement").Text);

        numeric.Value = 120.5m;
        // Typing 120.5 µm stores 120.5 / 1000 = 0.1205 mm, compared to 9 decimal places.
        Assert.Equal(0.1205, manager.ProfileOption.DiameterJudgementValue, 9);
    }

    [Fact]
    public void DiameterJudgementTypeIsTheDiameterOrD86AndFollowsTheDiameterType()
    {
        var manager = createManager();
        var form = open(manager);
        var combo = find<ComboBox>(profile(form), "comboDiameterJudgementType");

        // Index 1 stands for D86; index 0 stands for the current diameter type, which here gives
        // BeamwidthType.D4Sigma.
        combo.SelectedIndex = 1;
        Assert.Equal(BeamwidthType.D86, manager.ProfileOption.DiameterJudgementType);
        combo.SelectedIndex = 0;
        Assert.Equal(BeamwidthType.D4Sigma, manager.ProfileOption.DiameterJudgementType);

        // The option is changed directly, not through a combo, so the asserts show that the panel
        // follows the option. The judgement combo and the X check box are relabelled, and the
        // selection stays at 0.
        manager.ProfileOption.DiameterType = DiameterType.ReciprocalNapierSquared;
        Assert.Equal(new object[] { "1/e²", "D86" }, combo.Items.Cast<object>());
        Assert.Equal(0, combo.SelectedIndex);
        Assert.Equal("1/e² X", find<CheckBox>(profile(form), "checkVisibleD4SigmaX").Text);
    }

    [Fact]
    public void AliasChoicesAreListedOnceAndTheRemoteReadCountsTheSamePositions()
    {
        var manager = createManager();
        var form = open(manager);
        var diameter = find<ComboBox>(profile(form), "comboDiameterType");
        var angleType = find<ComboBox>(find<PanelAngleOption>(form, "PanelAngleOption"), "comboAngleType");

        // GetItemText is used because the items are objects, not strings; each appears once, by
        // its display text.
        Assert.Equal(new[] { "D4σ", "1/e²" }, diameter.Items.Cast<object>().Select(diameter.GetItemText));
        Assert.Equal(new[] { "Tilt", "Beam", "Absolute" }, angleType.Items.Cast<object>().Select(angleType.GetItemText));
        diameter.SelectedIndex = 1;
        angleType.SelectedIndex = 1;

        Assert.Equal((DiameterType.ReciprocalNapierSquared, AngleType.Beam), (manager.ProfileOption.DiameterType, manager.AngleOption.AngleType));
        var reply = new StringBuilder();
        // The remote read replies with position 1, the same place ReciprocalNapierSquared has in
        // the combo, and not some other numbering of the enum.
        new RD_OP(manager.ProfileOption, nameof(ProfileOption.DiameterType), reply).Execute();
        Assert.Equal("RD,1", reply.ToString());
    }

    [Fact]
    public void ZeroSetAddsTheLatestCentroidToTheOriginOffset()
    {
        var manager = createManager();
        var form = open(manager);
        // X starts at 0.1, so zero-set gives 0.1 + 0.2 = 0.3. Y ends at −0.3, the centroid's Y
        // added to the Y offset.
        manager.ProfileOption.OriginOffsetX = 0.1;

        // A measured centroid of (0.2, -0.3) mm
        var result = new ProfileResult(new PointD(0.2, -0.3), new PointD(0.2, -0.3), 1, new PointD(1, 1), 1, 1, 0, new PointD(double.NaN, double.NaN),
            100, 10, Rectangle.Empty, Rectangle.Empty, "-", "-", "-", "-", "-", "-", "mm");
        // The result goes into the Profile entry of the dictionary the window holds, where the
        // zero-set button finds the latest centroid.
        this.latestResults[CameraType.Profile].UpdateResult(new ResultBase[] { result }, 0, null);
        // The profile page is brought to the front first, as a user would, so the button is on the
        // page in front when it is clicked.
        showProfile(form);
        find<Button>(profile(form), "buttonOriginZeroSet").PerformClick();

        Assert.Equal(0.3, manager.ProfileOption.OriginOffsetX, 9);
        Assert.Equal(-0.3, manager.ProfileOption.OriginOffsetY, 9);
        Assert.Equal(0.3m, find<NumericUpDown>(profile(form), "numericOriginOffsetX").Value);
    }

    [Fact]
    public void TriggerModeIsOfferedOnlyForTheTriggeredModel()
    {
        // H651 is the model expected to offer trigger mode, and H650 the one that does not; each
        // gets a window of its own.
        var form = open(createManager(), ProductType.H651);
        showProfile(form);
        Assert.True(find<CheckBox>(profile(form), "checkBoxTriggerMode").Visible);

        var other = open(createManager(), ProductType.H650);
        showProfile(other);
        Assert.False(find<CheckBox>(profile(other), "checkBoxTriggerMode").Visible);
    }
}
