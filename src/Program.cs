/*
 * Runs CatForm's message loop on the STA main thread until the form closes.
 */
namespace Cat_Commander;

internal static class Program
{
    [STAThread]
    private static void Main()
    {
        Application.Run(new CatForm());
    }
}
