using System;
using KeyGenerateClassLibrary;

// Example caller: makes a serial key, a registration key for this machine's system id, and checks it.
// Argument: a system id (20 characters or more) to use when the machine's own cannot be read.
static class Program
{
    static int Main(string[] args)
    {
        var keys = new KeyGenerate();
        var matrix = keys.Set_Initial_MatrixFormat();
        if (!keys.Get_Serial_Key(matrix, out var serial))
        {
            Console.WriteLine(keys.sErrorMessage);
            return 1;
        }
        string systemId;
        try { systemId = keys.Get_System_ID(); }
        catch (Exception e)
        {
            Console.WriteLine("System id unreadable here (" + e.Message + ")");
            if (args.Length == 0) return 1;
            systemId = args[0];
        }
        if (!keys.Get_Reg_Key(systemId, serial, matrix, out var regKey))
        {
            Console.WriteLine(keys.sErrorMessage);
            return 1;
        }
        Console.WriteLine("Serial key: " + serial);
        Console.WriteLine("Registration key: " + regKey);
        Console.WriteLine("Registered: " + keys.Check_Register_Key(systemId, serial, regKey));
        return 0;
    }
}
