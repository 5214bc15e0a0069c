/*
 * Runs a background thread that takes XML commands from the host application, queries HEM1 or HEM2
 * poker hand-history databases, and sends XML replies to a listener window through WM_COPYDATA.
 * EnqueueCommand puts a command string on a locked queue and sets eventFlush. The worker thread
 * then drains the queue, parses each string into an XmlDocument and dispatches it by its Command
 * attribute. Handlers pick the database format by probing for a table particular to each format,
 * run their queries, and answer through SendData or SendArrayData, which wrap the result in a <TB>
 * element carrying a response code and the request's cookie. Dispose sets eventTerminate and joins
 * the thread.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Runtime.InteropServices;
using System.Xml;
using HEM1App;
using LibCC;
using Npgsql;

namespace Optimus {
    /// <summary>
    /// Owns one worker thread for its whole lifetime: it is created and started in the constructor
    /// and stopped only by Dispose.
    /// </summary>
    public class Worker : IDisposable {
        /// <summary>
        /// Window class name that FindWindow searches for in SendData; if no window of this class
        /// exists, responses are logged and dropped.
        /// </summary>
        private const string ListenerClassName = "TB HEM1 Listener";

        //
        // Thread handling
        //

        private Thread worker ;
        /// <summary>
        /// Shared between EnqueueCommand callers and the worker thread; every access locks on the
        /// queue object itself.
        /// </summary>
        private Queue<string> commandQueue = new Queue<string>();
        private ManualResetEvent eventTerminate = new ManualResetEvent( false );
        /// <summary>
        /// Set by EnqueueCommand and reset by the worker only while it holds the queue lock after
        /// draining, so when it is set, unprocessed commands may be waiting.
        /// </summary>
        public ManualResetEvent eventFlush = new ManualResetEvent( false );

        /// <summary>
        /// Must be assigned before a Terminate command arrives, since that case calls Invoke on it
        /// from the worker thread.
        /// </summary>
        public HEM1App.Form1 form1 ;

        public Worker() {
            // A new Thread is a foreground thread by default, so the process keeps running until
            // Dispose stops it.
            worker = new Thread( WorkerThreadProc );
            worker.Start();
        }

        /// <summary>
        /// Stops thread that processes EnqueueCommand()
        /// </summary>
        public void Dispose() {
            // Join then blocks until the loop returns; if eventFlush is still set at that moment,
            // WaitAny reports it first, so that batch is processed before the thread exits.
            eventTerminate.Set();
            worker.Join();
        }

        /// <summary>
        /// Enqueues a command to the worker thread to be processed.
        /// </summary>
        /// <param name="cmd">String command to enqueue.</param>
        public void EnqueueCommand( string cmd ) {
            lock( commandQueue ) {
                commandQueue.Enqueue( cmd );
            }
            // Set only after the lock is released, so by the time the worker wakes the command is
            // already in the queue.
            eventFlush.Set();
        }

        /// <summary>
        /// Processes commands sent to us from the application.
        /// </summary>
        private void WorkerThreadProc( object o ) {
            while( true ) {
                // Blocks with no timeout until either event is set; when both are set WaitAny
                // returns the lower index, so flushing wins over terminating.
                int i = ManualResetEvent.WaitAny( new ManualResetEvent[]{ 
                    eventFlush, 
                    eventTerminate 
                } );
                switch( i ) {
                case 0:
                    break;
                case 1:
                    return;
                // WaitAny without a timeout returns only 0 or 1 here; any other value just waits
                // again.
                default:
                    continue;
                }

                // Copies the whole batch out under the lock so the slow XML and database work
                // below runs without blocking EnqueueCommand.
                Queue<string> stringsToProcess = new Queue<string>();
                lock( commandQueue ) {
                    while( commandQueue.Count > 0 ) {
                        stringsToProcess.Enqueue( string.Copy( commandQueue.Dequeue() ) );
                    }
                    // Resetting inside the lock matters: if it happened after release, an
                    // EnqueueCommand landing in between would have its Set erased, and its command
                    // would sit in the queue until the next enqueue.
                    eventFlush.Reset();
                }

                while( stringsToProcess.Count > 0 ) {
                    string xml = stringsToProcess.Dequeue();
                    // Each command is parsed and handled on its own; malformed XML or any handler
                    // exception is logged and the next command in the batch still runs, but no
                    // response is sent for the failed one.
                    try {
                        XmlDocument doc = new XmlDocument();
                        doc.LoadXml( xml );
                        ProcessIncomingXML( doc );
                    } catch( Exception ex ) {
                        Log.Message( ex, "WorkerThreadProc processing incoming XML" );
                    }
                }
            }
        }

        //
        // Command handling
        //
        private static DateTime? ParseDateTime( string s ) {
            // Missing attributes arrive here as empty strings from GetAttribute; both that and
            // unparseable text become null, which the report code treats as no date bound.
            if (String.IsNullOrEmpty(s)) {
                return null;
            }
            DateTime dt ;
            if (!DateTime.TryParse(s, out dt)) {
                return null;
            }
            return dt;
        }

        private void ProcessIncomingXML( XmlDocument doc ) {
            // Reads the command code and cookie from the <TB> root; a missing attribute or
            // non-numeric value throws out to WorkerThreadProc's catch, so the command is dropped
            // without a reply. Codes not listed in the switch cast without error and fall through
            // with no action.
            OptimusHEMCommand command = (OptimusHEMCommand)int.Parse( doc["TB"].Attributes["Command"].Value );

            int cookie = int.Parse( doc["TB"].Attributes["Cookie"].Value );
            using( Log.ScopeMessage msg = new Log.ScopeMessage( "ProcessIncomingXML({0}", command ) ) {
                switch( command ) {
                case OptimusHEMCommand.Terminate:
                    // Close is routed through form1.Invoke rather than called directly on this
                    // worker thread; no response is sent for Terminate.
                    form1.Invoke( new CloseDelegate( delegate {
                        form1.Close();
                    } ) );
                    break;
                case OptimusHEMCommand.GetAllDatabases:
                    ProcessGetAllDatabases( cookie );
                    break;
                case OptimusHEMCommand.GenerateReport:
                    try {
                        // ReportParams must be a direct child of the root; the break below leaves
                        // the switch, so a missing element gets no response.
                        XmlElement reportParams = (XmlElement)doc.DocumentElement.SelectSingleNode( "ReportParams" );
                        if (reportParams == null) {
                            Log.Message( "Error***** Couldn't find <ReportParams> element in GenerateReport command." );
                            break;
                        }

                        DateTime? startDate = ParseDateTime(reportParams.GetAttribute("StartDate"));
                        DateTime? endDate = ParseDateTime(reportParams.GetAttribute("EndDate"));
                        // An absent ReportType attribute gives an empty string, so int.Parse
                        // throws here and the catch below logs it without sending a response.
                        OptimusReportType reportType = (OptimusReportType)int.Parse(reportParams.GetAttribute("ReportType"));

                        // The <array> child of ReportParams is passed to Utility.Deserialize
                        // together with HandHistoryDataSource.Deserialize to build the list of
                        // sources to report on.
                        List<HandHistoryDataSource> dataSources = Utility.Deserialize( 
                            (XmlElement)reportParams.SelectSingleNode( "array" ), 
                            HandHistoryDataSource.Deserialize);

                        ProcessGenerateReport( cookie, startDate, endDate, reportType, dataSources );
                    } catch( Exception ex ) {
                        // Also catches failures thrown up from ProcessGenerateReport, such as an
                        // error reading HEM2 settings, so the whole report is abandoned with only
                        // a log entry.
                        Log.Message( ex, "GenerateReport command." );
                    }
                    break;
                case OptimusHEMCommand.GetAllUsers: {
                        // Unlike GenerateReport, this case has no try block; deserialization
                        // errors propagate to WorkerThreadProc, which logs them and sends no
                        // reply.
                        XmlElement conn = (XmlElement)doc.DocumentElement.SelectSingleNode( "DatabaseConnection" );
                        if( conn == null ) {
                            Log.Message( "Error***** Couldn't find <DatabaseConnection> element in GetAllUsers command." );
                            break;
                        }

                        DatabaseConnection connection = DatabaseConnection.Deserialize( conn );
                        ProcessGetAllUsers( connection, cookie );
                    }
                    break;
                case OptimusHEMCommand.TestDatabaseConnection: {
                        // Same shape as GetAllUsers; a failing test query is caught inside
                        // ProcessTestDatabaseConnection and reported back as text.
                        XmlElement conn = (XmlElement)doc.DocumentElement.SelectSingleNode( "DatabaseConnection" );
                        if( conn == null ) {
                            Log.Message( "Error***** Couldn't find <DatabaseConnection> element in TestDatabaseConnection command." );
                            break;
                        }

                        DatabaseConnection connection = DatabaseConnection.Deserialize( conn );
                        ProcessTestDatabaseConnection( connection, cookie );
                    }
                break;
            }
        }

        }

        /// <summary>
        /// Treats the database as HEM1 when a query on postflopactions.streetactiontype_id
        /// succeeds; any exception, including a failed connection, yields false.
        /// </summary>
        private bool IsHEM1Database( DB.Connection db ) {
            try {
                DB.ExecuteScalar( db, "select streetactiontype_id from postflopactions limit 1" );
            } catch( Exception ) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same probe style for HEM2 using error_hands.pokersite_id; every caller tests HEM1 first,
        /// so a database passing both probes is handled as HEM1.
        /// </summary>
        private bool IsHEM2Database( DB.Connection db ) {
            try {
                DB.ExecuteScalar( db, "select pokersite_id from error_hands limit 1" );
            } catch( Exception ) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Lists every database on the default server and returns only those detected as HEM1 or
        /// HEM2, each with the default server's connection details.
        /// </summary>
        private void ProcessGetAllDatabases( int cookie ) {
            // pg_database lists every database on the server; those that are not HEM databases
            // fail both probes and are left out of the response.
            System.Data.DataRowCollection rows = DB.ExecuteTable( 
                DB.DefaultConnection, "select datname from pg_database");
            List<DatabaseConnection> allConnections = new List<DatabaseConnection>();
            foreach( System.Data.DataRow row in rows ) {
                string database_name = DB.Coalesce<string>(row["datname"]);
                // Each entry copies the default connection's server, port and credentials and
                // changes only the database name.
                DatabaseConnection connection = new DatabaseConnection {
                    server = DB.DefaultConnection.server,
                    port = DB.DefaultConnection.port,
                    username = DB.DefaultConnection.username,
                    password = DB.DefaultConnection.password,
                    database = database_name,
                };
                // The probe connection comes from DB.DefaultConnection.SetDatabase with this name;
                // a database matching neither probe is skipped.
                if ( IsHEM1Database( DB.DefaultConnection.SetDatabase( database_name ) ) ) {
                    connection.format = DatabaseConnectionFormat.HEM1;
                    allConnections.Add( connection );
                } else if( IsHEM2Database( DB.DefaultConnection.SetDatabase( database_name ) ) ) {
                    connection.format = DatabaseConnectionFormat.HEM2;
                    allConnections.Add( connection );
                }
            }
            Log.Message("Sending GetAllDatabasesResponse; {0} databases returned.", allConnections.Count );
            // Empty error text is sent even when no databases match; the receiver then gets an
            // empty <array>.
            SendArrayData( OptimusHEMCommand.GetAllDatabasesResponse, cookie ,"",
                allConnections.ToArray() );
        }

        private void ProcessTestDatabaseConnection( DatabaseConnection connection, int cookie ) {
            // Empty text means the test query succeeded; on failure the exception message plus a
            // trailing space is returned for display to the user.
            string errorMsgToUser = "";
            try {
                // Reading players serves as a connectivity check for both formats, since both user
                // queries below read the same table.
                DB.ExecuteScalar( connection.Connection, "select player_id from players limit 1" );
            }
            catch( Exception ex ) {
                errorMsgToUser = ex.Message + " ";
            }
            // Sent with no data element, through the SendData overload that passes null.
            SendData( OptimusHEMCommand.TestDatabaseConnectionResponse, cookie, errorMsgToUser );
        }

        private void ProcessGetAllUsers( DatabaseConnection connection, int cookie ) {
            List<OptimusUser> allUsers = null;
            string errorMsgToUser = "";
            // Format detection picks the query, because HEM1 and HEM2 name the site column
            // differently. A source matching neither gets an empty list and an error message
            // rather than an exception.
            if ( IsHEM1Database( connection.Connection ) ) {
                allUsers = ProcessGetAllUsersHEM1( connection, out errorMsgToUser );
            } else if( IsHEM2Database( connection.Connection ) ) {
                allUsers = ProcessGetAllUsersHEM2( connection, out errorMsgToUser );
            } else {
                allUsers = new List<OptimusUser>();
                Log.Message( "Unknown database connection format; cannot enumerate users; returning 0 users." );
                errorMsgToUser = "Not an HEM database";
            }
            // A partly filled list is still sent when a query fails midway, with 'Unexpected
            // error' as the text.
            SendArrayData( OptimusHEMCommand.GetAllUsersResponse, cookie, errorMsgToUser, allUsers.ToArray() );
        }

        /// <summary>
        /// Returns players with at least one cash hand, ordered by name; on any error it logs, sets
        /// errorText and returns whatever users were added before the failure.
        /// </summary>
        private List<OptimusUser> ProcessGetAllUsersHEM1( DatabaseConnection db, out string errorText ) {
            errorText = "";
            List<OptimusUser> allUsers = new List<OptimusUser>();
            try {
            System.Data.DataRowCollection users = DB.ExecuteTable( db.Connection, @"
select
	player_id,
	playername,
	site_id
from
	players
where
	cashhands > 0
order by
	playername
" );
                foreach( System.Data.DataRow user in users ) {
                    OptimusUser u = new OptimusUser();
                    u.name = DB.Coalesce<string>(user["playername"]);
                    // site_id is mapped straight onto PokerSiteType, so its values must match that
                    // enum's numbers, e.g. 2 for PokerStars.
                    u.pokerClient = DB.Coalesce<PokerSiteType>(user["site_id"]);
                    // userID travels as text; AddHandsHEM1 later parses it back to an int.
                    u.userID = DB.Coalesce<Int32>(user["player_id"]).ToString();
                    allUsers.Add( u );
                }
            }
            catch (Exception ex) {
                Log.Message (ex, "Getting all HEM1 users for database {0}", db.ToString());
                errorText = "Unexpected error";
            }
            return allUsers;
        }

        /// <summary>
        /// Same query as HEM1 except that the site column is pokersite_id; errors are handled the
        /// same way.
        /// </summary>
        private List<OptimusUser> ProcessGetAllUsersHEM2(DatabaseConnection db, out string errorText) {
            errorText = "";
            List<OptimusUser> allUsers = new List<OptimusUser>();
            try
            {
                System.Data.DataRowCollection users = DB.ExecuteTable(db.Connection, @"
select
	player_id,
	playername,
	pokersite_id
from
	players
where
	cashhands > 0
order by
	playername
");
                foreach (System.Data.DataRow user in users)
                {
                    OptimusUser u = new OptimusUser();
                    u.name = DB.Coalesce<string>(user["playername"]);
                    // Convert.ToInt32 throws on a database null, which stops the loop and leaves
                    // only the rows read so far in the list.
                    u.pokerClient = (PokerSiteType)Convert.ToInt32(user["pokersite_id"]);
                    u.userID = Convert.ToInt32(user["player_id"]).ToString();
                    allUsers.Add(u);
                }
            }
            catch (Exception ex)
            {
                Log.Message(ex, "Getting all HEM2 users for database {0}", db.ToString());
                errorText = "Unexpected error";
            }
            return allUsers;
        }

        //
        // XML Packaging
        //

        public static string XmlDocumentToString( XmlDocument doc, System.Text.Encoding encodingThatDoesntEmitBOM ) {
            // The encoding passed in sets both the bytes the writer produces and how they are
            // decoded back, so it must not emit a BOM or the returned string starts with one.
            System.IO.MemoryStream mem = new System.IO.MemoryStream();
            using( System.Xml.XmlTextWriter xmlTextWriter = new System.Xml.XmlTextWriter( mem, encodingThatDoesntEmitBOM ) ) {
                doc.Save( xmlTextWriter );
                // BaseStream is the same MemoryStream; disposing the writer closes it, but
                // MemoryStream.ToArray still returns the contents after close.
                mem = (System.IO.MemoryStream)xmlTextWriter.BaseStream;
            }
            return encodingThatDoesntEmitBOM.GetString( mem.ToArray() );
        }

        // T : IOptimusSerializable means 'T' must be derived from interface IOptimusSerializable.
        private void SendArrayData<T>(OptimusHEMCommand command, int cookie, string errorToShowUser, params T[] data) where T : IOptimusSerializable {
            // Builds the same <TB> envelope that incoming commands use, with Command, Cookie and
            // ErrorTextToShowUser attributes, and puts all items inside one <array> child. An
            // empty data array still produces an empty <array/>.
            XmlDocument doc = new XmlDocument();
            doc.LoadXml( @"<TB />" );
            // Command is written as its integer, e.g. GetAllUsersResponse becomes "1004"; the
            // cookie is echoed unchanged from the request.
            doc.DocumentElement.SetAttribute( "Command", ((int)command).ToString() );
            doc.DocumentElement.SetAttribute( "Cookie", cookie.ToString() );
            doc.DocumentElement.SetAttribute( "ErrorTextToShowUser", errorToShowUser );

            XmlElement ArrayElement = doc.CreateElement( "array" );
            foreach( T d in data ) {
                // The constraint on T lets each item be treated as IOptimusSerializable and
                // appended through its own Serialize.
                IOptimusSerializable serializable = d;
                ArrayElement.AppendChild( serializable.Serialize( doc ) );
            }
            doc.DocumentElement.AppendChild( ArrayElement );

            SendData( doc );
        }

        /// <summary>
        /// A null data argument produces the envelope alone; otherwise the single serialized
        /// element goes directly under &lt;TB&gt;, with no &lt;array&gt; wrapper.
        /// </summary>
        private void SendData( OptimusHEMCommand command, int cookie, string errorToShowUser, IOptimusSerializable data ) {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml( @"<TB />" );
            doc.DocumentElement.SetAttribute( "Command", ((int)command).ToString() );
            doc.DocumentElement.SetAttribute( "Cookie", cookie.ToString() );
            doc.DocumentElement.SetAttribute( "ErrorTextToShowUser", errorToShowUser );
            if (data != null) {
                doc.DocumentElement.AppendChild( data.Serialize( doc ) );
            }
            SendData( doc );
        }

        /// <summary>
        /// Shorthand for responses that carry only the error text.
        /// </summary>
        private void SendData( OptimusHEMCommand command, int cookie, string errorToShowUser ) {
            SendData( command, cookie, errorToShowUser, null );
        }

        private void SendData( XmlDocument doc ) {
            // the stupid UTF8 encoding emits a BOM in the string which messes with us on the other side.  So switch encoding to one that doesn't introduce BOM bytes.
            System.Text.UTF8Encoding encoding = new System.Text.UTF8Encoding( /*encoderShouldEmitUTF8Identifier=*/false );

            // The document is turned into a string and then back into bytes with the same BOM-free
            // UTF-8 encoding, so the bytes sent begin directly with the XML.
            string xmlString = XmlDocumentToString( doc, encoding );
            Log.PrivateMessage( "{0}", xmlString );


            // FindWindow with a null window name matches the first top-level window of the
            // listener class; the lookup is repeated on every send.
            IntPtr hwnd = Win32.FindWindow( ListenerClassName, null );
            // A missing listener means the response is lost; nothing is queued or retried.
            if (hwnd == IntPtr.Zero) {
                Log.Message("**** Unable to send data; the listener window was not found.");
                return;
            }
            SendCopyData( hwnd, encoding.GetBytes(xmlString));
        }

        /// <summary>
        /// Send data to an external window via WM_COPYDATA.
        /// </summary>
        private void SendCopyData( IntPtr hwnd, byte[] data ) {
            Win32.COPYDATASTRUCT cds;
            // cbData carries the exact byte count and no terminating zero is added, so the
            // receiver must rely on that length.
            cds.cbData = data.Length;
            // The payload is copied into unmanaged memory because WM_COPYDATA hands the receiver a
            // pointer to it.
            cds.lpData = Marshal.AllocHGlobal( data.Length );
            Marshal.Copy( data, 0, cds.lpData, data.Length );
            cds.dwData = (IntPtr)0;
            // SendMessage waits until the listener has handled the message, which is why the
            // buffer can be freed as soon as it returns.
            Win32.SendMessage( hwnd, Win32.WM_COPYDATA, IntPtr.Zero, ref cds );
            Marshal.FreeHGlobal( cds.lpData );
        }

        //
        // Report generation
        //

        public delegate void CloseDelegate();

        /// <summary>
        /// Commands from here to TrueBlueMan; may cause severals responses to be sent back to TrueBlueMan.
        /// </summary>
        private enum OptimusHEMCommand {
            Terminate = 1, // tell HEM1 to close itself.
            GetAllDatabases = 2, // Ask TB to send a list of all HEM1 databases installed.
            TestDatabaseConnection = 3, // Open connection to DB Server; test connectivity.
            GetAllUsers = 4, // Ask HEM1 to enumerate all users present in this database.
            GenerateReport = 5, // Generate an analysis report.

            // Responses to commands
            GetAllDatabasesResponse = 1000 + GetAllDatabases, // Result for GetAllDatabases
            /// <summary>
            /// Each response code is its request code plus 1000, e.g. TestDatabaseConnection 3 gets
            /// 1003; Terminate has no response.
            /// </summary>
            TestDatabaseConnectionResponse = 1000 + TestDatabaseConnection,
            GetAllUsersResponse = 1000 + GetAllUsers,
            GenerateReportResponse = 1000 + GenerateReport,
        }

        // Generate a PGSQL format date/time
        public static string ToPGSQLDate(DateTime dt)
        {
            // The quoted single quotes are emitted literally and the time part is dropped, so
            // 2010-03-05 14:30 becomes '2010-03-05', a date literal for SQL.
            return dt.ToString("\"'\"yyyy-MM-dd\"'\"");
        }

        /// <summary>
        /// Given a HEM1 database, adds rows of hands for all hands played by the given users.
        /// </summary>
        private void AddHandsHEM1( ref HandHistoryDatabase db, DateTime? startDate, DateTime? endDate, HandHistoryDataSource dataSource ) {
            try
            {
                // With no users there is nothing to select, so the source is skipped before any
                // query runs.
                if (dataSource.users.Count == 0)
                {
                    Log.Message("Data source has no users listed; ignoring.");
                    return;
                }
                List<string> listOfUserIds = new List<string>();
                foreach (OptimusUser user in dataSource.users)
                {
                    // Each ID passes through int.Parse, so only integer text reaches the IN list;
                    // a non-numeric ID throws and the catch abandons this source.
                    listOfUserIds.Add(int.Parse(user.userID).ToString());
                }
                string userIdList = string.Join(",", listOfUserIds.ToArray());
                string startsql = "";
                if (startDate.HasValue)
                {
                    // Both bounds come from ToPGSQLDate and so fall at midnight: a start of
                    // 2010-03-01 09:00 yields >= '2010-03-01', and an end of 2010-03-05 18:00
                    // yields < '2010-03-05'.
                    startsql = "and handtimestamp >= " + ToPGSQLDate(startDate.Value);
                }
                string endsql = "";
                if (endDate.HasValue)
                {
                    endsql = "and handtimestamp < " + ToPGSQLDate(endDate.Value);
                }
                using (new Log.ScopeMessage("Querying HEM1 database..."))
                {
                    // Returns one row per non-tournament cash hand of the listed players, with
                    // timestamp, net amount won and big blind.
                    string sql = string.Format(@"

-- get list of hands played
select
	--hh.pokerhand_id HandID,
	--p.player_id playerID,
	phckc.handtimestamp AS HandDateTime,
	phckc.netamountwon AS AmountWon,
	gt.bigblind AS BigBlind
from
	handhistories AS hh
	inner join playerhandscashkeycolumns AS phckc on phckc.pokerhand_id = hh.pokerhand_id
	inner join gametypes AS gt on phckc.gametype_id = gt.gametype_id
	inner join players AS p on phckc.player_id = p.player_id
where
	gt.istourney = false
	and p.player_id in ({0})
	{1}
	{2}

", userIdList, startsql, endsql);
                    //
                    // CAREFUL - column aliases are case sensitive.  Npgsql will silently make the returned columns
                    // lowercase so you'll get an exception when you use row[ "alias" ].  Use double quotes to indicate
                    // case sensitive quoted identifier.
                    //

                    System.Data.DataRowCollection results = DB.ExecuteTable(dataSource.connection.Connection, sql);
                    Log.Message("Adding {0} rows to in-memory db", results.Count);
                    Log.PrivateMessage("{0}", sql);
                    foreach (System.Data.DataRow row in results)
                    {
                        // The direct casts require the columns to come back as a timestamp and
                        // 32-bit integers; any other type throws, and hands added before that row
                        // stay in db.
                        DateTime whenPlayed = (DateTime)row["HandDateTime"];
                        int amountWon = (int)row["AmountWon"];
                        int bigBlind = (int)row["BigBlind"];

                        db.Add(new Hand(whenPlayed, amountWon, bigBlind));
                    }
                }
            } catch (Exception ex) {
                Log.Message (ex, "Getting hands for HEM1 database: " + dataSource.connection.ToString() );
            }
        }

        /// <summary>
        /// Given a line read out of HEM2 hands_by_date.csv, Parses that line XX and determines if the hand belongs in the database.
        /// If so, adds it to the database.
        /// </summary>
        private void AddHandsHEM2( 
            ref HandHistoryDatabase db,
            DateTime? startDate,
            DateTime? endDate,
            string line,
            Dictionary<int,int> bigBlindMap
        ) {
            // Fields used are 0 to 5 for year, month, day, hour, minute and second, 9 for the game
            // type id and 21 for the net amount won, so at least 22 fields are needed.
            string[] fields = line.Split(',');
            if (fields.Length < 22) {
                Log.Message( "*** ERROR Line contains {0} fields - cannot parse. {1}", fields.Length, line);
                return;
            }

            try {
                int gametype_id = int.Parse(fields[9]);

                // bigBlindMap holds only non-tournament game types, so tournament hands and
                // unknown game types are silently skipped here.
                if (!bigBlindMap.ContainsKey(gametype_id)) {
                    return;
                }

                DateTime when = new DateTime (
                    int.Parse(fields[0]), // year
                    int.Parse(fields[1]), // month
                    int.Parse(fields[2]), // day
                    int.Parse(fields[3]), // hour
                    int.Parse(fields[4]), // minute
                    int.Parse(fields[5]) ); // second

                // Both bounds are inclusive here and compared on full date and time, unlike the
                // HEM1 query, whose end bound is exclusive.
                if (startDate.HasValue && when < startDate.Value) {
                    return;
                }

                if (endDate.HasValue && when > endDate.Value) {
                    return;
                }

                Int32 netamountwon = int.Parse(fields[21]); // see hands_by_date.csv

                // all hands played by this player
                db.Add( new Hand(
                    when,
                    netamountwon,
                    bigBlindMap[gametype_id]
                ) );
            } catch( System.FormatException ) {
                // Non-numeric fields land here; an impossible date such as month 13 throws from
                // the DateTime constructor instead and is logged by the general catch below.
                Log.Message( "*** ERROR Line contains badly formatted fields - cannot parse. {0}", line);
            } catch( System.Exception ex ) {
                Log.Message( ex, "Parsing line: {0}", line );
            }
        }

        /// <summary>
        /// Adds all hands from all dates for the given HEM2 user to the in-memory database.
        /// </summary>
        private void AddHandsHEM2(
            ref HandHistoryDatabase db,
            DateTime? startDate,
            DateTime? endDate,
            DatabaseConnection conn,
            OptimusUser user,
            Dictionary<int,int> bigBlindMap,
            string databaseParentFolder
        ) {
            try {
                // Files are found by path: parent folder, database name, Players, the numeric site
                // id and the user name, e.g. parent\hem2db\Players\2\bob for a PokerStars user.
                int pokerClientID = (int)user.pokerClient;

                string basePath = System.IO.Path.Combine( databaseParentFolder, conn.database );
                basePath = System.IO.Path.Combine( basePath, "Players" );
                basePath = System.IO.Path.Combine( basePath, pokerClientID.ToString() );
                basePath = System.IO.Path.Combine( basePath, user.name );

                // A missing folder makes GetFiles throw; the catch logs it and this user
                // contributes no hands, while other users still run.
                foreach ( string hands_by_date_path in System.IO.Directory.GetFiles( basePath ) ) {
                    // Examine file name.

                    string filename = System.IO.Path.GetFileName( hands_by_date_path );
                    int year, month, day;
                    // Only files named as exactly eight digits in yyyyMMdd form are read, e.g.
                    // 20100305 is taken as 5 March 2010; other files are ignored.
                    if (filename.Length == 8 
                        && int.TryParse( filename.Substring(0, 4), out year )
                        && int.TryParse( filename.Substring(4, 2), out month )
                        && int.TryParse( filename.Substring(6, 2), out day ) ) {
                        // An impossible date such as 20101399 throws here and ends the scan of
                        // this user's remaining files.
                        DateTime dt = new DateTime(year,month,day);
                        if (startDate.HasValue) {
                            // The start test allows one extra day, so a file dated the day before
                            // startDate is still opened; the per-line check then applies the exact
                            // bound.
                            if (dt < startDate.Value.Subtract(TimeSpan.FromDays(1))) { // Hand timezones are sometimes wrong; risk dt being +1 hours out of accuracy.
                                continue;
                            }
                        }
                        // The file date is midnight, so a file dated on endDate's own day is still
                        // read and its lines are filtered one by one.
                        if (endDate.HasValue && dt > endDate.Value) {
                            continue; // skip
                        }

                        using( System.IO.StreamReader sr = new System.IO.StreamReader( hands_by_date_path, /*autoDetectEncoding=*/true ) ) {
                            string line;
                            while( (line = sr.ReadLine())!=null ) {
                                // Calls the per-line overload for each line; a bad line is logged
                                // and skipped without stopping the file.
                                AddHandsHEM2( ref db, startDate, endDate, line, bigBlindMap );
                            }
                        }
                    }
                }
            } catch( Exception ex ) {
                Log.Message( ex, "Getting hands for user " + user.name + " / "+ user.userID.ToString() + " for HEM2 database: " + conn.ToString() );
            }
        }

        // Given a HEM2 database, adds rows of hands for all hands played by the given users.
        private void AddHandsHEM2( ref HandHistoryDatabase db, DateTime? startDate, DateTime? endDate, HandHistoryDataSource dataSource ) {
            // Runs outside any try block, so a failure reading settings or game types here
            // propagates up and aborts the whole report.
            string databaseParentFolder = (string)DB.ExecuteScalar( dataSource.connection.Connection, "select value from settings where key='DatabaseParentFolder'" );

            Dictionary<int, int> gametypesBigBlinds = new Dictionary<int, int>();
            System.Data.DataRowCollection gametypesResults = DB.ExecuteTable( dataSource.connection.Connection, @"
select
	gametype_id,
	bigblindincents
from
	gametypes
where
	istourney = false
" );
            // Maps game type id to big blind in cents; tournament game types are left out, and
            // that is what filters tournament hands out in the line parser.
            foreach (System.Data.DataRow row in gametypesResults) {
                gametypesBigBlinds[Convert.ToInt32(row["gametype_id"])] = Convert.ToInt32(row["bigblindincents"]);
            }

            foreach( OptimusUser user in dataSource.users ) {
                AddHandsHEM2( ref db, startDate, endDate, dataSource.connection, user, gametypesBigBlinds, databaseParentFolder);
            }
        }

        /// <summary>
        /// Given a HEM1 or HEM2 database, adds rows of hands for all hands played by the given users.
        /// </summary>
        private void AddHands( ref HandHistoryDatabase db, DateTime? startDate, DateTime? endDate, HandHistoryDataSource dataSource ) {
            // Same probe order as elsewhere; a source matching neither format adds no hands and is
            // only logged.
            if ( IsHEM1Database( dataSource.connection.Connection ) ) {
                AddHandsHEM1( ref db, startDate, endDate, dataSource);
            } else if( IsHEM2Database( dataSource.connection.Connection ) ) {
                AddHandsHEM2( ref db, startDate, endDate, dataSource );
            } else {
                Log.Message( "Unknown data source - ", dataSource.connection.ToString() );
            }
        }

        /// <summary>
        /// Queries the given HEM database(s) for the results needed to construitt a recommended (start time/end time), (stop loss), or (hands played) recommendation.
        /// </summary>
        private void ProcessGenerateReport( int cookie, DateTime? startDate, DateTime? endDate, OptimusReportType reportType, List<HandHistoryDataSource> dataSources ) {
            using( new Log.ScopeMessage( "Generating a report" ) ) {
                // One in-memory database collects the hands of every source, so the report covers
                // all selected users together.
                HandHistoryDatabase db = new HandHistoryDatabase();

                foreach( HandHistoryDataSource dataSource in dataSources ) {
                    AddHands( ref db, startDate, endDate, dataSource );
                }

                ReportResponse response = new ReportResponse();

                // Sessions come from GetSessions using Constants.timeBetweenSessions; only their
                // count is reported here.
                response.sessionsAnalyzed = NoLinq.Count<Session>( db.GetSessions( Constants.timeBetweenSessions ) );
                response.handsAnalyzed = db.Count;
                List<string> userSourceServerStrings = new List<string>();
                foreach( HandHistoryDataSource dataSource in dataSources ) {
                    foreach ( OptimusUser u in dataSource.users ) {
                        // Builds the user list as name(client) entries joined with a comma and a
                        // space, one per user across all sources.
                        userSourceServerStrings.Add( 
                            string.Format( "{0}({1})",
                                u.name,
                                Utility.ToString( u.pokerClient ) ) );
                    }
                }

                response.userListString = string.Join( ", ", userSourceServerStrings.ToArray() );

                DateTime? earliestHand = null;
                DateTime? latestHand = null;
                // With no hands both values stay null, so the response then carries no earliest or
                // latest time.
                foreach (Hand hand in db) {
                    if (earliestHand == null || hand.whenPlayed < earliestHand.Value) {
                        earliestHand = hand.whenPlayed;
                    }
                    if (latestHand == null || hand.whenPlayed > latestHand.Value) {
                        latestHand = hand.whenPlayed;
                    }
                }

                response.earliestHand = earliestHand;
                response.latestHand = latestHand;

                // Only one recommendation field is set, chosen by report type: StopLossWin fills
                // stopLossWinRecommendation and the other two fill singleRecommendation. Any other
                // type is logged and the response goes out with no recommendation.
                switch (reportType)
                {
                    case OptimusReportType.StopLossWin:
                        response.stopLossWinRecommendation = Algorithm.Analyze_StopLossWin(db);
                        break;
                    case OptimusReportType.StopHands:
                        response.singleRecommendation = Algorithm.Analyze_StopHandsPlayed(db);
                        break;
                    case OptimusReportType.StopTime:
                        response.singleRecommendation = Algorithm.Analyze_StopSecondsPlayed(db);
                        break;
                    default:
                        Log.Message("Unknown report type {0}", reportType.ToString());
                        break;
                }
                // The run time is recorded in UTC, while the requested bounds are echoed back
                // unchanged.
                response.dateWhenRun = DateTime.UtcNow;
                response.reportType = reportType;
                response.startDate = startDate;
                response.endDate = endDate;

                // The report response carries empty error text; failures before this point send
                // nothing.
                SendData(OptimusHEMCommand.GenerateReportResponse, cookie, "", response);
            }
        }
    }
}
