/*
 * Drives a CommandResponder over a real TCP connection on the loopback address. The constructor
 * builds authentication files and an OptionsManager set to TCP/IP on a free port, then starts the
 * responder and collects its log messages. Each test sends text requests through ask and compares
 * the one-line replies: RD for reads, WR for accepted writes, and ER with a code for errors.
 * Profile results reach the responder through the shared latestResults dictionary, and requests
 * that need the window are answered by a CommandReceived handler the test installs. Dispose closes
 * the client and responder, disposes the stored results and deletes the serial's folder.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Valnemex.MtoApplication.Authentication.DeviceInformations.Enums;
using Valnemex.MtoApplication.Communications;
using Valnemex.MtoApplication.MTO;
using Valnemex.MtoApplication.MTO.Common;
using Valnemex.MtoApplication.MTO.ProductSpecifications;
using Valnemex.MtoApplication.MTO.Profile;
using Valnemex.MtoApplication.Options;
using Valnemex.Platform.Types;
using Xunit;

namespace Valnemex.MtoApplication.Tests.Communications;

/// <summary>
/// The remote commands of a ProCo sensor, sent by a TCP client on 127.0.0.1 to the responder created as the
/// measurement window creates it. In the collection of the option tests, which share the options' limit table.
/// </summary>
[Collection("Options")]
public sealed class CommandResponderTests : IDisposable
{
    /// <summary>
    /// The serial is made unique per test instance by taking the first 8 of the GUID's 32 hex
    /// digits, so each test gets its own folder under MtoApplicationDirectory, which Dispose can
    /// delete without touching another test's files.
    /// </summary>
    private readonly string serial = "C-" + Guid.NewGuid().ToString("N").Substring(0, 8);
    private readonly OptionsManager optionsManager;
    /// <summary>
    /// This same dictionary is handed to the responder, so whatever updateProfileResults or a test
    /// stores here is what RD,PR and RD,PR,PSC read back. Dispose disposes both entries.
    /// </summary>
    private readonly Dictionary<CameraType, LatestResult> latestResults = new()
    {
        [CameraType.Angle] = new LatestResult(),
        [CameraType.Profile] = new LatestResult(),
    };
    private readonly CommandResponder responder;
    /// <summary>
    /// The SystemLogEvent handler adds to this list under a lock, and the test reads it under the
    /// same lock at the end of UnknownRequestsAndBadParametersGetErrorReplies, because the
    /// responder's events can run on another thread than the test, as
    /// MainSpotChangeAndResultOutputGoToTheWindow shows.
    /// </summary>
    private readonly List<string> log = new();
    /// <summary>
    /// ask creates the client and reader on its first call and then reuses them, so every request
    /// in a test goes over one connection. This is what lets the error test show that the
    /// connection keeps working after error replies.
    /// </summary>
    private TcpClient? client;
    private StreamReader? reader;

    public CommandResponderTests()
    {
        // A ProCo sensor with a 320 by 240 image and both a profile and an angle camera. The type
        // name on the files yields the OptionCode, and InternalLightSource is initialized from its
        // product type before the OptionsManager is built.
        var auth = TestAuthFiles.Create(SensorType.ProCo, "H650VL-13503B1-10-1000D", this.serial, new Size(320, 240), CameraType.Profile, CameraType.Angle);
        var optionCode = new OptionCode(auth.TypeName);
        InternalLightSource.Initialize(optionCode.ProductType);
        this.optionsManager = new OptionsManager(auth.ProductSerialNumber, null, auth, optionCode);
        this.optionsManager.CommunicationOption.CommunicationInterface = CommunicationInterface.TCP_IP;
        // The responder listens on whatever port is stored here, and ask connects to the same
        // stored value.
        this.optionsManager.CommunicationOption.TcpIpPort = freePort();

        // Listening only on the loopback address matches where ask connects. If Start returns
        // false, the constructor fails and so does every test.
        this.responder = new CommandResponder(this.optionsManager, auth.SensorType, this.latestResults) { ListenAddress = IPAddress.Loopback };
        this.responder.SystemLogEvent += (s, e) => { lock (this.log) this.log.Add(e.LogMessage); };
        Assert.True(this.responder.Start());
    }

    /// <summary>
    /// The client is closed before the responder is disposed. The LatestResult objects are disposed
    /// separately, because the responder only borrowed them.
    /// </summary>
    public void Dispose()
    {
        this.client?.Close();
        this.responder.Dispose();
        foreach (var latestResult in this.latestResults.Values)
            latestResult.Dispose();
        // Deletes the folder named after this test's serial, with everything in it, if anything
        // was written there.
        var directory = Path.Combine(MtoApplicationUtilities.MtoApplicationDirectory, this.serial);
        if (Directory.Exists(directory))
            Directory.Delete(directory, true);
    }

    [Fact]
    public void VersionIsAnswered()
    {
        var version = typeof(CommandResponder).Assembly.GetName().Version;
        Assert.Equal($"RD,{version.Major},{version.Minor},{version.Build}", this.ask("RD,VS"));
        // A request ending in LF is answered as one ending in CR.
        Assert.Equal($"RD,{version.Major},{version.Minor},{version.Build}", this.ask("RD,VS", "\n"));
    }

    [Fact]
    public void OptionSetsAreListedAndSwitched()
    {
        this.addOptionSets();
        // The reply lists the count, then each name, then the current index. The comma inside
        // "Narrow, high" goes out as \s, so it cannot be taken for a field separator. The last
        // field is -1 right after addOptionSets.
        Assert.Equal(@"RD,2,Standard,Narrow\s high,-1", this.ask("RD,OL"));

        // WR,OL with an index switches sets. The reply is a bare WR, and the table's CurrentIndex
        // then holds the index that was sent.
        Assert.Equal("WR", this.ask("WR,OL,1"));
        Assert.Equal(1, this.optionsManager.OptionsTable.CurrentIndex);
        Assert.Equal(@"RD,2,Standard,Narrow\s high,1", this.ask("RD,OL"));
    }

    [Fact]
    public void OptionIsRead()
    {
        var profileOption = this.optionsManager.ProfileOption;
        profileOption.PeakJudgementEnabled = true;
        profileOption.LengthUnit = LengthUnit.Micrometer;

        // The expected text is interpolated in the current culture, so the number must come back
        // in the same format that number parses.
        Assert.Equal($"RD,{profileOption.DecimalPointD4Sigma}", this.ask("RD,OP,DecimalPointD4Sigma"));
        // true as 1, a choice as its position.
        Assert.Equal("RD,1", this.ask("RD,OP,PeakJudgementEnabled"));
        // LengthUnit.Micrometer is answered as 1, its position in the choice.
        Assert.Equal("RD,1", this.ask("RD,OP,LengthUnit"));
        // A property only the angle options have is read from them.
        Assert.Equal($"RD,{this.optionsManager.AngleOption.DecimalPointAngleX}", this.ask("RD,OP,DecimalPointAngleX"));
        // Text goes out as it is, braces too.
        profileOption.ResultFilePath = @"D:\Data\Run{1}.csv";
        Assert.Equal(@"RD,D:\Data\Run{1}.csv", this.ask("RD,OP,ResultFilePath"));
    }

    [Fact]
    public void ProfileResultOfTheLatestFrameIsAnswered()
    {
        // Before any frame has been stored, RD,PR has nothing to answer and replies ER,3.
        Assert.Equal("ER,3", this.ask("RD,PR"));
        // mainIndex is zero-based, so 1 makes the second of the three spots the main one.
        this.updateProfileResults(mainIndex: 1);

        // The main spot (spot 2): centroid X, Y, distance, D4σ, D4σ X, Y, D86, ellipticity, total count, peak,
        // judgements of centroid, diameter, ellipticity and peak, unit, orientation (not measured) and its judgement.
        var main = this.ask("RD,PR").Split(',');
        // 18 fields means RD plus 17 values for one spot.
        Assert.Equal(18, main.Length);
        // Spot 2 from updateProfileResults: the centroid is (0.2, 0.4) and its distance is √(0.04
        // + 0.16) = √0.2 ≈ 0.4472, rounded to 4 places. D4σ is 40 + 2 = 42, D4σ X and Y are 43 and
        // 41, D86 is 52 and ellipticity is 0.95.
        Assert.Equal(("RD", 0.2, 0.4, Math.Round(Math.Sqrt(0.2), 4), 42.0, 43.0, 41.0, 52.0, 0.95),
            (main[0], number(main[1]), number(main[2]), number(main[3]), number(main[4]), number(main[5]), number(main[6]), number(main[7]), number(main[8])));
        // Total count 1000·2 and peak 200·2 are written with one decimal. The judgements and the
        // unit come from the strings the ProfileResult was built with, and the two dashes stand
        // for the orientation that was not measured.
        Assert.Equal(("2000.0", "400.0", "OK", "OK", "NG", "OK", "mm", "-", "-"),
            (main[9], main[10], main[11], main[12], main[13], main[14], main[15], main[16], main[17]));
        // NON is the same request as RD,PR with no mode.
        Assert.Equal(main, this.ask("RD,PR,NON").Split(','));

        // Spots 2 and 3, one after the other.
        var several = this.ask("RD,PR,MLT,2,2").Split(',');
        // MLT,2,2 asks for two spots starting at spot 2, giving 1 + 2·17 = 35 fields. Field 1 is
        // spot 2's X (0.2), field 18 = 1 + 17 is spot 3's X (0.3), and field 26 = 18 + 8 is spot
        // 3's total count, 3000.0.
        Assert.Equal((35, 0.2, 0.3, "3000.0"), (several.Length, number(several[1]), number(several[18]), several[26]));

        // PSC answers with the number of spots in the stored frame.
        Assert.Equal("RD,3", this.ask("RD,PR,PSC"));

        // A frame with no spot: dashes, with the frame's total count and peak.
        this.optionsManager.ProfileOption.PeakJudgementEnabled = false;
        // A frame stored with no spots and main index -1. Only the frame-wide total count and peak
        // of the calculation result appear in the reply.
        this.latestResults[CameraType.Profile].UpdateResult(null, -1, new ProfileMeasurement.CalculationResult { TotalCount = 10, Peak = 5 });
        Assert.Equal("RD,-,-,-,-,-,-,-,-,10.0,5.0,-,-,-,-,mm,-,-", this.ask("RD,PR"));
        Assert.Equal("RD,0", this.ask("RD,PR,PSC"));
    }

    [Fact]
    public void MainSpotChangeAndResultOutputGoToTheWindow()
    {
        // Spot 1 starts as the main spot, so the later switch to spot 3 visibly changes the
        // reply's X from 0.1 to 0.3.
        this.updateProfileResults(mainIndex: 0);
        // The handler records whether it ran on a thread other than this one. All four recorded
        // entries end in True, so CommandReceived is raised off the test's thread.
        var testThread = Thread.CurrentThread.ManagedThreadId;
        var received = new List<string>();
        var resultOutputSucceeds = true;
        // As the measurement window: the profile view shows the spot as its main spot, or writes the result logs.
        this.responder.CommandReceived += (sender, e) =>
        {
            // Each entry is the request type, the camera, the arguments and the thread flag.
            // ResultOutput carries no arguments, which leaves two spaces in its entry.
            received.Add($"{e.CommandRequestType} {e.CameraType} {string.Join(" ", e.Arguments)} {Thread.CurrentThread.ManagedThreadId != testThread}");
            // The handler clears the event's result and then sets it with UpdateResult. The
            // responder answers WR when that value is true and ER,3 when it is false, as the
            // asserts below show.
            e.ClearResult();
            if (e.CommandRequestType == CommandRequestType.MainSpotNumberChange)
            {
                var spotNumber = (int)e.Arguments[0];
                var latestResult = this.latestResults[e.CameraType];
                var spots = latestResult.GetMultiSpotResult();
                // Spot numbers in the request count from 1. With three spots stored, 3 is accepted
                // and 4 is refused.
                var isChanged = 1 <= spotNumber && spotNumber <= spots.Length;
                if (isChanged)
                    latestResult.UpdateResult(spots, spotNumber - 1, latestResult.GetCalculationResult());
                e.UpdateResult(isChanged);
            }
            else
                e.UpdateResult(resultOutputSucceeds);
        };

        Assert.Equal("WR", this.ask("WR,MS,3"));
        Assert.Equal(0.3, number(this.ask("RD,PR").Split(',')[1]));
        Assert.Equal("ER,3", this.ask("WR,MS,4"));
        Assert.Equal("WR", this.ask("WR,RO"));
        // The same handler now reports failure, so the second WR,RO is answered ER,3.
        resultOutputSucceeds = false;
        Assert.Equal("ER,3", this.ask("WR,RO"));
        Assert.Equal(new[] { "MainSpotNumberChange Profile 3 True", "MainSpotNumberChange Profile 4 True", "ResultOutput Profile  True", "ResultOutput Profile  True" }, received);
    }

    [Fact]
    public void MissingSerialPortFailsToStartAndIsLogged()
    {
        // Switching the shared options to COM makes a second responder use a serial port. In this
        // test its Start fails, it logs exactly one message, and Stop still returns true.
        this.optionsManager.CommunicationOption.CommunicationInterface = CommunicationInterface.COM;
        using var serialResponder = new CommandResponder(this.optionsManager, SensorType.ProCo, this.latestResults);
        var messages = new List<string>();
        serialResponder.SystemLogEvent += (s, e) => messages.Add(e.LogMessage);

        Assert.False(serialResponder.Start());
        Assert.StartsWith("Communication could not start: ", Assert.Single(messages));
        Assert.True(serialResponder.Stop());
    }

    [Fact]
    public void UnknownRequestsAndBadParametersGetErrorReplies()
    {
        this.updateProfileResults(mainIndex: 0);
        // ER,1 means the request itself is not recognised. This covers an unknown item, a line
        // without RD or WR, and lower-case letters, so requests are matched by case.
        Assert.Equal(("ER,1", "ER,1", "ER,1"), (this.ask("RD,XX"), this.ask("HELLO"), this.ask("rd,vs")));
        // ER,2 means a known request with a wrong argument: an index that is missing or not a
        // number, an extra argument to VS, or a spot number that is not a number.
        Assert.Equal(("ER,2", "ER,2", "ER,2", "ER,2"), (this.ask("WR,OL"), this.ask("WR,OL,one"), this.ask("RD,VS,1"), this.ask("WR,MS,x")));
        // Also ER,2: an unknown option name, an unknown PR mode, MLT without its count, and
        // MLT,2,3, which would need spots 2 to 4 when only three are stored.
        Assert.Equal(("ER,2", "ER,2", "ER,2", "ER,2"), (this.ask("RD,OP,NoSuchOption"), this.ask("RD,PR,ALL"), this.ask("RD,PR,MLT,1"), this.ask("RD,PR,MLT,2,3")));
        // The connection goes on after the errors, and the failures are logged.
        Assert.StartsWith("RD,", this.ask("RD,VS"));
        // The logged failure quotes the offending request in double quotes.
        lock (this.log)
            Assert.Contains(this.log, message => message.Contains("\"RD,OP,NoSuchOption\""));
    }

    [Fact]
    public void SwitchIsRefusedWithUnsavedChanges()
    {
        this.addOptionSets();
        // With unsaved option changes flagged, WR,OL is refused with ER,3 and the current index
        // stays -1.
        this.optionsManager.OptionChanged = true;
        Assert.Equal("ER,3", this.ask("WR,OL,1"));
        Assert.Equal(-1, this.optionsManager.OptionsTable.CurrentIndex);
    }

    /// <summary>
    /// Binding to port 0 lets the system pick an unused port. The listener is stopped again so that
    /// the responder can bind that port.
    /// </summary>
    private static int freePort()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    /// <summary>
    /// Parses in the current culture, the same culture the test's interpolated expectations are
    /// written in.
    /// </summary>
    private static double number(string field) => double.Parse(field, CultureInfo.CurrentCulture);

    /// <summary>Sends one request and reads its reply (at most 10 s).</summary>
    private string ask(string request, string end = "\r")
    {
        // On the first call this connects to the port stored in the options, sets a 10000 ms
        // receive timeout and wraps the stream in a UTF-8 reader.
        if (this.client == null)
        {
            this.client = new TcpClient();
            this.client.Connect(IPAddress.Loopback, this.optionsManager.CommunicationOption.TcpIpPort);
            this.client.ReceiveTimeout = 10000;
            this.reader = new StreamReader(this.client.GetStream(), Encoding.UTF8);
        }
        // The terminator is appended here: CR by default, or LF when a test checks that ending.
        var bytes = Encoding.UTF8.GetBytes(request + end);
        this.client.GetStream().Write(bytes, 0, bytes.Length);
        // ReadLine returns the reply without its line end. If nothing arrives within the receive
        // timeout, the read throws instead of hanging.
        return this.reader!.ReadLine()!;
    }

    /// <summary>Two option sets, each with its options file, the first one current.</summary>
    private void addOptionSets()
    {
        // The second name contains a comma so that the OL listing has to escape it. Saving the
        // table and config and synchronizing the config files come after both entries are added.
        this.optionsManager.AddOptionsTableEntry("Standard");
        this.optionsManager.AddOptionsTableEntry("Narrow, high");
        this.optionsManager.SaveTable();
        this.optionsManager.SaveConfig();
        this.optionsManager.SynchronizeConfigFiles();
    }

    /// <summary>A frame of three spots, as the profile view stores it; spot n is centred at (0.1 n, 0.2 n).</summary>
    private void updateProfileResults(int mainIndex)
    {
        // Builds spot n with centroid (0.1n, 0.2n), D4σ 40 + n, D4σ X and Y (41 + n, 39 + n), D86
        // 50 + n, ellipticity 0.95, total count 1000n and peak 200n. These are the figures the
        // RD,PR asserts trace.
        var spots = new ResultBase[3];
        for (var n = 1; n <= spots.Length; n++)
        {
            spots[n - 1] = new ProfileResult(new PointD(n, 2 * n), new PointD(0.1 * n, 0.2 * n), 40 + n, new PointD(41 + n, 39 + n), 50 + n,
                0.95, double.NaN, new PointD(double.NaN, double.NaN), 1000 * n, 200 * n, Rectangle.Empty, Rectangle.Empty,
                "OK", "OK", "NG", "-", "-", "OK", "mm");
        }
        // The frame-wide calculation (total count 6000, peak 600) is stored together with the
        // spots, and mainIndex selects the spot, counting from 0.
        this.latestResults[CameraType.Profile].UpdateResult(spots, mainIndex, new ProfileMeasurement.CalculationResult { TotalCount = 6000, Peak = 600 });
    }
}
