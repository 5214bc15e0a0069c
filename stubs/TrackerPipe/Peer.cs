// Stand-in for the tracker's end of its named pipes (HM3CCPipeClient for requests, HM3CCPipeServer for events), the host
// program the note tool registers with: a Register gets a session, the challenge must be the MD5 of the tracker's secret and
// that session, and until it is, every further request is refused.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Pipes;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace TrackerPipe
{
    public class Peer : IDisposable
    {
        readonly string secret;
        readonly List<NamedPipeServerStream> pipes = new List<NamedPipeServerStream>();
        string session;
        bool authenticated;
        public readonly List<string> Received = new List<string>();

        public Peer(string secret)
        {
            this.secret = secret;
            Listen(@"\\.\pipe\HM3CCPipeClient");
            Listen(@"\\.\pipe\HM3CCPipeServer");
        }

        // Serves one client after the other on the pipe.
        void Listen(string name)
        {
            new Thread(() =>
            {
                while (true)
                {
                    var pipe = new NamedPipeServerStream(name, PipeDirection.InOut, 1);
                    lock (pipes) { if (disposed) { pipe.Dispose(); return; } pipes.Add(pipe); }
                    try
                    {
                        pipe.WaitForConnection();
                        var writer = new StreamWriter(pipe, Encoding.ASCII) { AutoFlush = true };
                        string request;
                        while ((request = ReadObject(pipe)) != null)
                        {
                            lock (Received) Received.Add(request);
                            writer.WriteLine(Answer(request));
                        }
                    }
                    catch (IOException) { }
                    catch (ObjectDisposedException) { return; }
                    lock (pipes) { pipes.Remove(pipe); pipe.Dispose(); }
                }
            }) { IsBackground = true }.Start();
        }

        // One {...} request: the client writes them without line ends.
        static string ReadObject(Stream s)
        {
            var sb = new StringBuilder();
            int depth = 0, b;
            while ((b = s.ReadByte()) >= 0)
            {
                char c = (char)b;
                if (depth == 0 && c != '{') continue;
                sb.Append(c);
                if (c == '{') depth++;
                if (c == '}' && --depth == 0) return sb.ToString();
            }
            return null;
        }

        static string Field(string request, string name)
        {
            int i = request.IndexOf("'" + name + "'");
            if (i < 0) return "";
            int start = request.IndexOf('\'', request.IndexOf(':', i) + 1) + 1;
            return request.Substring(start, request.IndexOf('\'', start) - start);
        }

        static string Md5(string text)
        {
            using (var md5 = MD5.Create())
                return BitConverter.ToString(md5.ComputeHash(Encoding.ASCII.GetBytes(text))).Replace("-", "").ToLower();
        }

        string Answer(string request)
        {
            string command = request.Contains("HeartBeat") ? "HeartBeat" : Field(request, "Command");
            if (command == "Register")
            {
                session = Guid.NewGuid().ToString("N");
                authenticated = false;
                return "{\"Command\" : \"Register\", \"Session\" : \"" + session + "\", \"Status\" : \"OK\"}";
            }
            if (command == "RegisterServerChallenge")
            {
                // The client hashes the session text as it cut it from the reply: after the colon, quotes and space included.
                authenticated = session != null && Field(request, "Response") == Md5(secret + ": \"" + session + "\"");
                return authenticated ? "{\"Command\" : \"RegisterServerChallenge\", \"Status\" : \"Received\"}" : "{\"Command\" : \"RegisterServerChallenge\", \"Error\" : \"challenge refused\"}";
            }
            if (!authenticated) return "{\"Command\" : \"" + command + "\", \"Error\" : \"not registered\"}";
            if (command == "HeartBeat") return "{\"Command\" : \"HeartBeat\", \"Status\" : \"Received\"}";
            if (command == "GetListOfStats" || command == "GetListOfScalarStats")
                return "{'Command' : '" + command + "', 'Stats':[{'Name' : 'VPIP','Groups' : ['General']},{'Name' : 'PFR','Groups' : ['General','Preflop']}]}";
            return "{\"Command\" : \"" + command + "\", \"Status\" : \"Received\"}";
        }

        bool disposed;

        public void Dispose()
        {
            lock (pipes) { disposed = true; foreach (var p in pipes) p.Dispose(); }
        }
    }
}
