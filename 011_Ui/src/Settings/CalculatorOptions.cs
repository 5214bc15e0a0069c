/*
 * Keeps calculator settings in one shared object and moves four of them to and from the Options
 * section of an INI file. The static constructor creates Instance before the type is first used.
 * Load overwrites fields from the file and sets isLoaded, and Save writes the same four keys back.
 * Fields such as showHints or autoRun are neither read nor written by these two methods.
 */
using System;
using IniFiles;

namespace Settings
{
    internal class CalculatorOptions
    {
        /// <summary>
        /// Created by the static constructor before the type is first used.
        /// </summary>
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
        /// Reads the options from the INI file at path; a key that is missing keeps its value.
        /// The INI calls go to kernel32, so this works on Windows only.
        /// </summary>
        internal void Load(string path)
        {
            IniFile ini = new IniFile(path);
            // A missing or non-numeric value makes TryParse give 0, which the next lines treat as
            // absent. For example, iterationCount=abc, 0 or -5 all leave the current count
            // unchanged.
            int.TryParse(ini.ReadValue("Options", "iterationCount"), out int iterations);
            int.TryParse(ini.ReadValue("Options", "maxThreads"), out int threads);
            this.iterationCount = iterations > 0 ? iterations : this.iterationCount;
            this.maxThreads = threads > 0 ? threads : this.maxThreads;
            // Only the exact text True turns fast mode on. False, lowercase true or a missing key
            // keep the current value, so the file can never switch it off. Save writes
            // bool.ToString, which gives True or False, so its output reads back here.
            this.useFastMode = ini.ReadValue("Options", "useFastMode") == "True" || this.useFastMode;
            // Assigned whatever ReadValue returns, with no fallback to the current value.
            this.defaultFolder = ini.ReadValue("Options", "defaultFolder");
            this.isLoaded = true;
        }

        internal void Save(string path)
        {
            IniFile ini = new IniFile(path);
            ini.WriteValue("Options", "iterationCount", this.iterationCount.ToString());
            ini.WriteValue("Options", "maxThreads", this.maxThreads.ToString());
            ini.WriteValue("Options", "useFastMode", this.useFastMode.ToString());
            // A null folder is written as an empty value.
            ini.WriteValue("Options", "defaultFolder", this.defaultFolder ?? "");
        }

        static CalculatorOptions()
        {
            Instance = new CalculatorOptions();
        }
    }
}
