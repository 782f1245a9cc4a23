// Stand-in for the transceiver, which these machines lack. It opens the far end of a socat pty
// pair (the path is its one argument), answers the program's CAT queries from the state it keeps,
// applies the commands that the buttons send and prints each of those.
namespace Cat_Commander.Radio;

using System.IO.Ports;
using System.Text;

internal static class Program
{
    // One frequency in Hz in each amateur band, in the order Band Up steps through them.
    private static readonly int[] Bands = { 1840000, 3573000, 7074000, 10136000, 14074000, 18100000, 21074000, 24915000, 28074000, 50313000 };
    private static readonly Random Meter = new Random();
    private static SerialPort port;
    private static string pending = "";
    private static bool on = true;
    private static int frequency = 14074000;
    private static int power = 50;
    private static char mode = '2';

    private static void Main(string[] args)
    {
        port = new SerialPort { PortName = args[0] };
        port.DataReceived += OnDataReceived;
        port.Open();
        Console.WriteLine("Radio stand-in on " + args[0]);
        Thread.Sleep(Timeout.Infinite);
    }

    /// <summary>
    /// Commands end in ';' and may arrive cut, so the unfinished tail waits for the next read. The
    /// replies to one read go back in a single write.
    /// </summary>
    private static void OnDataReceived(object sender, SerialDataReceivedEventArgs e)
    {
        pending += port.ReadExisting();
        var replies = new StringBuilder();
        int end;
        while ((end = pending.IndexOf(';')) >= 0)
        {
            replies.Append(Answer(pending.Substring(0, end)));
            pending = pending.Substring(end + 1);
        }

        if (replies.Length > 0)
        {
            port.Write(replies.ToString());
        }
    }

    private static string Answer(string command)
    {
        if (command != "IF" && command != "PC" && command != "MD0" && command != "RM1")
        {
            Console.WriteLine(command + ";");
        }

        if (command == "PS1")
        {
            on = true;
        }

        // Switched off, the radio answers nothing but PS1.
        if (!on)
        {
            return "";
        }

        switch (command)
        {
            case "IF":
                return "IF001" + frequency.ToString("D9") + "+000000" + mode + "00000;";
            case "PC":
                return "PC" + power.ToString("D3") + ";";
            case "MD0":
                return "MD0" + mode + ";";
            case "RM1":
                return "RM1" + Meter.Next(256).ToString("D3") + ";";
            case "PS0":
                on = false;
                break;
            case "BU0":
                frequency = Bands[(Array.IndexOf(Bands, frequency) + 1) % Bands.Length];
                break;
            case "BD0":
                frequency = Bands[(Array.IndexOf(Bands, frequency) + Bands.Length - 1) % Bands.Length];
                break;
            default:
                if (command.StartsWith("EX048"))
                {
                    power = int.Parse(command.Substring(5));
                }
                else if (command.StartsWith("MD0") && command.Length == 4)
                {
                    mode = command[3];
                }

                break;
        }

        return "";
    }
}
