using System;
using CydaZo;

// Example caller: starts the Java Access Bridge and asks whether a window is a Java window.
static class Program
{
    static int Main(string[] args)
    {
        try
        {
            Console.Write("initializeAccessBridge: ");
            Console.WriteLine(APIFunctions.initializeAccessBridge());
            var hwnd = APIFunctions.FindWindowByCaption(IntPtr.Zero, args.Length > 0 ? args[0] : "");
            Console.Write("isJavaWindow: ");
            Console.WriteLine(APIFunctions.isJavaWindow(hwnd));
            APIFunctions.shutdownAccessBridge();
            return 0;
        }
        catch (Exception e)
        {
            Console.WriteLine(e.GetType().Name + ": " + e.Message);
            return 1;
        }
    }
}
