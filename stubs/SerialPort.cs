// Stand-in for System.IO.Ports.SerialPort, compiled in off Windows only: Mono's own throws
// NotImplementedException when ReceivedBytesThreshold is set and cannot open a pseudo-terminal.
// It holds the members that the program calls and drives a device path, such as one end of a
// socat pty pair, through libc. Line settings are kept but not applied: a pty has no line.
#nullable disable
namespace System.IO.Ports;

using System.Runtime.InteropServices;
using System.Text;

internal class SerialPort
{
    private const int O_RDWR = 2, O_NOCTTY = 0x100;
    private const short POLLIN = 1;

    private readonly StringBuilder buffer = new StringBuilder();
    private volatile object session;
    private int fd = -1;

    public event SerialDataReceivedEventHandler DataReceived;

    public int BaudRate { get; set; } = 9600;
    public string PortName { get; set; }
    public int DataBits { get; set; } = 8;
    public StopBits StopBits { get; set; } = StopBits.One;
    public Parity Parity { get; set; } = Parity.None;
    public Handshake Handshake { get; set; } = Handshake.None;
    public int ReceivedBytesThreshold { get; set; } = 1;
    public bool IsOpen => this.session != null;

    public void Open()
    {
        if (this.IsOpen)
        {
            throw new InvalidOperationException("The port is already open.");
        }

        int port = open(this.PortName, O_RDWR | O_NOCTTY);
        if (port < 0)
        {
            throw new IOException("The port '" + this.PortName + "' does not exist.");
        }

        // Raw mode, as a serial port is driven: bytes pass as they are, with no line editing or echo.
        var termios = new byte[256];
        if (tcgetattr(port, termios) == 0)
        {
            cfmakeraw(termios);
            tcsetattr(port, 0, termios);
        }

        var token = new object();
        this.fd = port;
        this.session = token;
        new Thread(() => this.ReadLoop(port, token)) { IsBackground = true }.Start();
    }

    /// <summary>
    /// The reading thread sees the session end within one poll and releases the device itself, so
    /// it raises no new event after Close (one already under way runs on) and the port can be
    /// opened again at once.
    /// </summary>
    public void Close()
    {
        this.session = null;
        lock (this.buffer)
        {
            this.buffer.Clear();
        }
    }

    public void Write(string text)
    {
        if (!this.IsOpen)
        {
            throw new InvalidOperationException("The port is closed.");
        }

        byte[] bytes = Encoding.ASCII.GetBytes(text);
        if (write(this.fd, bytes, (IntPtr)bytes.Length) < 0)
        {
            throw new IOException("Writing to '" + this.PortName + "' failed.");
        }
    }

    public string ReadExisting()
    {
        lock (this.buffer)
        {
            string text = this.buffer.ToString();
            this.buffer.Clear();
            return text;
        }
    }

    private void ReadLoop(int port, object token)
    {
        var chunk = new byte[4096];
        var polls = new[] { new PollFd { Fd = port, Events = POLLIN } };
        while (this.session == token)
        {
            if (poll(polls, 1, 50) <= 0 || this.session != token)
            {
                continue;
            }

            int count = read(port, chunk, (IntPtr)chunk.Length);
            if (count <= 0)
            {
                // The other end has hung up: wait for it rather than spin.
                Thread.Sleep(50);
                continue;
            }

            bool reached;
            lock (this.buffer)
            {
                this.buffer.Append(Encoding.ASCII.GetString(chunk, 0, count));
                reached = this.buffer.Length >= this.ReceivedBytesThreshold;
            }

            // The handlers read nothing from the event's arguments, whose constructor is not public.
            if (reached && this.session == token)
            {
                this.DataReceived?.Invoke(this, null);
            }
        }

        close(port);
    }

    [StructLayout(LayoutKind.Sequential)]
    private struct PollFd
    {
        public int Fd;
        public short Events;
        public short Revents;
    }

    [DllImport("libc", SetLastError = true)]
    private static extern int open(string path, int flags);

    [DllImport("libc")]
    private static extern int close(int fd);

    [DllImport("libc", SetLastError = true)]
    private static extern int read(int fd, byte[] buffer, IntPtr count);

    [DllImport("libc", SetLastError = true)]
    private static extern int write(int fd, byte[] buffer, IntPtr count);

    [DllImport("libc")]
    private static extern int poll([In, Out] PollFd[] fds, uint count, int timeout);

    [DllImport("libc")]
    private static extern int tcgetattr(int fd, byte[] termios);

    [DllImport("libc")]
    private static extern void cfmakeraw(byte[] termios);

    [DllImport("libc")]
    private static extern int tcsetattr(int fd, int actions, byte[] termios);
}
