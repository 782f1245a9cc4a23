/*
 * Drives a transceiver over a serial port with semicolon-terminated text commands. The constructor
 * builds the port from the "baud-rate" and "com-port" app settings and starts two timers. One
 * timer shows UTC time. The other sends one query batch each tick while the port is open. Replies
 * come back through the port's DataReceived event, are split into fields and handed to the three
 * reader objects, and each result is put on a label through Invoke. The command buttons write
 * fixed strings and are enabled only between a successful Connect and Disconnect.
 */
#nullable disable
namespace Cat_Commander;

using Cat_Commander.Reader;
using System.IO.Ports;

public partial class CatForm : Form
{
    /// <summary>
    /// Used only on the data-received thread: to turn an IF field into frequency text, an MD field
    /// into mode text, and a numeric frequency into band text.
    /// </summary>
    private FrequencyReader frequencyReader = new FrequencyReader();
    private ModeReader modeReader = new ModeReader();
    private BandReader bandReader = new BandReader();
    /// <summary>
    /// Holds the unfinished tail of the previous read so it can be joined to the next one. Connect
    /// resets it so a fragment from an earlier session is not prepended.
    /// </summary>
    private string cutReply = "";

    public CatForm()
    {
        this.InitializeComponent();

        // With ReceivedBytesThreshold at 100, DataReceived fires only once that many bytes are
        // waiting. A batch of replies can therefore arrive split across events.
        this._serialPort = new SerialPort
        {
            BaudRate = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["baud-rate"]),
            PortName = System.Configuration.ConfigurationManager.AppSettings["com-port"],
            DataBits = 8,
            StopBits = StopBits.Two,
            Parity = Parity.None,
            Handshake = Handshake.RequestToSend,
            ReceivedBytesThreshold = 100
        };

        this._serialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this._serialPort_DataReceived);

        // System.Timers.Timer raises Elapsed on a thread-pool thread, so handlers must marshal to
        // the UI thread. Both timers start before any port is open.
        this._timerReadFrequency = new System.Timers.Timer();
        this._timerReadFrequency.Elapsed += new System.Timers.ElapsedEventHandler(OnTimerEvent);
        this._timerReadFrequency.Interval = 50;
        this._timerReadFrequency.Enabled = true;

        this._timerDisplayTime = new System.Timers.Timer();
        this._timerDisplayTime.Elapsed += _timerDisplayTime_Elapsed;
        this._timerDisplayTime.Interval = 200;
        this._timerDisplayTime.Enabled = true;

        this.btnDisconnect.BackColor = Color.Red;
    }

    /// <summary>
    /// Any exception is swallowed, such as when Invoke runs before the form's handle exists or
    /// after it has been disposed.
    /// </summary>
    private void _timerDisplayTime_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
    {
        try
        {
            this.Invoke(new MethodInvoker(() =>
            {
                this.lblTime.Text = DateTime.UtcNow.ToString("HH:mm:ss") + " UTC";
            }));
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Runs every 50 ms but writes only while the port is open. The one write carries four queries,
    /// matching the four-field limit in the parser.
    /// </summary>
    private void OnTimerEvent(object sender, System.Timers.ElapsedEventArgs e)
    {
        if (this._serialPort.IsOpen)
        {
            this._serialPort.Write("IF;PC;MD0;RM1;");
        }
    }

    private void _serialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
    {
        // ReadExisting returns whatever has arrived so far, so a reply can be cut mid-field. The cut
        // tail after the last ';' is kept and put in front of the next read.
        string indata = this.cutReply + this._serialPort.ReadExisting();
        // For example, "IF...;PC050;MD" leaves "MD" here and in front of the next read. With no
        // ';' at all, LastIndexOf gives -1, so the whole text is kept and nothing is parsed this
        // time.
        this.cutReply = indata.Substring(indata.LastIndexOf(';') + 1);
        indata = indata.Substring(0, indata.Length - this.cutReply.Length);

        // Because the text now ends with ';' (or is empty), the last element is always an empty
        // string.
        var dataArray = indata.Split(';');
        int counter = 0;
        string freq = "";

        foreach (string s in dataArray)
        {
            try
            {
                // Stops once the counter passes 3, so only the four replies of one poll (IF, PC, MD,
                // RM) are examined.
                if (counter > 3)
                {
                    break;
                }

                if (dataArray[counter].StartsWith("PC"))
                {
                    // Strips the prefix and the leading zeros, so a reply such as "PC050" shows as
                    // "50 Watt".
                    dataArray[counter] = dataArray[counter].Replace("PC", "").Replace("?", "").Replace(";", "").TrimStart('0') + " Watt";

                    // Invoke blocks until the lambda has run, so the captured counter still points
                    // at this field. An asynchronous call could see it after the increment in
                    // finally.
                    this.Invoke(new MethodInvoker(() =>
                    {
                        this.lblWatt.Text = dataArray[counter];
                    }));
                }

                if (dataArray[counter].StartsWith("IF"))
                {
                    // freq survives across passes, so the band step below can use it on later
                    // passes of the same read.
                    freq = frequencyReader.ExtractFrequency(dataArray[counter]);

                    this.Invoke(new MethodInvoker(() =>
                    {
                        this.lblFrequency.Text = freq + " kHz";
                    }));
                }

                if (dataArray[counter].StartsWith("MD"))
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        this.lblMode.Text = modeReader.ReadMode(dataArray[counter]);
                    }));
                }

                if (dataArray[counter].StartsWith("RM"))
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        // Control.Invoke rethrows exceptions from the lambda. A value outside the
                        // bar's 0 to 255 range, or non-numeric text, therefore lands in the catch
                        // below and leaves the bar unchanged.
                        this.pbSignal.Value = Convert.ToInt32(dataArray[counter].Replace("RM1", ""));
                    }));
                }

                double freqNum = Convert.ToDouble(freq.Replace(".", "")) / 100000;

                this.Invoke(new MethodInvoker(() =>
                {
                    this.lblBand.Text = bandReader.GetBand(freqNum);
                }));
            }
            catch (Exception)
            {
            }
            finally
            {
                // Every check of one pass looks at the same field; the next pass takes the next.
                counter++;
            }
        }
    }

    /// <summary>
    /// If Open throws because the port is missing or in use, the rest is skipped and every command
    /// button stays disabled.
    /// </summary>
    private void btnConnect_Click(object sender, EventArgs e)
    {
        try
        {
            this._serialPort.Open();
            this.cutReply = "";
            this.btnConnect.BackColor = Color.Green;
            this.btnDisconnect.BackColor = Color.Empty;

            this.btn5W.Enabled = true;
            this.btn10W.Enabled = true;
            this.btn20W.Enabled = true;
            this.btn30W.Enabled = true;
            this.btn40W.Enabled = true;
            this.btn50W.Enabled = true;
            this.btn60W.Enabled = true;
            this.btn70W.Enabled = true;
            this.btn80W.Enabled = true;
            this.btn90W.Enabled = true;
            this.btn95W.Enabled = true;
            this.btnOn.Enabled = true;
            this.btn_off.Enabled = true;
            this.btnBandDown.Enabled = true;
            this.btnBandUp.Enabled = true;
            this.btnAM.Enabled = true;
            this.btnFM.Enabled = true;
            this.btnLSB.Enabled = true;
            this.btnUsb.Enabled = true;
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Resets the labels to the placeholder the designer sets, and zeroes the signal bar.
    /// </summary>
    private void btnDisconnect_Click(object sender, EventArgs e)
    {
        try
        {
            this._serialPort.Close();
            this.btnDisconnect.BackColor = Color.Red;
            this.btnConnect.BackColor = Color.Empty;

            this.btn5W.Enabled = false;
            this.btn10W.Enabled = false;
            this.btn20W.Enabled = false;
            this.btn30W.Enabled = false;
            this.btn40W.Enabled = false;
            this.btn50W.Enabled = false;
            this.btn60W.Enabled = false;
            this.btn70W.Enabled = false;
            this.btn80W.Enabled = false;
            this.btn90W.Enabled = false;
            this.btn95W.Enabled = false;
            this.btnOn.Enabled = false;
            this.btn_off.Enabled = false;
            this.btnBandDown.Enabled = false;
            this.btnBandUp.Enabled = false;
            this.btnAM.Enabled = false;
            this.btnFM.Enabled = false;
            this.btnLSB.Enabled = false;
            this.btnUsb.Enabled = false;

            this.lblBand.Text = "- - -";
            this.lblFrequency.Text = "- - -";
            this.lblMode.Text = "- - -";
            this.lblWatt.Text = "- - -";

            this.pbSignal.Value = 0;
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Sends its command without checking IsOpen. It relies on the button being enabled only while
    /// connected.
    /// </summary>
    private void btnOff_Click(object sender, EventArgs e)
    {
        this._serialPort.Write("PS0;");
    }

    private void btnOn_Click(object sender, EventArgs e)
    {
        this._serialPort.Write("PS1;");
    }

    /// <summary>
    /// Each power button sends "EX048" followed by three digits equal to its label's watt figure.
    /// </summary>
    private void btn5W_Click(object sender, EventArgs e)
    {
        this._serialPort.Write("EX048005;");
    }

    private void btn10W_Click(object sender, EventArgs e)
    {
        this._serialPort.Write("EX048010;");
    }

    private void btn20W_Click(object sender, EventArgs e)
    {
        this._serialPort.Write("EX048020;");
    }

    private void btn30W_Click(object sender, EventArgs e)
    {
        this._serialPort.Write("EX048030;");
    }

    private void btn40W_Click(object sender, EventArgs e)
    {
        this._serialPort.Write("EX048040;");
    }

    private void btn50W_Click(object sender, EventArgs e)
    {
        this._serialPort.Write("EX048050;");
    }

    private void btn60W_Click(object sender, EventArgs e)
    {
        this._serialPort.Write("EX048060;");
    }

    private void btn70W_Click(object sender, EventArgs e)
    {
        this._serialPort.Write("EX048070;");
    }

    private void btn80W_Click(object sender, EventArgs e)
    {
        this._serialPort.Write("EX048080;");
    }

    private void btn90W_Click(object sender, EventArgs e)
    {
        this._serialPort.Write("EX048090;");
    }

    private void btn95W_Click(object sender, EventArgs e)
    {
        this._serialPort.Write("EX048095;");
    }

    /// <summary>
    /// Band Down and Band Up send only a step command. The displayed band changes only when the
    /// next poll's IF reply is parsed.
    /// </summary>
    private void btnBandDown_Click(object sender, EventArgs e)
    {
        this._serialPort.Write("BD0;");
    }

    private void btnBandUp_Click(object sender, EventArgs e)
    {
        this._serialPort.Write("BU0;");
    }

    /// <summary>
    /// These use the same MD prefix that ModeReader decodes in replies, so the mode label follows
    /// on the next poll.
    /// </summary>
    private void btnAM_Click(object sender, EventArgs e)
    {
        this._serialPort.Write("MD05;");
    }

    private void btnFM_Click(object sender, EventArgs e)
    {
        this._serialPort.Write("MD04;");
    }

    private void btnLSB_Click(object sender, EventArgs e)
    {
        this._serialPort.Write("MD01;");
    }

    private void btnUsb_Click(object sender, EventArgs e)
    {
        this._serialPort.Write("MD02;");
    }
}
