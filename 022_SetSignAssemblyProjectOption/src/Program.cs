/*
 * Switches the SignAssembly setting on or off in selected project files. The first argument picks
 * the value, and the program then finds every .csproj file under a folder four levels above the
 * running executable. It rewrites only those whose file names match one of a fixed list of project
 * names.
 */
using System;
using System.Linq;
using System.Reflection;
using System.IO;

namespace SetSignAssemblyProjectOption
{
    class Program
    {

        #region Private Fields

        /// <summary>
        /// Matched as case-insensitive substrings of the project file name, so one entry can select
        /// several files.
        /// </summary>
        private static string[] projectsToUpdate =
        {
            "ColorPicker",
            "HMLicense",
            "HoldemManager.Infrastructure.Logging",
            "HoldemManager.Licensing"
        };

        #endregion

        #region Private Methods

        static void Main(string[] args)
        {
            if (args == null || 0 == args.Length)
                return;

            // Any first argument containing "true" in any letter case turns signing on, and
            // anything else, such as "no", turns it off.
            var sign = args[0].ToLower().Contains("true");
            var projectFilesLocation = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), @"..\..\..\..\"));
            var projectFiles = Directory.GetFiles(projectFilesLocation, "*.csproj", SearchOption.AllDirectories);

            foreach (var projectFile in projectFiles)
            {
                if (projectsToUpdate.Where(p => Path.GetFileNameWithoutExtension(projectFile).ToLower().Contains(p.ToLower())).Select(p => 0).Count() > 0)
                {
                    var projectFileContent = File.ReadAllText(projectFile);
                    // Only the exact lowercase opposite value is replaced, so files that already
                    // hold the target value or lack the element are never rewritten.
                    var textToReplace = "<SignAssembly>" + (!sign).ToString().ToLower() + "</SignAssembly>";

                    if (projectFileContent.Contains(textToReplace))
                    {
                        var replaceWithText = "<SignAssembly>" + sign.ToString().ToLower() + "</SignAssembly>";
                        projectFileContent = projectFileContent.Replace(textToReplace, replaceWithText);
                        // The file is deleted and then written again with the edited text.
                        File.Delete(projectFile);
                        File.WriteAllText(projectFile, projectFileContent);
                    }
                }
            }
        }

        #endregion

    }
}
