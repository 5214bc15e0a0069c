using System.Windows.Forms;

namespace HEM1App {
    /// The host window of the worker: a Terminate command closes it on its own thread.
    public class Form1 : Form {
    }
}
