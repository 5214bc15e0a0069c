using System.Drawing;
using System.Windows.Forms;
using Activation2;

namespace Navigation
{
    // Brings the program back to its overview screen (step 1) when a screen has nothing to show.
    internal static class ViewReset
    {
        internal static void Reset() => ElbeNex.Mainf.Instance?.SelectView(1, true);
    }

    // Shares a screen's picture (2 stat gauges, 3 results report, 4 positions). The members' upload service is not
    // reachable from here, so a licensed user saves the picture to a file; without a licence the "registered only" prompt shows.
    internal static class UploadForm
    {
        internal static void ShowForMode(int mode)
        {
            if (!AppState.GetIsActive())
            {
                new Prompts.ConfirmForm().ShowDialog();
                return;
            }
            Image image = mode == 3 ? App.Shared.CertificateControl.Instance.RenderCertificate(true)
                : mode == 4 ? PositionStatsUi.PositionStatsView.Instance.RenderScreenshot(true) : Capture(ChartDashboard.ChartDashboardControl.Instance);
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = "PNG|*.png", FileName = "LeakBuster" + mode + ".png" })
                if (dialog.ShowDialog() == DialogResult.OK) image.Save(dialog.FileName);
        }

        private static Image Capture(Control control)
        {
            Bitmap bitmap = new Bitmap(control.Width, control.Height);
            control.DrawToBitmap(bitmap, new Rectangle(Point.Empty, control.Size));
            return bitmap;
        }
    }
}
