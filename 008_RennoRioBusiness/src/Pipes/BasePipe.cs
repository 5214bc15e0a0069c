/*
 * Runs a named pipe server on a background thread that answers line-based text requests from one
 * client at a time. Start builds an access-control list, creates the server stream (applying that
 * list only on Windows NT) and hands it to Serve. Serve loops forever: it accepts a client,
 * answers each request line through ProcessRequest, then disconnects. Requests are tab-separated
 * and only the first field is read. Subclasses supply the Stats list that a CATALOG request
 * reports.
 */
using System;
using System.Security.Principal;
using System.Collections.Generic;
using System.IO.Pipes;
using System.Security.AccessControl;
using System.Text;
using System.IO;
using System.Threading;

namespace RennoRio.Business.Pipes
{
    public abstract class BasePipe
    {       
        private int nextId = 0;
        private int ServerID = 0;
        private string name;
        private bool registeredAsClient = false;
        /// <summary>
        /// Subclasses decide where the list is stored; StatCatalog reads it on every CATALOG
        /// request.
        /// </summary>
        public abstract List<HM2Stat> Stats { get; set; }

        public string StatCatalog
        {
            get
            {
                // Entries are joined with no separator between them, so stats (A, x) and (B, y)
                // give "A*xB*y"; a null or empty Stats gives an empty string.
                StringBuilder statList = new StringBuilder();
                if (Stats != null)
                {
                    foreach (HM2Stat stat in Stats)
                    {
                        statList.Append(stat.Group + "*" + stat.DisplayName);
                    }
                }
                return statList.ToString();
            }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public bool IsRegisteredAsClient
        {
            get { return registeredAsClient; }
            set { registeredAsClient = value; }
        }

        public int NextID
        {
            get
            {
                // Every read advances the counter before returning it, so the first read gives 1
                // and a second read gives 2.
                return nextId = nextId + 1;
            }
            
        }

        public int NextServerID
        {
            get
            {
                // Kept apart from nextId, so server and client numbering advance independently.
                return ServerID = ServerID + 1;
            }

        }

        protected BasePipe() { }

        public BasePipe(string name)
        {            
            Name = name;
        }
        
        public void Start()
        {
            // Holds the last step reached so that a failure logged by the outer catch shows how
            // far Start got.
            int step_error_reason = 0;
            try
            {
                step_error_reason = 1;
                SecurityIdentifier securityIdentifier = new SecurityIdentifier(WellKnownSidType.WorldSid, (SecurityIdentifier)null);                
                step_error_reason = 2;                
                PipeSecurity pipeSecurity = new PipeSecurity();                               
                step_error_reason = 3;                

                // Each rule is tried in its own block so that one identity that cannot be resolved
                // is logged with its numeric prefix and the remaining rules are still added.
                // SetAccessRule replaces any rule for the same identity, while AddAccessRule
                // appends one.
                try                
                { 
                   pipeSecurity.SetAccessRule(new PipeAccessRule((IdentityReference)new SecurityIdentifier(WellKnownSidType.AuthenticatedUserSid, (SecurityIdentifier)null), PipeAccessRights.ReadWrite, AccessControlType.Allow)); 
                }             
                catch (Exception e)              
                { 
                   Logger.WriteLog("0:"+e.Message, true); 
                }                try                
                { 
                   pipeSecurity.SetAccessRule(new PipeAccessRule((IdentityReference)new SecurityIdentifier(WellKnownSidType.BuiltinAdministratorsSid, (SecurityIdentifier)null), PipeAccessRights.FullControl, AccessControlType.Allow)); 
                }              
                catch (Exception e)
                {
                    Logger.WriteLog("1:" + e.Message, true);
                }
                 try                
                { 
                    // Grants read and write to the account named by this string; if that name
                    // cannot be resolved, the error is logged with prefix 2.
                    pipeSecurity.AddAccessRule(new PipeAccessRule("Hell", PipeAccessRights.ReadWrite, AccessControlType.Allow)); 
                } catch(Exception e) {
                    Logger.WriteLog("2:" + e.Message, true);
                }
                step_error_reason = 4;                
                try                
                { 
                   // Gives the identity running this process full control of its own pipe.
                   pipeSecurity.AddAccessRule(new PipeAccessRule(WindowsIdentity.GetCurrent().Name, PipeAccessRights.FullControl, AccessControlType.Allow)); 
                }              
                catch (Exception e)
                {
                    Logger.WriteLog("3:" + e.Message, true);
                }
                step_error_reason = 5;                
                try                
                { 
                   pipeSecurity.AddAccessRule(new PipeAccessRule("Administrator", PipeAccessRights.FullControl, AccessControlType.Allow)); 
                }             
                catch (Exception e)
                {
                    Logger.WriteLog("4:" + e.Message, true);
                }
                step_error_reason = 6;
                // Pipe access rules exist on Windows only.
                var server = Environment.OSVersion.Platform == PlatformID.Win32NT
                    ? new NamedPipeServerStream(Name, PipeDirection.InOut, 1, PipeTransmissionMode.Byte, PipeOptions.None, 4096, 4096, pipeSecurity)
                    : new NamedPipeServerStream(Name, PipeDirection.InOut, 1);
                // A background thread does not keep the process alive, and Start returns as soon
                // as the thread is running.
                new Thread(() => Serve(server)) { IsBackground = true, Name = Name }.Start();
            }
            catch (Exception ex)
            {
                // The step number is added to the message before the exception is thrown again to
                // the caller.
                Logger.WriteLog("Error in pipe start. "+ex.Message+" * step "+step_error_reason, true);
                throw ex;
            }
        }


        // Answers one request line per line until the client goes, then waits for the next client.
        private void Serve(NamedPipeServerStream server)
        {
            while (true)
            {
                // Blocks until a client connects; the stream allows only one instance, so a second
                // client has to wait.
                server.WaitForConnection();
                var reader = new StreamReader(server);
                // AutoFlush sends each reply at once; without it the reply stays buffered and the
                // client waits on its read.
                var writer = new StreamWriter(server) { AutoFlush = true };
                string line;
                // ReadLine returns null once the client closes its end, which ends this client's
                // session.
                while ((line = reader.ReadLine()) != null)
                    writer.WriteLine(ProcessRequest(line));
                // Disconnect lets the same stream accept the next client. The reader and writer
                // are not disposed because that would close the pipe.
                server.Disconnect();
            }
        }

        protected string ProcessRequest(string line)
        {
            // For example, "PING\textra" splits to "PING" first and gets "PING-OK". Unknown
            // commands get an empty line, so the client still receives one reply per request.
            string[] parts = line.Split('\t');
            switch (parts[0])
            {
                case "CATALOG":
                    return StatCatalog;                    
                case "PING":
                    return "PING-OK";
                default:
                    return "";
            }
        }
    }
}
