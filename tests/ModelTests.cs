/*
 * Checks the model types with small in-memory examples and no file access. A source file reaches
 * its project and that project's solution. Substitution values come either from a file object or
 * from two paths. Null text reads back as empty strings, and output entries sort by display name.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace CoDocker.Tests
{
    public class ModelTests
    {
        [Fact]
        public void SourceFileReachesItsProjectAndSolution()
        {
            File_SLN solution = new File_SLN("/src/App.sln");
            File_CSPROJ project = new File_CSPROJ("/src/App/App.csproj", solution);
            // This overload also sets the HTML path, which the two-argument form used at the end
            // leaves for the caller to set.
            File_CS source = new File_CS("/src/App/Program.cs", "/out/Program.cs.html", project);

            // `Same` checks reference identity, so the solution is stored as given, not copied.
            Assert.Same(solution, source.CSPROJContainer.SLNContainer);
            Assert.Equal("/src/App/App.csproj", source.CSPROJContainer.SourceFilePathAndName);
            Assert.Equal("/src/App.sln", source.CSPROJContainer.SLNContainer.SourceFilePathAndName);
            Assert.Equal("/out/Program.cs.html", source.HTMLFilePathAndName);
            // A source file built with no project has no container.
            Assert.Null(new File_CS("/src/Loose.cs", null).CSPROJContainer);
        }

        [Fact]
        public void SubstitutionValuesComeFromFileOrPaths()
        {
            File_CS source = new File_CS("/src/Program.cs", "/out/Program.cs.html", null);
            SubstitutionValueContainer fromFile = new SubstitutionValueContainer(InputFileTypeEnum.INPUTFILETYPE_CS, source);
            fromFile.Title = "%INFILENAME% Source Code";
            Assert.Equal(InputFileTypeEnum.INPUTFILETYPE_CS, fromFile.InputFileType);
            Assert.Equal("/src/Program.cs", fromFile.SourceFilePathAndName);
            Assert.Equal("/out/Program.cs.html", fromFile.HTMLFilePathAndName);
            Assert.Equal("%INFILENAME% Source Code", fromFile.Title);

            // The path overload takes the HTML path before the source path, the reverse of the
            // order its getters are checked in below.
            SubstitutionValueContainer fromPaths = new SubstitutionValueContainer(InputFileTypeEnum.INPUTFILETYPE_SLN, "/out/App.sln.html", "/src/App.sln");
            Assert.Equal(InputFileTypeEnum.INPUTFILETYPE_SLN, fromPaths.InputFileType);
            Assert.Equal("/src/App.sln", fromPaths.SourceFilePathAndName);
            Assert.Equal("/out/App.sln.html", fromPaths.HTMLFilePathAndName);
        }

        [Fact]
        public void SubstitutionValuesReadNullAsEmpty()
        {
            // The cast selects the `File_Base` overload, and a null file gives empty paths rather
            // than an exception.
            SubstitutionValueContainer noFile = new SubstitutionValueContainer(InputFileTypeEnum.INPUTFILETYPE_CSPROJ, (File_Base)null);
            Assert.Equal("", noFile.SourceFilePathAndName);
            Assert.Equal("", noFile.HTMLFilePathAndName);

            // A parameterless `File_CS` has unset paths, which read back as "".
            SubstitutionValueContainer noPaths = new SubstitutionValueContainer(InputFileTypeEnum.INPUTFILETYPE_CS, new File_CS());
            // Setting `Title` to null still reads back as "".
            noPaths.Title = null;
            Assert.Equal("", noPaths.SourceFilePathAndName);
            Assert.Equal("", noPaths.Title);
        }

        [Fact]
        public void OutputFilesSortByDisplayName()
        {
            List<OutputFileContainer> files = new List<OutputFileContainer>
            {
                new OutputFileContainer("INPUTFILETYPE_CS", "/out/Zeta.cs.html", "Zeta.cs", "/src/Zeta.cs"),
                new OutputFileContainer("INPUTFILETYPE_SLN", "/out/App.sln.html", "App.sln", "/src/App.sln"),
                new OutputFileContainer("INPUTFILETYPE_CSPROJ", "/out/Lib.csproj.html", "Lib.csproj", "/src/Lib.csproj"),
            };
            // Input is Zeta, App, Lib and the sort gives App, Lib, Zeta, so the order follows
            // display name and not include type or path.
            files.Sort();
            Assert.Equal(new[] { "App.sln", "Lib.csproj", "Zeta.cs" }, files.Select(file => file.FileDisplayName));
            Assert.Equal("/out/App.sln.html", files[0].HtmlOutputFileName);

            // All four null constructor arguments read back as empty strings.
            OutputFileContainer empty = new OutputFileContainer(null, null, null, null);
            Assert.Equal("", empty.IncludeType);
            Assert.Equal("", empty.HtmlOutputFileName);
            Assert.Equal("", empty.FileDisplayName);
            Assert.Equal("", empty.FileNameAndPath);
        }
    }
}
