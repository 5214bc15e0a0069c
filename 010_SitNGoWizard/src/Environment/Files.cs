/*
 * Builds paths for temporary, hand-rank, hand-history and options files under the application's
 * data folders, and compares two text files or readers line by line, reporting where they first
 * differ.
 */
namespace SitNGoWizard.Environment {
    using System;
    using System.IO;
    using SitNGoWizard.Utilities;

    public class Files {
        /// <summary>
        /// Starts at zero and is shared by every read of NextTempFileName.
        /// </summary>
        private static int s_tempFileCounter;


        public static string NextTempFileName {
            get {
                // Each read of this property advances the counter: the first read gives TempFile0,
                // the next TempFile1.
                return Path.Combine(Folders.AppDataSitNGoWizardFolder, string.Format("TempFile{0}", s_tempFileCounter++));
            }
        }

        public static string HandRanksFile {
            get {
                return Path.Combine(SWSettingsManager.Instance.FolderProvider.AppDataFolder, "HandRanks.dat");
            }
        }

        public static string HandHistoryEditorFile {
            get {
                return Path.Combine(Folders.HandHistoryEditorDataFolder, "HandHistory.txt");
            }
        }


        public static bool FilesAreEqual(string file1, string file2) {
            int diffLineNumber = 0;
            return FilesAreEqual(file1, file2, ref diffLineNumber);
        }

        /// <summary>
        /// Both readers stay open only for the comparison and are disposed afterwards.
        /// </summary>
        public static bool FilesAreEqual(string file1, string file2, ref int diffLineNumber) {
            bool areEqual = true;
            diffLineNumber = 0;
            using (StreamReader sr1 = new StreamReader(file1)) {
                using (StreamReader sr2 = new StreamReader(file2)) {
                    areEqual = SteamsAreEqual(sr1, sr2, ref diffLineNumber);
                }
            }
            return areEqual;
        }

        /// <summary>
        /// Returns true only when both readers hold the same lines and end together; two empty
        /// readers compare equal with diffLineNumber 0.
        /// </summary>
        public static bool SteamsAreEqual(StreamReader sr1, StreamReader sr2, ref int diffLineNumber) {
            bool areEqual = true;
            diffLineNumber = 0;
            int lineNumber = 0;
            string file1Line = sr1.ReadLine();
            string file2Line = sr2.ReadLine();
            while (file1Line != null && file2Line != null) {
                lineNumber++;
                if (file1Line != file2Line) {
                    areEqual = false;
                    diffLineNumber = lineNumber;
                    break;
                }
                file1Line = sr1.ReadLine();
                file2Line = sr2.ReadLine();
            }
            // If one reader ends early, diffLineNumber is the count of matching lines: three lines
            // against the same first two gives 2.
            if (file1Line != null || file2Line != null) {
                diffLineNumber = lineNumber;
                areEqual = false;
            }
            return areEqual;
        }


        public static string GetOptionsFilePath(string optionsName) {
            // An optionsName of "Table" gives Table.xml.
            return Path.Combine(Folders.AppDataSitNGoWizardFolder, optionsName + ".xml");
        }
        
    } // End of Files
} // End of namespace
