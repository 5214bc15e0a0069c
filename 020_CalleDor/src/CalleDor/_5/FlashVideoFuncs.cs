/*
 * Declares a class in the _5 namespace that has no members.
 */
using System.Windows.Forms;

namespace CalleDor._5
{
    class FlashVideoFuncs
    {
        
    }
}
