/*
 * Holds process-wide static text for configurations, HUD layouts, reports and filters, along with
 * matching file-name fields and two tables of doubles, and installs one of two configuration texts
 * as an XML file. InstallHUD is the only method. Its boolean flag selects both the source string
 * and the output file name. It then parses that string as XML and saves it under a relative Config
 * folder. The fields must already hold their text before InstallHUD runs. An empty or malformed
 * source makes the method return false instead of writing a file.
 */
namespace CalleDor._
{
    using Calledor;
    using System;
    using System.Windows.Forms;
    using System.Xml;

    internal static class Filters
    {
        /// <summary>
        /// Two-dimensional tables with no size fixed here. They stay null until something assigns
        /// them, so indexing them earlier throws.
        /// </summary>
        internal static double[,] FiltersOptimalValues_6Max;
        internal static double[,] FiltersOptimalValues_FR;

        /// <summary>
        /// Of the string fields, only config01 and config02 are read in this file, and they are
        /// parsed as XML text. The _File and _OLD fields are not used here.
        /// </summary>
        public static string config01_File;
        public static string config01_OLD;
        public static string config01;
        public static string config02_File;
        public static string config02_OLD;
        public static string config02;
        public static string config03_File;
        public static string config03;
        public static string config04_File;
        public static string config04;
        public static string Hud01;
        public static string Hud02;
        public static string Hud03;
        public static string Hud04;
        public static string Hud01_File;
        public static string Hud02_File;
        public static string Hud03_File;
        public static string Hud04_File;
        /// <summary>
        /// These arrays are never filled in this file and start as null.
        /// </summary>
        public static string[] configs;
        public static string[] configsFile;
        public static string[] Huds;
        public static string[] HudsFile;
        
        public static string Report1_File;
        public static string Report1;
        public static string Report2_File;
        public static string Report2;
        public static string Report3_File;
        public static string Report3;
        public static string Report4_File;
        public static string Report4;
        public static string[] reports;
        public static string[] reports_Files;
        public static string Filter01_File;
        public static string Filter01;
        public static string Filter02_File;
        public static string Filter02;
        public static string Filter03_File;
        public static string Filter03;
        public static string Filter04_File;
        public static string Filter04;
        public static string Filter05_File;
        public static string Filter05;
        public static string Filter06_File;
        public static string Filter06;
        public static string Filter07_File;
        public static string Filter07;
        public static string Filter08_File;
        public static string Filter08;
        public static string Filter09_File;
        public static string Filter09;
        public static string Filter10_File;
        public static string Filter10;
        public static string Filter11_File;
        public static string Filter11;
        public static string Filter12_File;
        public static string Filter12;
        public static string Filter13_File;
        public static string Filter13;
        public static string Filter14_File;
        public static string Filter14;
        public static string Filter15_File;
        public static string Filter15;
        public static string Filter16_File;
        public static string Filter16;
        public static string Filter17_File;
        public static string Filter17;
        public static string Filter18_File;
        public static string Filter18;
        public static string Filter19_File;
        public static string Filter19;
        public static string Filter20_File;
        public static string Filter20;
        public static string Filter21_File;
        public static string Filter21;
        public static string Filter22_File;
        public static string Filter22;
        public static string Filter23_File;
        public static string Filter23;
        public static string Filter24_File;
        public static string Filter24;
        public static string Filter25_File;
        public static string Filter25;
        public static string Filter26_File;
        public static string Filter26;
        public static string Filter27_File;
        public static string Filter27;
        public static string Filter28_File;
        public static string Filter28;
        public static string Filter29_File;
        public static string Filter29;
        public static string Filter30_File;
        public static string Filter30;
        public static string Filter31_File;
        public static string Filter31;
        public static string Filter32_File;
        public static string Filter32;
        public static string Filter33_File;
        public static string Filter33;
        public static string Filter34_File;
        public static string Filter34;
        public static string Filter35_File;
        public static string Filter35;
        public static string Filter36_File;
        public static string Filter36;
        public static string Filter37_File;
        public static string Filter37;
        public static string Filter38_File;
        public static string Filter38;
        public static string Filter39_File;
        public static string Filter39;
        public static string Filter40_File;
        public static string Filter40;
        public static string Filter41_File;
        public static string Filter41;
        public static string Filter42_File;
        public static string Filter42;
        public static string Filter43_File;
        public static string Filter43;
        public static string Filter44_File;
        public static string Filter44;
        public static string Filter45_File;
        public static string Filter45;
        public static string Filter46_File;
        public static string Filter46;
        public static string Filter47_File;
        public static string Filter47;
        public static string Filter48_File;
        public static string Filter48;
        public static string Filter49_File;
        public static string Filter49;
        public static string Filter50_File;
        public static string Filter50;
        public static string Filter51_File;
        public static string Filter51;
        public static string Filter52_File;
        public static string Filter52;
        public static string[] filters;
        public static string[] filters_Files;
        /// <summary>
        /// Returns true only when the registration check passes and the chosen XML text parses and
        /// saves. Every other path, including any exception, yields false.
        /// </summary>
        public static bool InstallHUD(bool is6Max)
        {
            try
            {
                // The flag picks the output base name. For example, true gives
                // Config\leakbustersixmax.xml.
                string file = is6Max ? "leakbustersixmax" : "leakbusterfullring";
                // The check runs before any parsing or disk access, so an unregistered state
                // leaves the existing file untouched.
                if (!GlobalClass.Registered)
                {
                    return false;
                }
                XmlDocument document = new XmlDocument();
                // The pairing is crosswise to the field numbering. A true flag reads config02 and
                // a false flag reads config01.
                string xml = is6Max ? config02 : config01;
                // Parsing first means text that is not well-formed XML throws here, before
                // anything is written, and the catch turns that into false.
                document.LoadXml(xml);
                // The path is relative, so it resolves against the process's current directory
                // rather than the executable's folder. An existing file of that name is replaced.
                // If the Config folder does not exist, Save throws and the method returns false.
                document.Save(@"Config\" + file + ".xml");
                return true;
            }
            catch (Exception)
            {
            }
            // Reached only through the catch block above. The caller gets false with no detail
            // about which step failed.
            return false;
        }
    }
}
