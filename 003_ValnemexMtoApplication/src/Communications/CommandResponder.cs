using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

using Valnemex.MtoApplication.Authentication.DeviceInformations.Attributes;
using Valnemex.MtoApplication.Authentication.DeviceInformations.Enums;
using Valnemex.MtoApplication.Communications.Commands;
using Valnemex.MtoApplication.MTO;
using Valnemex.MtoApplication.MTO.MtoEventArgs;
using Valnemex.MtoApplication.MTO.Profile;
using Valnemex.MtoApplication.Options;

namespace Valnemex.MtoApplication.Communications
{
    /// <summary>
    /// Answers a controller over TCP/IP or a serial port: one request a line (ending in CR or LF),
    /// one reply a line (ending in CR LF). Each request runs a new command object and its reply is
    /// written back, or "ER,&lt;code&gt;" (<see cref="CommandErrorInfo"/>) when it fails or is unknown.
    /// The main spot change and the result output go to the window through CommandReceived.
    /// </summary>
    internal class CommandResponder : IDisposable
    {
        #region Types
        /// <summary>
        /// The kind of RD,PR reply: the main spot, several spots, or the spot count.
        /// </summary>
        public enum PR_Type
        {
            NON,
            MLT,
            PSC,
        }
        #endregion

        #region Fields
        private static readonly string errorResponseType = "ER";
        private static readonly string writeResponseType = "WR";
        private static readonly char delimiter = ',';
        private static readonly string newLine = "\r\n";

        private readonly OptionsManager optionsManager;
        private readonly SensorType sensorType;
        private readonly Dictionary<CameraType, LatestResult> latestResults;
        /// <summary>
        /// Requests of all connections run one at a time.
        /// </summary>
        private readonly object commandLock = new object();
        private readonly List<TcpClient> clients = new List<TcpClient>();
        private TcpListener? tcpListener;
        private SerialPort? serialPort;
        #endregion

        #region Constructor
        public CommandResponder(OptionsManager optionsManager, SensorType sensorType, Dictionary<CameraType, LatestResult> latestResults)
        {
            this.optionsManager = optionsManager;
            this.sensorType = sensorType;
            this.latestResults = latestResults;
        }
        #endregion

        #region Events and Properties
        public event EventHandler<LogEventArgs>? SystemLogEvent;

        /// <summary>
        /// Raised on the communication thread; the handler fills in the result with UpdateResult.
        /// </summary>
        public event EventHandler<CommandReceivedEventArgs>? CommandReceived;

        /// <summary>
        /// The address TCP/IP listens on: every interface, or the loopback in the tests.
        /// </summary>
        internal IPAddress ListenAddress { get; set; } = IPAddress.Any;

        /// <summary>
        /// The sensor's cameras, the one with selectable spots first: Profile, Displacement, Angle.
        /// </summary>
        private IEnumerable<CameraType> cameraTypes
        {
            get
            {
                var viewType = this.sensorType.GetViewType() ?? 0;
                if (viewType.HasFlag(ViewType.Profile)) yield return CameraType.Profile;
                if (viewType.HasFlag(ViewType.Displacement)) yield return CameraType.Displacement;
                if (viewType.HasFlag(ViewType.Angle)) yield return CameraType.Angle;
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Listens on the TCP/IP port or opens the serial port of the communication options.
        /// </summary>
        /// <returns>false when the port could not be opened (the reason is logged)</returns>
        public bool Start()
        {
            var option = this.optionsManager.CommunicationOption;
            try
            {
                switch (option.CommunicationInterface)
                {
                    case CommunicationInterface.TCP_IP:
                        var listener = new TcpListener(this.ListenAddress, option.TcpIpPort);
                        listener.Start();
                        this.tcpListener = listener;
                        this.startThread(() => this.acceptClients(listener));
                        break;
                    case CommunicationInterface.COM:
                        var port = new SerialPort(option.ComPort, option.BaudRate);
                        try
                        {
                            port.Open();
                        }
                        catch
                        {
                            port.Dispose();
                            throw;
                        }
                        this.serialPort = port;
                        this.startThread(() => this.serve(port.BaseStream));
                        break;
                }
                return true;
            }
            catch (Exception exception)
            {
                this.outputSystemLog($"Communication could not start: {exception.Message}");
                return false;
            }
        }

        /// <summary>
        /// Stops listening, closes the connections and the serial port.
        /// </summary>
        /// <returns>false when a port could not be closed (the reason is logged)</returns>
        public bool Stop()
        {
            try
            {
                this.tcpListener?.Stop();
                this.tcpListener = null;
                lock (this.clients)
                {
                    this.clients.ForEach(client => client.Close());
                    this.clients.Clear();
                }
                this.serialPort?.Close();
                this.serialPort = null;
                return true;
            }
            catch (Exception exception)
            {
                this.outputSystemLog($"Communication could not stop: {exception.Message}");
                return false;
            }
        }

        public void Dispose()
        {
            this.Stop();
        }
        #endregion

        #region Private Methods
        private void startThread(ThreadStart start)
        {
            new Thread(start) { IsBackground = true }.Start();
        }

        private void acceptClients(TcpListener listener)
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    // Stop closes the listener.
                    return;
                }
                lock (this.clients)
                {
                    this.clients.Add(client);
                }
                this.startThread(() =>
                {
                    this.serve(client.GetStream());
                    lock (this.clients)
                    {
                        this.clients.Remove(client);
                    }
                    client.Close();
                });
            }
        }

        /// <summary>
        /// Reads requests up to CR or LF (empty lines are skipped) and writes each reply, until the
        /// connection or the port closes.
        /// </summary>
        private void serve(Stream stream)
        {
            var line = new List<byte>();
            try
            {
                int b;
                while ((b = stream.ReadByte()) >= 0)
                {
                    if (b != '\r' && b != '\n')
                    {
                        line.Add((byte)b);
                        continue;
                    }
                    if (line.Count == 0)
                        continue;
                    var response = Encoding.UTF8.GetBytes(this.respond(Encoding.UTF8.GetString(line.ToArray())) + newLine);
                    line.Clear();
                    stream.Write(response, 0, response.Length);
                }
            }
            catch (Exception exception) when (exception is IOException || exception is ObjectDisposedException || exception is InvalidOperationException)
            {
                // The connection or the port was closed.
            }
        }

        private string respond(string request)
        {
            var response = new StringBuilder();
            CommandErrorInfo errorInfo;
            lock (this.commandLock)
            {
                try
                {
                    errorInfo = this.execute(request.Split(delimiter), response);
                }
                catch (Exception exception)
                {
                    // The commands check only some parameters: an option name that the options
                    // lack, or a spot range past the last spot, ends in an exception.
                    this.outputSystemLog($"Command \"{request}\": {exception.Message}");
                    errorInfo = CommandErrorInfo.ParameterError;
                }
            }
            if (errorInfo == CommandErrorInfo.None)
                return response.ToString();
            this.outputSystemLog($"Command \"{request}\" failed: {errorInfo}.");
            return $"{errorResponseType}{delimiter}{(int)errorInfo}";
        }

        private CommandErrorInfo execute(string[] fields, StringBuilder response)
        {
            var parameterCount = fields.Length - 2;
            switch (fields.Length < 2 ? string.Empty : fields[0] + delimiter + fields[1])
            {
                case "RD,VS":
                    return parameterCount != 0 ? CommandErrorInfo.ParameterError
                        : run(new RD_VS(response));
                case "RD,OL":
                    return parameterCount != 0 ? CommandErrorInfo.ParameterError
                        : run(new RD_OL(this.optionsManager.OptionsTable, response));
                case "WR,OL":
                    return parameterCount != 1 ? CommandErrorInfo.ParameterError
                        : run(new WR_OL(this.optionsManager, fields[2], response));
                case "RD,OP":
                    return parameterCount != 1 ? CommandErrorInfo.ParameterError
                        : run(new RD_OP(this.findOption(fields[2]), fields[2], response));
                case "RD,PR":
                    return this.readProfileResult(fields, response);
                case "WR,MS":
                    return parameterCount != 1 || !int.TryParse(fields[2], out var mainSpotNumber) ? CommandErrorInfo.ParameterError
                        : this.forward(CommandRequestType.MainSpotNumberChange, response, mainSpotNumber);
                case "WR,RO":
                    return parameterCount != 0 ? CommandErrorInfo.ParameterError
                        : this.forward(CommandRequestType.ResultOutput, response);
                default:
                    return CommandErrorInfo.CommandError;
            }
        }

        /// <summary>
        /// A command that fails names its error; one that names none (RD_OP finding no option) had a
        /// bad parameter.
        /// </summary>
        private static CommandErrorInfo run(ICommand command)
        {
            command.Execute();
            if (command.CommandState == CommandState.Succeeded)
                return CommandErrorInfo.None;
            return command.CommandErrorInfo != CommandErrorInfo.None ? command.CommandErrorInfo : CommandErrorInfo.ParameterError;
        }

        /// <summary>
        /// The first of the sensor's measurement options that has the property, or null.
        /// </summary>
        private object? findOption(string propertyName)
        {
            return this.cameraTypes
                .Select(cameraType => cameraType switch
                {
                    CameraType.Profile => (object)this.optionsManager.ProfileOption,
                    CameraType.Displacement => this.optionsManager.DisplacementOption,
                    _ => this.optionsManager.AngleOption,
                })
                .FirstOrDefault(option => option?.GetType().GetProperty(propertyName) != null);
        }

        /// <summary>
        /// RD,PR[,NON] (the main spot), RD,PR,MLT,&lt;first spot&gt;,&lt;count&gt; or RD,PR,PSC, all from
        /// the latest frame of the profile camera.
        /// </summary>
        private CommandErrorInfo readProfileResult(string[] fields, StringBuilder response)
        {
            var prType = PR_Type.NON;
            if (fields.Length > 2)
            {
                if (!Enum.IsDefined(typeof(PR_Type), fields[2]))
                    return CommandErrorInfo.ParameterError;
                prType = (PR_Type)Enum.Parse(typeof(PR_Type), fields[2]);
            }
            int targetSpotNumber = 0, responseSpotCount = 0;
            if (prType == PR_Type.MLT
                ? fields.Length != 5 || !int.TryParse(fields[3], out targetSpotNumber) || !int.TryParse(fields[4], out responseSpotCount) || responseSpotCount < 1
                : fields.Length > 3)
                return CommandErrorInfo.ParameterError;
            if (!this.latestResults.TryGetValue(CameraType.Profile, out var latestResult))
                return CommandErrorInfo.StateError;

            // The three parts are taken under the result's lock so that they come from one frame.
            ProfileResult profileResult;
            CalculationResultBase calculationResult;
            ProfileResult[] multiSpotResults;
            lock (latestResult.ResultLock)
            {
                profileResult = latestResult.GetResult() as ProfileResult;
                calculationResult = latestResult.GetCalculationResult();
                multiSpotResults = latestResult.GetMultiSpotResult()?.Cast<ProfileResult>().ToArray();
            }
            // No frame measured yet.
            if (calculationResult == null)
                return CommandErrorInfo.StateError;

            var profileOption = this.optionsManager.ProfileOption;
            switch (prType)
            {
                case PR_Type.MLT:
                    return run(new RD_PR(multiSpotResults, calculationResult, response, profileOption, targetSpotNumber, responseSpotCount));
                case PR_Type.PSC:
                    return run(new RD_PR(multiSpotResults?.Length ?? 0, response, profileOption));
                default:
                    return run(new RD_PR(profileResult, calculationResult, response, profileOption));
            }
        }

        /// <summary>
        /// Hands the request to the window (camera: the sensor's first of Profile, Displacement,
        /// Angle) and replies "WR" when it succeeded.
        /// </summary>
        private CommandErrorInfo forward(CommandRequestType commandRequestType, StringBuilder response, params object[] arguments)
        {
            var e = new CommandReceivedEventArgs(this.cameraTypes.FirstOrDefault(), commandRequestType, arguments);
            this.CommandReceived?.Invoke(this, e);
            if (!e.IsSucceed)
                return CommandErrorInfo.StateError;
            response.Append(writeResponseType);
            return CommandErrorInfo.None;
        }

        private void outputSystemLog(string logMessage)
        {
            this.SystemLogEvent?.Invoke(this, new LogEventArgs(logMessage));
        }
        #endregion
    }
}
