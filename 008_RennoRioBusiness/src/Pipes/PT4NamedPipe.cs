/*
 * Talks to another local process over two named pipes, using single-quoted JSON-like text
 * messages. Register connects the client pipe first and proves itself with a register and
 * challenge exchange. It then connects the server pipe, sends heartbeats and starts
 * ListenForEventsFromPT on a thread-pool thread to read commands coming the other way. Every other
 * request is a string built here and sent through direct_comms, which registers on first use. The
 * client reader/writer pair serves direct_comms and WriteAndReadFromClient, and the server pair is
 * shared by the listener, SendServerResponse and WriteAndReadFromServer. NextID, NextServerID and
 * IsRegisteredAsClient are inherited members.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.IO.Pipes;
using System.IO;
using System.Security.Cryptography;

namespace RennoRio.Business.Pipes
{
    public class PT4NamedPipe : BasePipe
    {
        /// <summary>
        ///     Event that is raised when data is requested.
        /// </summary>
        public event EventHandler<PTDataRequestEventArgs> DataRequested;

        /// <summary>
        /// Used by the client to receive responses
        /// </summary>
        private StreamReader pipeReader;

        /// <summary>
        /// Used by the client to send requests
        /// </summary>
        private StreamWriter pipeWriter;

        /// <summary>
        /// Used by the server to receive commands
        /// </summary>
        private StreamReader serverPipeReader;

        /// <summary>
        /// Use by the server to send responses
        /// </summary>
        private StreamWriter serverPipeWriter;

        /// <summary>
        /// Used by the client to send requests
        /// </summary>
        private NamedPipeClientStream pipeClient;

        /// <summary>
        /// Used by the server to receive commands
        /// </summary>
        private NamedPipeClientStream serverPipeClient;

        private object pipeLockNew = new object();

        private object pipeLockNewAndUnregisterDef = new object();

        /// <summary>
        /// Backing store for the Stats override; nothing in this class fills it except that
        /// property's setter.
        /// </summary>
        private List<HM2Stat> pt4Stats;

        /// <summary>
        /// Builds a CreateItemComponent request with a fresh NextID. Each parameter becomes one
        /// {'name' : 'value'} object followed by a comma. For example, [("a","1"),("b","2")]
        /// appends {'a' : '1'},{'b' : '2'}, before the last comma is removed.
        /// </summary>
        private string CreateItemComponent(string itemName, List<Tuple<string, string>> parameters)
        {
            StringBuilder sb = new StringBuilder(Define.Constant("{ \'Command\' : \'CreateItemComponent\', \'ID\' : ") + NextID + Define.Constant(", \'Item_Name\' : \'") + itemName + Define.Constant("\', \'Component_Params\' : ["));
            foreach (Tuple<string, string> parameter in parameters)
            {
                sb.Append(Define.Constant("{\'") + parameter.Item1 + Define.Constant("\' : \'") + parameter.Item2 + Define.Constant("\'},"));
            }
            // With no parameters nothing was appended, so there is no trailing comma to strip.
            if (parameters.Count > 0)
                sb.Remove(sb.Length - 1, 1);
            return sb.ToString();
        }

        /// <summary>
        /// Finds the key written in double quotes, then returns the raw text between the next colon
        /// and the next comma. For example, {"Session" : "abc", ...} with item Session gives "
        /// \"abc\"", keeping the leading space and the quotes. It returns an empty string when the
        /// key, the colon or a following comma is missing, so a value that is last in the object
        /// comes back empty.
        /// </summary>
        public static string GetJsonValue(string json, string item)
        {
            int setStart = json.IndexOf(Define.Constant("\"") + item + Define.Constant("\""));
            if (setStart == -1)
                return Define.Constant("");

            // Starting the search at setStart + item.Length + 2 skips the key and its two quote
            // marks, so a colon inside the key name cannot match.
            int setValStart = json.IndexOf(Define.Constant(":"), setStart + item.Length + 2);
            if (setValStart == -1)
                return Define.Constant("");

            int setValEnd = json.IndexOf(Define.Constant(","), setValStart + 1);
            if (setValEnd == -1)
                return Define.Constant("");

            return json.Substring(setValStart + 1, setValEnd - setValStart - 1);
        }

        /// <summary>
        /// Hashes the ASCII bytes of the text and writes each of the 16 hash bytes as two lowercase
        /// hex digits. The result is always 32 characters long.
        /// </summary>
        private static string MD5Encode(string text)
        {
            MD5 md5 = System.Security.Cryptography.MD5.Create();
            byte[] inputBytes = System.Text.Encoding.ASCII.GetBytes(text);
            byte[] hash = md5.ComputeHash(inputBytes);

            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < hash.Length; i++)
            {
                sb.Append(hash[i].ToString(Define.Constant("x2")));
            }
            return sb.ToString();
        }

        /// <summary>
        ///     Listens for events from the server.
        /// </summary>
        /// <param name="obj"></param>
        private void ListenForEventsFromPT(object obj)
        {
            // Runs on a thread-pool thread queued at the end of Register. Naming the thread makes
            // its log and debugger entries recognisable.
            Thread.CurrentThread.Name = Define.Constant("ListenForEventsFromPT");
            // The loop ends when a HeartBeat command arrives on the server pipe, when the pipe
            // reaches its end, or when the pipe fails or is closed. Other failures are logged and
            // reading carries on.
            while (true)
            {
                try
                {
                    string request = serverPipeReader.ReadLine();
                    DateTime startPTRequest = DateTime.Now;
                    // A null from ReadLine means the end of the stream, so the listener stops.
                    if (request == null)
                        break;

                    // Each raw incoming line is logged before any parsing, so malformed requests
                    // still leave a trace.
                    Logger.WriteLog(Define.Constant("Server read garbage ") + request, true);

                    // GetJsonValue only matches keys in double quotes, while the ID below is
                    // located with single quotes. Both forms are looked for in the same request.
                    string command = PT4NamedPipe.GetJsonValue(request, Define.Constant("Command"));
                    // The numeric ID sits between "'ID' :" and the next comma after it. For
                    // example, "{'Command' : 'X', 'ID' : 7, ...}" gives 7.
                    int commandIDStart = request.IndexOf(Define.Constant("\'ID\' :")) + Define.Constant("\'ID\' :").Length;
                    int commandIDEnd = request.IndexOf(Define.Constant(","), commandIDStart);
                    // If the text between "'ID' :" and the comma is not an integer, this throws,
                    // and the catch below logs the error and keeps the loop running.
                    Int32.Parse(request.Substring(commandIDStart, commandIDEnd - commandIDStart));
                    string response = Define.Constant("");

                    // A HeartBeat command ends the listener instead of being passed to the
                    // handlers.
                    if (command == Define.Constant("HeartBeat"))
                        break;

                    if (DataRequested != null)
                    {
                        // Handlers run synchronously on this listener thread. A slow handler
                        // delays reading the next line from the server pipe.
                        DataRequested(this, new PTDataRequestEventArgs { Request = request });
                    }

                    if (!string.IsNullOrWhiteSpace(response))
                        SendServerResponse(response);

                    DateTime stopPTRequest = DateTime.Now;
                    TimeSpan delta = stopPTRequest - startPTRequest;
                }
                catch (Exception e)
                {
                    Logger.WriteError(Define.Constant("ListenForEventsFromPT: ") + e.Message);
                    // Pipe failures and a disposed pipe end the loop for good. Any other exception
                    // is treated as a bad message and reading resumes.
                    if (e is IOException || e is ObjectDisposedException)
                        break;
                }
            }
        }

        /// <summary>
        /// Performs the full connection sequence and returns false instead of throwing on any
        /// failure. Once it succeeds, the listener thread is running.
        /// </summary>
        public bool Register()
        {
            try
            {
                Logger.WriteLog(Define.Constant("\tstarting connect to server"), true);
                // Set before any traffic because direct_comms calls Register whenever this flag is
                // false. Setting it first keeps the direct_comms calls below from re-entering
                // Register.
                IsRegisteredAsClient = true;

                // Connect(100) waits at most 100 ms and throws if the pipe is not available, which
                // sends control to the catch block.
                pipeClient = new NamedPipeClientStream(Define.Constant("\\\\.\\pipe\\HM3CCPipeClient"));

                // Connect to the pipe or wait until the pipe is available.
                pipeClient.Connect(100);

                pipeReader = new StreamReader(pipeClient);
                // The writer uses ASCII with a 256 KB buffer. Every send here calls Flush, so
                // nothing sits in the buffer between requests.
                pipeWriter = new StreamWriter(pipeClient, Encoding.ASCII, 256 * 1024);

                string ssid = Define.Constant("{'Command' : 'Register', 'ID' : ") + NextID + Define.Constant(", 'Module' : 'HM3', 'Session' : 'SESSION_ID_PLACEHOLDER'}");
                Logger.WriteLog(Define.Constant("Command Packet writing ") + ssid, true);
                string val = direct_comms(ssid);
                Logger.WriteLog(Define.Constant("Command Packet registration command received = ") + val, true);
                // The check ignores case. A null reply from a closed pipe also ends up in the
                // catch, through the ToLower call.
                if (val.ToLower().Contains(Define.Constant("error")))
                    throw new Exception(val);

                string session = GetJsonValue(val, Define.Constant("Session"));
                string secretKey = Define.Constant("SECRET_KEY_PLACEHOLDER");
                // The challenge answer is the lowercase hex MD5 of the key, a colon and the
                // session value, exactly as GetJsonValue returned it, including any spaces or
                // quotes.
                string psw = MD5Encode(secretKey + Define.Constant(":") + session);
                string serverChallenge = Define.Constant("{'Command' : 'RegisterServerChallenge', 'ID' : ") + NextID + Define.Constant(", 'Session' : 'SESSION_ID_PLACEHOLDER', 'Response' : '") + psw + Define.Constant("'}");
                Logger.WriteLog(Define.Constant("Command Packet writing ") + serverChallenge, true);
                val = direct_comms(serverChallenge);
                Logger.WriteLog(Define.Constant("Challenge response ") + val, true);

                // The second pipe carries traffic in the other direction. It is opened only after
                // the challenge exchange on the first pipe has been sent.
                serverPipeClient = new NamedPipeClientStream(Define.Constant("\\\\.\\pipe\\HM3CCPipeServer"));

                // Connect to the pipe or wait until the pipe is available.
                serverPipeClient.Connect(100);

                serverPipeReader = new StreamReader(serverPipeClient);
                serverPipeWriter = new StreamWriter(serverPipeClient, Encoding.ASCII, 256 * 1024);

                // Sends up to five heartbeats 100 ms apart and stops early at the first reply that
                // does not contain "received". The last reply is what the error check below
                // inspects.
                for (int i = 0; i < 5; i++)
                {
                    string heartbeat = Define.Constant("{\"Command\" : \"HeartBeat\"}");
                    val = WriteAndReadFromServer(Define.Constant("HeartBeat"), heartbeat, true);
                    if (!val.ToLower().Contains(Define.Constant("received")))
                        break;
                    Thread.Sleep(100);
                }

                if (val.ToLower().Contains(Define.Constant("error")))
                    throw new Exception(val);

                // The listener starts only after both pipes and their readers exist, because it
                // reads serverPipeReader straight away.
                ThreadPool.QueueUserWorkItem(ListenForEventsFromPT);
                Logger.WriteLog(Define.Constant("\tconnect to server completed"), true);
                return true;
            }
            catch (Exception ex)
            {
                // Clearing the flag makes the next direct_comms call attempt a fresh Register.
                IsRegisteredAsClient = false;
                if (pipeClient != null)
                    pipeClient.Close();
                if (serverPipeClient != null)
                    serverPipeClient.Close();
                Logger.WriteLog(Define.Constant("\tconnect to server failed") + ex.Message, true);
                Logger.WriteError(Define.Constant("Register: ") + ex.Message);
                return false;
            }
        }

        public override List<HM2Stat> Stats
        {
            get
            {
                return pt4Stats;
            }
            set
            {
                pt4Stats = value;
            }
        }

        /// <summary>
        /// Only cash definitions are considered. Each one yields the names its registration would
        /// have used. For example, Name VPIP with UseCaddySpark gives Cash_VPIPNL and Spark_VPIPNL.
        /// </summary>
        public void UnregisterDefinitionsWithPT(List<ReadDescription> definitions)
        {
            List<string> names = new List<string>();
            foreach (ReadDescription def in definitions)
            {
                if (def.IsCash)
                {
                    names.Add(Define.Constant("Cash_") + def.Name + Define.Constant("NL"));
                    if (def.IsShowOpportunities || def.IsComposite)
                        names.Add(Define.Constant("Opp_") + def.Name + Define.Constant("NL"));
                    if (def.UseCaddySpark)
                        names.Add(Define.Constant("Spark_") + def.Name + Define.Constant("NL"));
                    if (def.UseCaddyScatter)
                        names.Add(Define.Constant("Caddy_") + def.Name + Define.Constant("NL"));
                }
            }
            UnregisterDefinitionsWithPT(names);
        }

        /// <summary>
        /// Every name is sent twice, once as Stat_Name and once as Plot_Name, all in a single
        /// request. For example, [A] gives {'Stat_Name' : 'A'},{'Plot_Name' : 'A'}. An empty list
        /// still sends a request with an empty array.
        /// </summary>
        public void UnregisterDefinitionsWithPT(List<string> definitionNames)
        {
            StringBuilder sb = new StringBuilder();
            foreach (string str in definitionNames)
            {
                sb.Append(Define.Constant("{'Stat_Name' : '") + str + Define.Constant("'},{'Plot_Name' : '") + str + Define.Constant("'},"));
            }
            if (sb.Length > 0)
                sb.Remove(sb.Length - 1, 1);

            string request = Define.Constant("{'Command' : 'RemoveDefinitionsByName' , 'ID' : ") + NextID + Define.Constant(", 'Statistics' : [") + sb + Define.Constant("]}");
            direct_comms(request);
        }

        /// <summary>
        /// Sends two separate requests, each consuming its own NextID: first the stat name, then
        /// the plot name.
        /// </summary>
        public void UnregisterDefinitionWithPT(string definitionName)
        {
            string request = Define.Constant("{'Command' : 'RemoveDefinitionByName' , 'ID' : ") + NextID + Define.Constant(", 'Stat_Name' : '") + definitionName + Define.Constant("'}");
            direct_comms(request);

            request = Define.Constant("{'Command' : 'RemoveDefinitionByName' , 'ID' : ") + NextID + Define.Constant(", 'Plot_Name' : '") + definitionName + Define.Constant("'}");
            direct_comms(request);
        }

        private void AddDefinitionToPT(string item, string add, string fullName)
        {
            // The format uses only arguments 1 and 2, so this builds 'Stat_Name' :
            // add,'Expression' : fullName. Item is used only in the failure log.
            string definition = string.Format(Define.Constant("'Stat_Name' : '{1}','Expression' : {2}"), item, add, fullName, item, fullName);
            string request = Define.Constant("{ 'Command' : 'AddDefinition' , 'ID' : ") + NextID + Define.Constant(", 'Stat' : 'RegisterCustomStat', ") + definition + Define.Constant("}");
            string resp = direct_comms(request);
            // The match on Received is case-sensitive, unlike the checks in Register. A null reply
            // from a failed registration is logged as a failure.
            if (resp == null || !resp.Contains(Define.Constant("Received")))
            {
                Logger.WriteError(Define.Constant("Failed to add : ") + item + Define.Constant(", resp: ") + resp);
            }
        }

        /// <summary>
        /// Registers three fixed contrived badges plus one contrived definition per distinct
        /// category. The input definitions themselves are not sent.
        /// </summary>
        public void RegisterBadgeDefinitionsWithPT(List<ReadDescription> definitions, List<ColorDefinition> colorDefinitions)
        {
            List<string> categories = new List<string>();
            var newDefinitions = new List<ReadDescription>()
                {
                    // contrived description ids
                    new ReadDescription() { Name = Define.Constant("HHV"), Documentation = Define.Constant("HHV Badge"), IsContrived = true },
                    new ReadDescription() { Name = Define.Constant("DBV"), Documentation = Define.Constant("DBV Badge"), IsContrived = true },
                    new ReadDescription() { Name = Define.Constant("PTS"), Documentation = Define.Constant("PTS Badge"), IsContrived = true },
                };
            HashSet<string> hash = new HashSet<string>();
            foreach (var def in definitions)
            {
                // Categories are grouped case-insensitively through ToLower. For example, Preflop
                // and preflop produce one category_preflop entry whose documentation uses the
                // first spelling seen.
                string xname = Define.Constant("category_") + def.Category.ToLower();
                if (!hash.Contains(xname))
                {
                    hash.Add(xname);
                    newDefinitions.Add(new ReadDescription() { Name = xname, Documentation = Define.Constant("Category of type ") + def.Category, IsContrived = true });
                }
            }

            RegisterDefinitionsWithPT(newDefinitions);
        }

        /// <summary>
        /// Builds one expression string. Cash uses the TSCalc population and tourney uses Calc. For
        /// example, Name X, Output o, cash, extension NL and category &lt;Regular&gt; give 'if (
        /// [_BadgeTSCalceq('HM_XNL','True'),'&lt;BadgeIcon=X&gt;&lt;Regular&gt;o')' ]'.
        /// </summary>
        private string createBadgeCalc(ReadDescription def, bool isCash, string extension, string category)
        {
            string population = Define.Constant("Calc");
            if (isCash)
                population = Define.Constant("TSCalc");

            string fullName;
            // With the HTML extension, the category plus documentation (with "Full Query: "
            // removed) replaces the badge icon and output text.
            if (extension != Define.Constant("HTML"))
                fullName = string.Format(Define.Constant("'if ( [_Badge{1}eq('{0}','True'),'<BadgeIcon={3}>{2}')' ]'"), Define.Constant("HM_") + def.Name + extension, population, category + def.Output, def.Name, category + def.Documentation.Replace(Define.Constant("Full Query: "), ""));
            else
                fullName = string.Format(Define.Constant("'if ( [_Badge{1}eq('{0}','True'),'{4}')' ]'"), Define.Constant("HM_") + def.Name + extension, population, category + def.Output, def.Name, category + def.Documentation.Replace(Define.Constant("Full Query: "), ""));
            return fullName;
        }

        /// <summary>
        /// Sends definitions in batches of at most 400, with up to two CreateConfiguration requests
        /// per batch, one for cash and one for tourney items.
        /// </summary>
        public void RegisterDefinitionsWithPT(List<ReadDescription> definitions)
        {
            DateTime startDefs = DateTime.Now;
            Logger.WriteLog(Define.Constant("RegisterDefinitionsWithPT: definitions to register = ") + definitions.Count, false);
            // OrderBy is stable and false sorts before true, so definitions not yet registered go
            // out first while keeping their relative order.
            var ourDefinitions = definitions.OrderBy(a => a.IsPTRegistered).ToList();
            int i = 0;
            // An empty list skips the loop entirely and sends nothing.
            bool done = definitions.Count == 0;
            while (!done)
            {
                int countDefs = 0;
                StringBuilder itemsCash = new StringBuilder();
                StringBuilder itemsTourney = new StringBuilder();
                // The index i survives across passes of the while loop, so each pass resumes right
                // after the last definition handled.
                foreach (var def in ourDefinitions.Skip(i))
                {
                    if (def.IsCash)
                    {
                        // Contrived definitions get a single expression with no extension or
                        // category. Regular ones get an NL entry plus optional Opp, Spark and
                        // Caddy variants.
                        if (def.IsContrived)
                            itemsCash.Append(createBadgeCalc(def, true, Define.Constant(""), Define.Constant("")) + Define.Constant(","));
                        else
                        {
                            itemsCash.Append(createBadgeCalc(def, true, Define.Constant("NL"), Define.Constant("<Regular>")) + Define.Constant(","));
                            if (def.IsShowOpportunities || def.IsComposite)
                                itemsCash.Append(createBadgeCalc(def, true, Define.Constant("Opp"), Define.Constant("<Opp>")) + Define.Constant(","));

                            if (def.UseCaddySpark)
                                itemsCash.Append(createBadgeCalc(def, true, Define.Constant("Spark"), Define.Constant("<Spark>")) + Define.Constant(","));

                            if (def.UseCaddyScatter)
                                itemsCash.Append(createBadgeCalc(def, true, Define.Constant("Caddy"), Define.Constant("<Scatter>")) + Define.Constant(","));
                        }
                    }
                    if (def.IsTourney)
                    {
                        if (def.IsContrived)
                            itemsTourney.Append(createBadgeCalc(def, false, Define.Constant(""), Define.Constant("")) + Define.Constant(","));
                        else
                        {
                            itemsTourney.Append(createBadgeCalc(def, false, Define.Constant("NL"), Define.Constant("<Regular>")) + Define.Constant(","));
                            if (def.IsShowOpportunities || def.IsComposite)
                                itemsTourney.Append(createBadgeCalc(def, false, Define.Constant("Opp"), Define.Constant("<Opp>")) + Define.Constant(","));

                            if (def.UseCaddySpark)
                                itemsTourney.Append(createBadgeCalc(def, false, Define.Constant("Spark"), Define.Constant("<Spark>")) + Define.Constant(","));

                            if (def.UseCaddyScatter)
                                itemsTourney.Append(createBadgeCalc(def, false, Define.Constant("Caddy"), Define.Constant("<Scatter>")) + Define.Constant(","));
                        }
                    }
                    // Definitions with neither the cash nor the tourney flag still count toward
                    // the batch limit but add no text.
                    countDefs++;
                    i++;
                    // Reaching the end ends the batching for good. For example, 1000 definitions
                    // give passes of 400, 400 and 200, while exactly 400 finish in one pass.
                    if (i >= ourDefinitions.Count)
                    {
                        done = true;
                        break;
                    }
                    if (countDefs >= 400)
                        break;
                }

                // Each builder ends with a comma, which is removed before the list goes into the
                // array. A batch with no cash items sends no cash request.
                if (itemsCash.Length > 0)
                {
                    itemsCash.Remove(itemsCash.Length - 1, 1);

                    // perform register command with HM2
                    string request = Define.Constant("{'Command' : 'CreateConfiguration', 'ID' : ") + NextID +
                                     Define.Constant(", 'Configuration_Params' : [") + itemsCash.ToString() +
                                     Define.Constant("], 'Default' : 'Calc', 'Item_Name' : 'HM2'}");
                    direct_comms(request);
                }
                if (itemsTourney.Length > 0)
                {
                    itemsTourney.Remove(itemsTourney.Length - 1, 1);

                    // perform register command with HM2
                    string request = Define.Constant("{'Command' : 'CreateConfiguration', 'ID' : ") + NextID +
                                     Define.Constant(", 'Configuration_Params' : [") + itemsTourney.ToString() +
                                     Define.Constant("], 'Default' : 'TSCalc', 'Item_Name' : 'HM2'}");
                    direct_comms(request);
                }
            }

            DateTime endDefs = DateTime.Now;
            TimeSpan delta = endDefs - startDefs;
        }

        /// <summary>
        /// Fills in the given request objects in place and returns the same dictionary. A null or
        /// empty input returns a new empty dictionary instead.
        /// </summary>
        public Dictionary<string, HM2StatValueRequestEventArgs> GetStatsForPlayer(Dictionary<string, HM2StatValueRequestEventArgs> requests)
        {
            if (requests == null || requests.Count == 0)
                return new Dictionary<string, HM2StatValueRequestEventArgs>();

            // first build a proper request string
            List<string> keys = requests.Keys.ToList();
            StringBuilder sb = new StringBuilder(Define.Constant("\'"));
            foreach (string statName in keys)
            {
                // All stat names sit inside one single-quoted argument with escaped quotes. For
                // example, A and B give '\'A\', \'B\''.
                sb.Append(Define.Constant("\\\'") + statName + Define.Constant("\\\'") + Define.Constant(", "));
            }
            sb.Remove(sb.Length - 2, 2);
            sb.Append(Define.Constant("\'"));

            string getStats = Define.Constant("{\'Command\' : \'GetStatFloats\', \'ID\' : ") + NextID + Define.Constant(", \'Args\' : [") + sb.ToString() + Define.Constant(", \'Skin\', \'Null\', \'Situ\', \'Null\', \'Pos\', \'Null\', \'Heroism\', \'H\'] }");
            // The reply to this first request is not read for values. Only the second reply is
            // parsed.
            direct_comms(getStats);
            // Site and player are taken from whichever entry the dictionary enumerates first.
            string getStatsForPlayer = Define.Format("{{\'Command\' : \'GetStatFloats\', \'ID\' : {0}, \'PTTable\' : \'{1}\', \'Player\' : \'{2}\'}}", NextID, Extensions.ToFriendlyString(requests.First().Value.PTSite), requests.First().Value.PlayerName);
            decimal val;
            string statFloats = direct_comms(getStatsForPlayer);
            if (statFloats == null)
                return requests;

            // Adding 1 moves start to the colon of the last "':[" match, and start + 2 is just
            // past the bracket. A missing match gives 0, which the check below rejects.
            int start = statFloats.LastIndexOf(Define.Constant("\':[")) + 1;
            int end = statFloats.IndexOf(Define.Constant("]"));
            if (start > 0 && end > 0)
            {
                string stats = statFloats.Substring(start + 2, end - start - 2);
                string[] values = stats.Split(',');
                int j = 0;
                // Values are matched to keys by position. For example, [1.5,N/A,3] with keys A, B
                // and C sets A to 1.5 and C to 3, while B keeps IsFound unchanged.
                foreach (string t in values)
                {
                    if (t.Contains(Define.Constant("N/A")))
                    {
                        j++;
                        continue;
                    }
                    // Decimal.Parse uses the current culture, and a value that is not a number
                    // throws out of this method.
                    val = Decimal.Parse(t.Replace(Define.Constant("N/A"), ""));
                    requests[keys[j]].ReturnedValue = val;
                    requests[keys[j]].IsFound = true;
                    j++;
                }
            }

            return requests;
        }

        /// <summary>
        /// Sends the given list command and parses each {...} object after "Stats':[" into an
        /// HM2Stat keyed by name. An empty reply or a missing marker gives an empty dictionary.
        /// </summary>
        private Dictionary<string, HM2Stat> GetListOfPT4Stats(string command)
        {
            Dictionary<string, HM2Stat> ret = new Dictionary<string, HM2Stat>();
            string comm = Define.Constant("{\'ID\' : ") + NextID + Define.Constant(", \'Command\' : \'") + command + Define.Constant("\'}");
            string getListOfPT4Stats = direct_comms(comm);

            if (string.IsNullOrWhiteSpace(getListOfPT4Stats))
                return ret;

            int start = getListOfPT4Stats.IndexOf(Define.Constant("Stats\':["));
            int end = getListOfPT4Stats.LastIndexOf(Define.Constant("]"));
            if (start < 0 || end < start)
                return ret;

            string longString = getListOfPT4Stats.Substring(start, end - start);
            int starth = longString.IndexOf(Define.Constant("{"));

            while (starth >= 0)
            {
                end = longString.IndexOf(Define.Constant("}"), starth);
                if (end < 0)
                    break;
                // The slice starts after the opening brace and includes the closing brace.
                string str = longString.Substring(starth + 1, end - starth);
                HM2Stat stat = new HM2Stat();
                int indexName = Define.Constant("Name\' : ").Length;
                // The name is the text from a fixed offset (the length of "Name' : ") up to the
                // next ",'" after it. If no such separator exists, Substring throws, and nothing
                // here catches it.
                int indexSC = str.IndexOf(Define.Constant(",\'"), indexName + 1);
                stat.Name = str.Substring(indexName, indexSC - indexName);
                stat.DisplayName = stat.Name;
                // find all the groups
                var indexGrp = Define.Constant("Groups\' : ").Length + indexSC + 2;
                var lastRightBracket = str.LastIndexOf(Define.Constant("]"));
                string allGroups = str.Substring(indexGrp, lastRightBracket - indexGrp).Replace(Define.Constant("\'"), "");
                string[] groups = allGroups.Split(',');
                stat.Groups = groups.ToList();

                // because we will later key off of stat name when renaming the stat back
                // we do not want to have two stats with the exact same name because that's too confusing
                // but we do want PT built-in stats (different case) to appear e.g. PFR/pfr etc...
                if (!ret.ContainsKey(stat.Name))
                {
                    ret.Add(stat.Name, stat);
                }
                // The search resumes one character after the current opening brace to find the
                // next object.
                starth = longString.IndexOf(Define.Constant("{"), starth + 1);
            }

            return ret;
        }

        /// <summary>
        /// Makes two round trips. A regular stat and a scalar stat with the same name keep the
        /// regular one.
        /// </summary>
        public List<HM2Stat> GetPT4Stats()
        {
            var stats = GetListOfPT4Stats(Define.Constant("GetListOfStats"));
            var scalars = GetListOfPT4Stats(Define.Constant("GetListOfScalarStats"));

            foreach (string str in scalars.Keys)
            {
                if (!stats.ContainsKey(str))
                    stats.Add(str, scalars[str]);
            }

            return stats.Values.ToList();
        }

        /// <summary>
        /// An ID of -1 means a fresh NextID is taken. Arg2 carries cmd and Arg3 carries the debug
        /// text.
        /// </summary>
        private string WriteAndReadFromClient(string cmd, string debugCommand, bool waitForResponse = true, int ID = -1)
        {
            string request = Define.Format("{{ 'Command' : '{0}','Arg0' : 0, 'Arg1' : 0, 'Arg2' : '{1}', 'Arg3' : '{2}'}}", ID != -1 ? ID : NextID, cmd, debugCommand);

            Logger.WriteLog(Define.Constant("\tWriting: ") + request, true);
            // No line terminator is written, and the reply is read as a line.
            pipeWriter.Write(request);
            pipeWriter.Flush();

            if (waitForResponse)
            {
                string message = pipeReader.ReadLine();
                // After the first line, a 10 ms pause lets further lines arrive. All lines still
                // buffered are read, and only the last one is returned.
                Thread.Sleep(10);
                while (pipeReader.Peek() >= 0)
                {
                    message = pipeReader.ReadLine();
                }
                Logger.WriteLog(Define.Constant("\tReceived: ") + message, true);
                return message;
            }

            return null;
        }

        /// Perform synchronous write and read to the pipe
        private string direct_comms(string cmd)
        {
            if (!IsRegisteredAsClient)
            {
                if (!Register())
                    return null;
            }

            Logger.WriteLog(Define.Constant("\tWriting: ") + cmd, true);
            pipeWriter.Write(cmd);
            pipeWriter.Flush();

            string message = pipeReader.ReadLine();
            Logger.WriteLog(Define.Constant("\tReceived: ") + message, true);
            return message;
        }

        /// <summary>
        /// Writes to the server pipe with no line terminator. Flush makes sure the text is sent
        /// before returning.
        /// </summary>
        public void SendServerResponse(string response)
        {
            serverPipeWriter.Write(response);
            serverPipeWriter.Flush();
            Logger.WriteLog(Define.Constant("\tSending: ") + response, true);
        }

        /// <summary>
        /// Uses NextServerID, a counter separate from the client NextID, and puts the ID in quotes,
        /// unlike the client requests. The reply is drained the same way as in
        /// WriteAndReadFromClient.
        /// </summary>
        private string WriteAndReadFromServer(string cmd, string debugCommand, bool waitForResponse = true, int ID = -1)
        {
            string request = Define.Format("{{ 'Response' : '{2}', 'ID' : '{0}', 'Command' : '{1}'}}", ID != -1 ? ID : NextServerID, cmd, debugCommand);

            Logger.WriteLog(Define.Constant("\tWriting: ") + request, true);
            serverPipeWriter.Write(request);
            serverPipeWriter.Flush();

            if (waitForResponse)
            {
                string message = serverPipeReader.ReadLine();
                Thread.Sleep(10);
                while (serverPipeReader.Peek() >= 0)
                {
                    message = serverPipeReader.ReadLine();
                }
                Logger.WriteLog(Define.Constant("\tReceived: ") + message, true);
                return message;
            }

            return null;
        }
    }
}
