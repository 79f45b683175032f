/*
 * Reads or creates the settings, then turns each path argument into an HTML output entry, sorts
 * the entries and prints one tab-separated row per file. Each `.csproj` is linked to the most
 * recent `.sln` argument before it, and each `.cs` to the most recent `.csproj`, so argument order
 * decides containment. Three collections share the `OutputFileContainer` created for each path:
 * the list to sort, and two dictionaries that hold its substitution values and its container.
 * Settings are written back only when flagged, which always happens when the file did not exist.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;

namespace CoDocker.Example
{
    /// <summary>
    /// Lists the HTML output files for the given solution, project and source files, sorted by
    /// name, with the settings kept in a settings file.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Needs the settings file plus at least one path, so one argument alone also returns
            // 1.
            if (args.Length < 2)
            {
                Console.WriteLine("Usage: CoDocker.Example <settings-file> <path>...");
                return 1;
            }

            string settingsFile = args[0];
            DataContractSerializer serializer = new DataContractSerializer(typeof(ApplicationExplicitSettings));
            ApplicationExplicitSettings settings;
            // When the file exists, whether it is saved again depends on the
            // `SettingsNeedToBeSaved` value it was read with.
            if (File.Exists(settingsFile))
            {
                using (FileStream stream = File.OpenRead(settingsFile))
                {
                    settings = (ApplicationExplicitSettings)serializer.ReadObject(stream);
                }
            }
            else
            {
                settings = new ApplicationExplicitSettings();
                settings.ResetToDefaults();
                settings.SettingsNeedToBeSaved = true;
            }

            List<OutputFileContainer> outputFiles = new List<OutputFileContainer>();
            Dictionary<OutputFileContainer, SubstitutionValueContainer> values = new Dictionary<OutputFileContainer, SubstitutionValueContainer>();
            Dictionary<OutputFileContainer, File_Base> containers = new Dictionary<OutputFileContainer, File_Base>();
            // These track the latest solution and project seen, so `.cs` and `.csproj` arguments
            // that come before any parent get a null parent.
            File_SLN lastSolution = null;
            File_CSPROJ lastProject = null;

            for (int i = 1; i < args.Length; i++)
            {
                string sourcePath = args[i];
                string fileName = Path.GetFileName(sourcePath);
                File_Base file;
                File_Base container = null;
                InputFileTypeEnum inputFileType;
                string title;

                // `ToLower` makes the match case-insensitive, so `App.SLN` is taken as a solution.
                switch (Path.GetExtension(sourcePath).ToLower())
                {
                    case ".sln":
                        inputFileType = InputFileTypeEnum.INPUTFILETYPE_SLN;
                        lastSolution = new File_SLN(sourcePath);
                        file = lastSolution;
                        title = settings.TitleSLNCode;
                        break;
                    case ".csproj":
                        inputFileType = InputFileTypeEnum.INPUTFILETYPE_CSPROJ;
                        lastProject = new File_CSPROJ(sourcePath, lastSolution);
                        file = lastProject;
                        // `SLNContainer` is the solution passed to the constructor, null when no
                        // `.sln` came earlier.
                        container = lastProject.SLNContainer;
                        title = settings.TitleCSProjCode;
                        break;
                    case ".cs":
                        inputFileType = InputFileTypeEnum.INPUTFILETYPE_CS;
                        File_CS sourceFile = new File_CS(sourcePath, lastProject);
                        file = sourceFile;
                        container = sourceFile.CSPROJContainer;
                        title = settings.TitleCSCode;
                        break;
                    default:
                        Console.WriteLine("Skipped " + sourcePath + ": unknown file type");
                        // `continue` skips the rest of the loop, so an unknown file gets no entry
                        // in the list or in either dictionary.
                        continue;
                }
                // If `LastHTMLOutputDirectory` is `/out` and the extension prints as HTML,
                // `Program.cs` maps to `/out/Program.cs.html`.
                file.HTMLFilePathAndName = Path.Combine(settings.LastHTMLOutputDirectory, fileName + "." + settings.OutputFileExtension.ToString().ToLower());

                SubstitutionValueContainer substitutionValues = new SubstitutionValueContainer(inputFileType, file);
                substitutionValues.Title = title;

                // The enum name, such as `INPUTFILETYPE_CS`, is used as the include-type text
                // printed in the third column.
                OutputFileContainer outputFile = new OutputFileContainer(inputFileType.ToString(), file.HTMLFilePathAndName, fileName, file.SourceFilePathAndName);
                outputFiles.Add(outputFile);
                values[outputFile] = substitutionValues;
                containers[outputFile] = container;
            }

            // `ModelTests` shows that this sort orders entries by display name, so argument order
            // does not carry into the output.
            outputFiles.Sort();
            foreach (OutputFileContainer outputFile in outputFiles)
            {
                File_Base container = containers[outputFile];
                // Columns are display name, HTML path, include type, title, then the containing
                // file's name, or "-" for a solution or a file with no parent.
                Console.WriteLine(outputFile.FileDisplayName + "\t" + outputFile.HtmlOutputFileName + "\t" + outputFile.IncludeType
                    + "\t" + values[outputFile].Title + "\tin: " + (container == null ? "-" : Path.GetFileName(container.SourceFilePathAndName)));
            }

            if (settings.SettingsNeedToBeSaved)
            {
                using (FileStream stream = File.Create(settingsFile))
                {
                    serializer.WriteObject(stream, settings);
                }
                Console.WriteLine("Settings saved to " + settingsFile);
            }
            return 0;
        }
    }
}
