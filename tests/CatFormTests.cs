/*
 * Each test gets a fresh form, because xUnit builds a new instance for every test. StartRadio
 * joins the form's port to a serial port the test holds. Click and Text reach the form's private
 * controls by reflection and marshal onto the UI thread. Received collects every byte the form has
 * sent, so assertions can strip the polls and look at what is left. Dispose closes the form, then
 * the test's port and socat.
 */
namespace Cat_Commander.Tests;

using System.Configuration;
using System.Diagnostics;
using System.IO.Ports;
using System.Reflection;
using System.Text;
using Xunit;

/// <summary>
/// Runs CatForm as the program does, on a UI thread of its own, with the test acting as the radio
/// at the other end of a socat pty pair. The App.config beside the tests names the program's end.
/// </summary>
public class CatFormTests : IDisposable
{
    /// <summary>
    /// These are the four queries the tests expect on every poll, in this order. Removing each copy
    /// of this string from the received text leaves only the commands the buttons sent.
    /// </summary>
    private const string Poll = "IF;PC;MD0;RM1;";

    /// <summary>
    /// These controls must be disabled until a connection succeeds and again after Disconnect.
    /// </summary>
    private static readonly string[] RadioControls =
    {
        "btn5W", "btn10W", "btn20W", "btn30W", "btn40W", "btn50W", "btn60W", "btn70W", "btn80W", "btn90W", "btn95W",
        "btnOn", "btn_off", "btnBandDown", "btnBandUp", "btnAM", "btnFM", "btnLSB", "btnUsb",
    };

    private static readonly string[] ReadingLabels = { "lblFrequency", "lblWatt", "lblMode", "lblBand" };

    /// <summary>
    /// The radio's end uses the program's path with "-radio" appended, so socat can link both ends
    /// side by side.
    /// </summary>
    private static readonly string CatPort = ConfigurationManager.AppSettings["com-port"];
    private static readonly string RadioPort = CatPort + "-radio";

    /// <summary>
    /// ReadExisting empties the port's buffer on each call, so this keeps everything read since the
    /// test began.
    /// </summary>
    private readonly StringBuilder received = new StringBuilder();
    private readonly CatForm form;
    private readonly Thread uiThread;
    private Process socat;
    private SerialPort radio;

    public CatFormTests()
    {
        // The form is created on its own STA thread and the constructor waits for Shown. Tests
        // therefore start against a displayed form, and catForm is assigned before it is read
        // below.
        var shown = new ManualResetEventSlim();
        CatForm catForm = null;
        this.uiThread = new Thread(() =>
        {
            catForm = new CatForm();
            catForm.Shown += (sender, e) => shown.Set();
            Application.Run(catForm);
        });
        this.uiThread.SetApartmentState(ApartmentState.STA);
        this.uiThread.Start();
        Assert.True(shown.Wait(TimeSpan.FromSeconds(20)));
        this.form = catForm;
    }

    public void Dispose()
    {
        // Closing through Invoke ends Application.Run on the UI thread, so the Join returns. The
        // form is closed while the pty links still exist.
        this.form.Invoke(new MethodInvoker(this.form.Close));
        this.uiThread.Join();
        this.radio?.Close();
        if (this.socat != null)
        {
            this.socat.Kill();
            this.socat.WaitForExit();
        }
    }

    [Fact]
    public void Start_ShowsDisconnectRedControlsDisabledAndNoReadings()
    {
        Assert.Equal(Color.Red, this.Control<Button>("btnDisconnect").BackColor);
        this.AssertRadioControlsEnabled(false);
        Assert.All(ReadingLabels, name => Assert.Equal("- - -", this.Text(name)));
    }

    [Fact]
    public void Clock_ShowsUtcTimeAndTicks()
    {
        // Until waits for the first tick, since the label may not hold a time yet when the form
        // has just been shown.
        Assert.True(Until(() => this.Text("lblTime").EndsWith(" UTC")));
        string first = this.Text("lblTime");
        var shown = DateTime.ParseExact(first, "HH:mm:ss 'UTC'", null);
        Assert.InRange((DateTime.UtcNow.TimeOfDay - shown.TimeOfDay).TotalSeconds, -1, 2);
        Assert.True(Until(() => this.Text("lblTime") != first));
    }

    [Fact]
    public void Connect_EnablesControlsAndPollsEvery50Milliseconds()
    {
        this.StartRadio();
        this.Click("btnConnect");

        Assert.Equal(Color.Green, this.Control<Button>("btnConnect").BackColor);
        Assert.Equal(SystemColors.Control, this.Control<Button>("btnDisconnect").BackColor);
        this.AssertRadioControlsEnabled(true);

        // At 50 ms per poll, about 20 polls arrive in a second, or 280 characters of 14 each. The
        // range 8 to 25 allows for timer jitter. The Replace check proves that nothing but whole
        // polls arrived.
        var watch = Stopwatch.StartNew();
        Thread.Sleep(1000);
        string polls = this.Received();
        Assert.Equal("", polls.Replace(Poll, ""));
        Assert.InRange(polls.Length / Poll.Length / watch.Elapsed.TotalSeconds, 8, 25);
    }

    [Fact]
    public void Connect_WithMissingPort_LeavesControlsDisabled()
    {
        // No socat is started here, so the configured path is missing and the connection must
        // fail.
        File.Delete(CatPort);
        this.Click("btnConnect");

        Assert.NotEqual(Color.Green, this.Control<Button>("btnConnect").BackColor);
        this.AssertRadioControlsEnabled(false);
    }

    [Fact]
    public void Disconnect_ClearsReadingsAndDisablesControls_ThenConnectWorksAgain()
    {
        this.StartRadio();
        this.Click("btnConnect");
        // The meter value 123 is the last reply in the batch, so seeing it on the bar shows the
        // whole batch was read.
        this.Answer("IF001014074000+000000200000;PC050;MD02;RM1123;");
        Assert.True(Until(() => this.Control<ProgressBar>("pbSignal").Value == 123));
        Thread.Sleep(200);

        this.Click("btnDisconnect");

        Assert.Equal(Color.Red, this.Control<Button>("btnDisconnect").BackColor);
        this.AssertRadioControlsEnabled(false);
        Assert.All(ReadingLabels, name => Assert.Equal("- - -", this.Text(name)));
        Assert.Equal(0, this.Control<ProgressBar>("pbSignal").Value);
        // The first sleep lets a poll already under way finish. After that, no new byte may arrive
        // for 300 ms, which shows that polling has stopped.
        Thread.Sleep(200);
        int before = this.Received().Length;
        Thread.Sleep(300);
        Assert.Equal(before, this.Received().Length);

        this.Click("btnConnect");

        this.AssertRadioControlsEnabled(true);
        Assert.True(Until(() => this.Received().Contains(Poll)));
    }

    [Fact]
    public void LiveStatus_ShowsTheRadiosReplies()
    {
        this.StartRadio();
        this.Click("btnConnect");

        this.Answer("IF001007074000+000000100000;PC050;MD01;RM1100;");

        // The meter is the last reply of a poll, so the labels before it are set by then.
        Assert.True(Until(() => this.Control<ProgressBar>("pbSignal").Value == 100));
        Assert.Equal("7.074.00 kHz", this.Text("lblFrequency"));
        Assert.Equal("50 Watt", this.Text("lblWatt"));
        Assert.Equal("LSB", this.Text("lblMode"));
        Assert.Equal("40 Meter HAM Band", this.Text("lblBand"));
    }

    [Theory]
    [InlineData("btnOn btn_off", "PS1;PS0;")]
    [InlineData("btn5W btn10W btn20W btn30W btn40W btn50W btn60W btn70W btn80W btn90W btn95W", "EX048005;EX048010;EX048020;EX048030;EX048040;EX048050;EX048060;EX048070;EX048080;EX048090;EX048095;")]
    [InlineData("btnBandUp btnBandDown", "BU0;BD0;")]
    [InlineData("btnAM btnFM btnLSB btnUsb", "MD05;MD04;MD01;MD02;")]
    public void Buttons_SendTheirCommands(string buttons, string commands)
    {
        this.StartRadio();
        this.Click("btnConnect");

        foreach (string button in buttons.Split(' '))
        {
            this.Click(button);
        }

        // Commands arrive mixed in with the polls over time, so the check retries until the
        // remainder matches.
        Assert.True(Until(() => this.Received().Replace(Poll, "") == commands));
    }

    /// <summary>
    /// The condition is checked every 50 ms for up to 5 seconds. Timing out returns false instead
    /// of throwing, so callers wrap the call in Assert.True.
    /// </summary>
    private static bool Until(Func<bool> condition)
    {
        var watch = Stopwatch.StartNew();
        while (!condition())
        {
            if (watch.Elapsed > TimeSpan.FromSeconds(5))
            {
                return false;
            }

            Thread.Sleep(50);
        }

        return true;
    }

    private void StartRadio()
    {
        // Stale links from an earlier run are removed first, so the wait below sees only the links
        // this socat creates.
        File.Delete(CatPort);
        File.Delete(RadioPort);
        // socat creates two linked ptys, both raw and without echo, and symlinks them to the two
        // paths. Anything written at one end can then be read at the other.
        this.socat = Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={CatPort} pty,raw,echo=0,link={RadioPort}") { UseShellExecute = false });
        Assert.True(Until(() => File.Exists(CatPort) && File.Exists(RadioPort)));
        this.radio = new SerialPort { PortName = RadioPort };
        this.radio.Open();
    }

    /// <summary>
    /// Writes the replies to three polls at once, enough to pass the form's 100-byte threshold.
    /// </summary>
    private void Answer(string replies)
    {
        // One batch such as the one in the Disconnect test is 46 characters. Two batches make 92,
        // still short of 100, while three make 138.
        this.radio.Write(replies + replies + replies);
    }

    private string Received()
    {
        this.received.Append(this.radio.ReadExisting());
        return this.received.ToString();
    }

    private void AssertRadioControlsEnabled(bool enabled)
    {
        Assert.All(RadioControls, name => Assert.Equal(enabled, this.Control<Control>(name).Enabled));
    }

    /// <summary>
    /// The form's controls are private instance fields, so they are looked up by name through
    /// reflection. Reading the field needs no UI thread; reading its properties does.
    /// </summary>
    private T Control<T>(string name)
    {
        var field = typeof(CatForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
        return (T)field.GetValue(this.form);
    }

    private string Text(string name)
    {
        return (string)this.form.Invoke(new Func<string>(() => this.Control<Control>(name).Text));
    }

    private void Click(string name)
    {
        // Invoke blocks until PerformClick's handler returns. Assertions right after Click can
        // therefore check colours and Enabled without waiting.
        this.form.Invoke(new MethodInvoker(this.Control<Button>(name).PerformClick));
    }
}
