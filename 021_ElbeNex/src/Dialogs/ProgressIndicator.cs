using System.Windows.Forms;
using Dialogs;

// Shows the wait window while a long load runs on the UI thread (Start) and closes it afterwards (Stop).
internal static class ProgressIndicator
{
    private static WaitDialog window;

    internal static void Start()
    {
        Stop();
        window = new WaitDialog(true) { StartPosition = FormStartPosition.CenterScreen };
        window.Show();
        Application.DoEvents();
    }

    internal static void Stop()
    {
        window?.Close();
        window = null;
    }
}
