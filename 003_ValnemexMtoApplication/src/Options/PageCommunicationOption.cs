using System.IO.Ports;

namespace Valnemex.MtoApplication.Options;

/// <summary>リモートコマンドの通信設定ページ (通信方式、TCP/IP のポート、シリアルポートとボーレート)</summary>
public partial class PageCommunicationOption : UserControl
{
    /// <summary>選べるボーレート [bps]</summary>
    private static readonly int[] baudRates = new[] { 1200, 2400, 4800, 9600, 19200, 38400, 57600, 115200 };

    private readonly CommunicationOption communicationOption;

    /// <summary>Initializes a new instance of the <see cref="PageCommunicationOption" /> class.</summary>
    public PageCommunicationOption(CommunicationOption communicationOption)
    {
        InitializeComponent();

        this.communicationOption = communicationOption ?? throw new ArgumentNullException(nameof(communicationOption));

        initializeControls();
        initializeBindings();
        updateGroupEnabled();
    }

    private void initializeControls()
    {
        // The ports of this machine and the port in the options, which may be absent here.
        comboComPort.Items.AddRange(SerialPort.GetPortNames().Append(communicationOption.ComPort).Distinct().OrderBy(name => name).ToArray());

        comboBaudRate.Items.AddRange(baudRates.Append(communicationOption.BaudRate).Distinct().OrderBy(rate => rate).Cast<object>().ToArray());
    }

    private void initializeBindings()
    {
        // Each radio button shows whether its interface is chosen. Checking one writes its
        // interface, and the other one's unchecking writes the same.
        var tcpIpBinding = new Binding(nameof(RadioButton.Checked), communicationOption,
            nameof(CommunicationOption.CommunicationInterface), false, DataSourceUpdateMode.OnPropertyChanged);
        tcpIpBinding.Format += (sender, e) => e.Value = (CommunicationInterface)e.Value == CommunicationInterface.TCP_IP;
        tcpIpBinding.Parse += (sender, e) => e.Value = (bool)e.Value ? CommunicationInterface.TCP_IP : CommunicationInterface.COM;
        radioTcpIp.DataBindings.Add(tcpIpBinding);

        var comBinding = new Binding(nameof(RadioButton.Checked), communicationOption,
            nameof(CommunicationOption.CommunicationInterface), false, DataSourceUpdateMode.OnPropertyChanged);
        comBinding.Format += (sender, e) => e.Value = (CommunicationInterface)e.Value == CommunicationInterface.COM;
        comBinding.Parse += (sender, e) => e.Value = (bool)e.Value ? CommunicationInterface.COM : CommunicationInterface.TCP_IP;
        radioCom.DataBindings.Add(comBinding);

        numericTcpIpPort.DataBindings.Add(nameof(NumericUpDown.Value), communicationOption,
            nameof(CommunicationOption.TcpIpPort), false, DataSourceUpdateMode.OnPropertyChanged);

        comboComPort.DataBindings.Add(nameof(ComboBox.Text), communicationOption,
            nameof(CommunicationOption.ComPort), false, DataSourceUpdateMode.OnPropertyChanged);

        // The rate is shown as the position of its item in the list.
        var baudRateBinding = new Binding(nameof(ComboBox.SelectedIndex), communicationOption,
            nameof(CommunicationOption.BaudRate), false, DataSourceUpdateMode.OnPropertyChanged);
        baudRateBinding.Format += (sender, e) => e.Value = comboBaudRate.Items.IndexOf(e.Value);
        // No selection keeps the rate as it is.
        baudRateBinding.Parse += (sender, e) => e.Value = (int)e.Value >= 0 ? comboBaudRate.Items[(int)e.Value] : communicationOption.BaudRate;
        comboBaudRate.DataBindings.Add(baudRateBinding);
    }

    private void radioInterface_CheckedChanged(object sender, EventArgs e) => updateGroupEnabled();

    /// <summary>Only the settings of the chosen interface can be edited.</summary>
    private void updateGroupEnabled()
    {
        groupTcpIp.Enabled = radioTcpIp.Checked;
        groupCom.Enabled = radioCom.Checked;
    }
}
