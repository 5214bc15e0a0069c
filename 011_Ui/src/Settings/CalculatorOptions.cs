namespace Settings
{
    /// <summary>
    /// Holds the calculator's settings as plain fields; every reader shares the one object kept in
    /// Instance.
    /// </summary>
    internal class CalculatorOptions
    {
        internal static CalculatorOptions Instance;

        public bool isLoaded;
        internal bool showHints;
        internal bool isVerbose;
        internal int iterationCount;
        internal bool autoRun;
        internal bool showPercentages;
        internal bool useFastMode;
        internal bool saveHistory;
        internal int maxThreads;
        internal string defaultFolder;
        internal bool showButton;

        /// <summary>
        /// Creating Instance here means it exists before any member of the class is first used.
        /// </summary>
        static CalculatorOptions()
        {
            Instance = new CalculatorOptions();
        }
    }
}
