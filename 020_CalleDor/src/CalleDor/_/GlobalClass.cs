/*
 * Holds process-wide static settings that the rest of the application reads and writes. These
 * include the database connection parts used by PostgresConnection, file paths beside the
 * executable, license-tier flags and the current player's identity. Every member is static, and
 * the properties are plain get/set wrappers, so any caller can change the values at any time.
 */
using System.IO;
using System.Windows.Forms;
using System.Media;

using Custom_Code;
using DevComponents.DotNetBar.Controls;
using DeployLX.Licensing.v5;

using System.Reflection;
using System.Reflection.Emit;
using CalleDor._5;

namespace CalleDor._
{
    static class GlobalClass
    {
        private static bool m_Reg = false;
        private static bool m_Pro = false;
        private static bool m_Standard = false;
        /// <summary>
        /// These must be assigned before a PostgresConnection is constructed, because its
        /// constructor concatenates them into the connection string. Database must also be
        /// non-null, since the constructor calls Replace on it.
        /// </summary>
        public static string HostName, Port, UserId, Pass, Database;
        public static bool AdvancedLogging = false;
        /// <summary>
        /// This is the directory of the executing assembly, and the paths below are built from it.
        /// It must stay declared above them, because static field initializers run in textual
        /// order.
        /// </summary>
        public static string AppPath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
        public static string RegFile = AppPath + "\\Lb.dat";
        public static string RegFileC = AppPath + "\\Lb.$$$";
        public static string RegFileCRename = AppPath + "\\LbBAK.$$$";
        public static bool TmpRegistered, TmpIsPro;
        public static bool IsTesting = false;

        private static string playerIDQueryString;
        public static string PlayerIDQueryString
        {
            get { return playerIDQueryString; }
            set { playerIDQueryString = value; }
        }

        public static string CurrentPlayerID {
            // The value is read live from the poker manager on each access instead of from a
            // stored field.
            get { return LeakBusterModule.PokerManager.CurrentPlayer.Player_ID.ToString(); }
            set { playerIDQueryString = value; }
        }

        private static bool playerIsOptimized = false;
        public static bool PlayerIsOptimized
        {
            get { return playerIsOptimized; }
            set { playerIsOptimized = value; }
        }

        public static bool Registered
        {
            get { return m_Reg; }
            set { m_Reg = value; }
        }

        public static bool IsPro
        {
            get { return m_Pro; }
            set { m_Pro = value; }
        }

        public static bool IsStandard
        {
            get { return m_Standard; }
            set { m_Standard = value; }
        }

    }
}
