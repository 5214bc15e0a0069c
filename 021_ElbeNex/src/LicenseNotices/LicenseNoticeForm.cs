using System.Windows.Forms;

namespace LicenseNotices
{
    // The component the licence is checked for; the licence manager shows its forms over it.
    internal class LicenseNoticeForm : Form
    {
    }
}
