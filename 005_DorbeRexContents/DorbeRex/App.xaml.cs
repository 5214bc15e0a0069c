using System.Windows;

namespace DorbeRex
{
    public partial class App : Application
    {
    }
}
