using System;
using System.IO;
using System.Reflection;
using System.Collections;
using System.Security.Cryptography;
using System.Text;
using System.Runtime.CompilerServices;

namespace App.AssemblyResolving
{
    /// <summary>
    /// Adds/loads the Assemblies to the AppDomain in embeded mode
    /// (For easy distribution with the Assembly embeded in the calling program.)
    /// </summary>
    internal class AssemblyResolver
    {
        /// <summary>
        /// Keyed by simple assembly name, the text before the first comma; created on first
        /// resolve.
        /// </summary>
        private Hashtable AssemblyList;
        [MethodImpl(MethodImplOptions.NoInlining)]
        static AssemblyResolver()
        {
            Bootstrap2.Bootstrap2.Run();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public AssemblyResolver()
        {
            //Event subscribtion. Here we specify ourself as the
            //resolver; hence receiving "AssemblyResolve" events...
            AppDomain currentDomain =
              AppDomain.CurrentDomain;     // Get Reference to the current Domain
            currentDomain.AssemblyResolve +=
      new ResolveEventHandler(MainResolveEventHandler);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EnsureHandlerRegistered()
        {
            // Only the first call subscribes, so the handler is not added twice; the flag check is
            // not locked.
            if (!handlerRegistered)
            {
                handlerRegistered = true;
                new AssemblyResolver();
            }
        }

        // Event that gets called when the assembly resolver needs help.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Assembly MainResolveEventHandler(object sender, ResolveEventArgs args)
        {
            // Create AssemblyList
            if (AssemblyList == null)
                AssemblyList = new Hashtable();
            // If the assembly hasn't been introduced to our program load 'er up.
            if (AssemblyList[ReturnAsmName(args.Name.Trim())] == null)
            {
                // Any failure here is swallowed, leaving the name unregistered so a later request
                // tries again.
                try
                {
                    // Have to use the machine store, moveinto the AssemblyResolve
                    // would probably be best.
                    RSACryptoServiceProvider.UseMachineKeyStore = true;
                    MD5CryptoServiceProvider MD5Hasher = new MD5CryptoServiceProvider();
                    byte[] RN = Encoding.Unicode.GetBytes(ReturnAsmName(args.Name.Trim()));
                    // The resource name is a fixed prefix plus the Base64 MD5 of the UTF-16 simple
                    // name, so embedded resources must be named the same way.
                    String AsmBaseName = @"A57EDMnMsUmTJ1NNoJn.embededDlls.a" + Convert.ToBase64String(MD5Hasher.ComputeHash(RN));
                    Stream AsmStream = typeof(AssemblyResolver).Assembly.GetManifestResourceStream(AsmBaseName);
                    if (AsmStream != null)
                    {
                        try
                        {
                            BinaryReader _binaryReader = new BinaryReader(AsmStream);
                            // Rewinds so the whole resource is read from its start.
                            _binaryReader.BaseStream.Position = 0;
                            Byte[] _RawAssembly = new Byte[AsmStream.Length];
                            _binaryReader.Read(_RawAssembly, 0, _RawAssembly.Length);
                            _binaryReader.Close();
                            // Use alt form of commpiled assembly to avoid anonymously
                            // hosted assembly http://msdn.microsoft.com/en-us/library/ms173101.aspx
                            Assembly _Asm = Assembly.Load(_RawAssembly);
                            // Stored under the loaded assembly's own simple name; if that differs
                            // from the requested name, the lookup below misses and null is
                            // returned.
                            AssemblyList.Add(ReturnAsmName(_Asm.FullName.Trim()), _Asm);
                        }
                        catch { }
                    }
                }
                catch (Exception)
                {
                }
            }
            // Create a local output value.
            String request_name = "";
            String emdeddedresourcename = "";
            // Set the output value to an Assemby null.
            Assembly loaded_assembly = null;

            try
            {
                request_name = args.Name.Trim();
                emdeddedresourcename = ReturnAsmName(request_name);
                if (AssemblyList[emdeddedresourcename] != null)
                    loaded_assembly =
                        (Assembly)AssemblyList[emdeddedresourcename];
            }
            catch { }
            // Null tells the runtime this handler could not supply the assembly.
            return loaded_assembly;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string ReturnAsmName(String name)
        {
            string output = name.Trim();
            int commaPos = output.IndexOf(',');
            if (commaPos >= 0)
                output = output.Substring(0, commaPos);
            return output;    // Return the Assembly text Name.
        }        // Boolean flag used to see if we need to load assemblies.
        private static bool handlerRegistered;
    }
}
