using Activation2;

namespace Connections
{
    // Connection details of the host program (the values themselves sit in ConnectionSettings).
    internal class ConnectionDetails
    {
    }
}

// The host database's connection values (host, user, password, database, application name), filled by Mainf.LoadDatabaseConfig.
internal static class ConnectionSettings
{
    internal static string Host = "127.0.0.1", UserName = "postgres", Password = "", Database = "", ApplicationName = "LeakBuster";
    internal static bool NeverClear;

    internal static bool Registered => AppState.GetIsActive();

    internal static void SetNeverClear(bool value) => NeverClear = value;
    internal static void WriteLog(string text) => ElbeNex.Logger.LogMessage(text);
}
