/*
 * Holds process-wide state in static fields: the application directory and the file paths built
 * from it, player identity and several on/off flags. The static constructor sets the flags false
 * and builds AppDirectory and three file paths before any member is used. Other paths stay null
 * until they are assigned. Most flags are plain get/set pairs with no checks.
 */
namespace auL0yfkn8gU3eFM0Zjd
{
  using System.Reflection;
  using System.Runtime.CompilerServices;
  using static CalleDor._5.LeakBusterModule;
  using Leaks;
  using System.Collections.Concurrent;
  internal static class AppGlobals
  {
    public static bool Initialized;
    private static bool registered;
    private static bool isEnabled;
    public static string UserDataPath;
    public static string BackupPath;
    public static string TempPath;
    public static string CachePath;
    public static string ExportPath;
    public static string AppDirectory;
    public static string ConfigFilePath;
    public static string LogFilePath;
    public static string SaveFilePath;
    public static bool IsFlagA;
    public static bool IsFlagB;
    public static bool IsOffline;
    private static string playerId;
    [MethodImpl(MethodImplOptions.NoInlining)]
    [SpecialName]
    public static string GetPlayerId()
    {
      return playerId;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    [SpecialName]
    public static void SetPlayerId(string value)
    {
      playerId = value;
    }
    /// <summary>
    /// The getter reads the current player from ModuleHost and ignores the backing field. The
    /// setter writes playerId, which GetPlayerId returns, so a value that is set is not read back
    /// by this property.
    /// </summary>
    public static string CurrentPlayerID { [MethodImpl(MethodImplOptions.NoInlining)] get { return ModuleHost.CurrentPlayer.Player_ID.ToString(); } [MethodImpl(MethodImplOptions.NoInlining)] set { playerId = value; } }
    private static bool isUnlocked;
    [MethodImpl(MethodImplOptions.NoInlining)]
    [SpecialName]
    public static bool GetIsUnlocked()
    {
      return isUnlocked;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    [SpecialName]
    public static void SetIsUnlocked(bool value)
    {
      isUnlocked = value;
    }
    public static bool Registered { [MethodImpl(MethodImplOptions.NoInlining)] get { return registered; } [MethodImpl(MethodImplOptions.NoInlining)] set { registered = value; } }
    [MethodImpl(MethodImplOptions.NoInlining)]
    [SpecialName]
    public static bool GetIsEnabled()
    {
      return isEnabled;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    [SpecialName]
    public static void SetIsEnabled(bool value)
    {
      isEnabled = value;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    static AppGlobals()
    {
      {
        (Initialized) = (false);
        (registered) = (false);
        (isEnabled) = (false);
        // The directory of the executing assembly, which LeakEntry uses to locate its grouping
        // file.
        AppDirectory = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        // Each path appends a string-table suffix directly to AppDirectory, so any separator must
        // come from the suffix.
        ConfigFilePath = AppDirectory + Support.StringTable.Get(292974);
        LogFilePath = AppDirectory + Support.StringTable.Get(292992);
        SaveFilePath = AppDirectory + Support.StringTable.Get(293010);
        (IsOffline) = (false);
        (isUnlocked) = (false);
      }
    }
  }
}
