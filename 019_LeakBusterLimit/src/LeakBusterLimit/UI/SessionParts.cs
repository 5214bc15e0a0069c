using System.Windows.Forms;

namespace LeakBusterLimit.UI
{
    // Types the control declares fields of; nothing calls members on them.
    internal class SessionLog { }
    internal class ResultCacheStore { }

    // The first-run setup window (shown only when the start video could not be loaded).
    internal class SetupDialog : Form { }
}
