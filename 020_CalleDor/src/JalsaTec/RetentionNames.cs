using System.Collections.Generic;
using CalleDor._5;
using CalleDor._5.Step_1.Simple;

namespace JalsaTec
{
    // RetentionLogic is the renamed copy of CalleDor._5.StepInfo's leak lists; these are its names for StepInfo's records and file calls.
    internal class Leak : Step1SimpleViewLeak
    {
        internal Leak() : base(true) { }
        internal string getLeakName() => LeakName;
        internal void parseLeakNameFromInt(string name) => LeakName = name;
        internal ref double value => ref BB100;
        internal ref double extraInfo => ref OldBB100;
        internal ref int chanceToOccur => ref SampleSize;
        internal ref int totalTimesDetected => ref StepNo;
        internal List<string> hands { get => AdviceNBs; set => AdviceNBs = value; }
    }

    internal static class Cryptographer
    {
        internal static string UltraBasicKey => ConfigReader.MyKey;
        internal static string decryptFileToString(string path, string key) => ConfigReader.DecryptFile(path, key);
        internal static void encryptToFile(string path, string xml) => ConfigReader.EncryptFile(path, xml);
    }

    partial class RetentionLogic
    {
        // Names and attributes as StepInfo writes them; the hands are split on ',' when read back.
        const string this_region = "en-US", LEAK_RETENTION_LOCATION = "Config", LEAK_RETENTION_HANDS_DELIMITER = ",";
        const string LEAK_RETENTION_6MAX_CASH = "_6Max", LEAK_RETENTION_FULLRING_CASH = "FR", LEAK_RETENTION_6MAX_DIRECTORY = "SixMax", LEAK_RETENTION_FULLRING_DIRECTORY = "FullRing";
        const string LEAK_RETENTION_GAMES = "Stake", LEAK_RETENTION_GAME_DIRECTORY = LEAK_RETENTION_GAMES, LEAK_RETENTION_GAME_NAME = "name";
        const string LEAK_RETENTION_LEAKS = "SimpleLeaksPositions", LEAK_RETENTION_LEAK = "Leak", LEAK_RETENTION_LEAK_TYPE = "SimpleViewLeaks", LEAK_RETENTION_LEAK_NAME = "name";
        const string LEAK_RETENTION_LEAK_VALUE = "bb100", LEAK_RETENTION_LEAK_CHANCEOCCUR = "SampleSize", LEAK_RETENTION_LEAK_EXTRA = "oldBb100", LEAK_RETENTION_LEAK_HANDS = "advice";
        // Setting names stand as their own names; their default values are read by nothing and are not in the code, so they stay empty.
        const string LOADING_TIME = "LOADING_TIME", ASKFORKEEP = "ASKFORKEEP", NOTRACK = "NOTRACK", VCMC_LIMIT = "VCMC_LIMIT", APCF_LIMIT = "APCF_LIMIT";
        const string DONTMISPELL = "DONTMISPELL", DONTEVERCHECK = "DONTEVERCHECK", CHK_OPENPLAY = "CHK_OPENPLAY", FOLD_PREFLOP = "FOLD_PREFLOP";
        const string DEFAULT_SYSTEM_STARTUP_TIME = "", DEFAULT_ASK_FOR_KEEP_LEAK = "", DEFAULT_ALL_HANDS = "", DEFAULT_VCMC_LIMIT = "", DEFAULT_APCF_LIMIT = "";
        const string DEFAULT_CORRECT_MISPELLINGS = "", DEFAULT_OPENED_PUSH_CHECK = "", DEFAULT_PREFLOP_FOLD_AFTER_RAISE = "";
    }
}
