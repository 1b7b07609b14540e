/*
 * ApplicationData builds file and folder paths under the roaming application-data folder, creates
 * folders along the way and handles a file that already exists. The constructor calls
 * AppDataFolder.Reset, and xUnit makes a new instance per test, so each test starts from the same
 * folder state. Returned paths pass through Normal before they are compared with paths built by
 * Roaming. Settings in ConfigAppDomain choose the product and subproduct folder names.
 */
using System.IO;
using LorreLia.Utilities.AppDomainUtils;
using Xunit;
using static LorreLia.Tests.AppDataFolder;

namespace LorreLia.Tests.Utilities
{
    public class ApplicationDataTests
    {
        public ApplicationDataTests() => Reset();

        [Fact]
        public void GetFileName_MakesProductAndSubproductFolders()
        {
            // The backslash makes sub a subfolder, which is created. The ? that file names cannot
            // hold becomes an underscore.
            var name = ApplicationData.GetFileName("sub\\data?.xml", false);
            Assert.Equal(Roaming("LorreLia", "Tools", "sub", "data_.xml"), Normal(name));
            Assert.True(Directory.Exists(Roaming("LorreLia", "Tools", "sub")));
        }

        [Fact]
        public void GetFileName_AppDomainOverridesHackAndStaticFolder()
        {
            ConfigAppDomain.SetValue("ApplicationData_ProductE10", "Prod");
            ConfigAppDomain.SetValue("ApplicationData_SubProductE10", "CLT");
            // With subproduct CLT and a static folder name set, the static folder replaces the
            // subproduct folder.
            ConfigAppDomain.SetValue("ApplicationData_SubProductE10StaticFolder", "Static");
            Assert.Equal(Roaming("Prod", "Static", "a.xml"), Normal(ApplicationData.GetFileName("a.xml", false)));
            // A _HACK value wins over the static folder and also changes the tool folder.
            ConfigAppDomain.SetValue("ApplicationData_SubProductE10_HACK", "Hack");
            Assert.Equal(Roaming("Prod", "Hack", "a.xml"), Normal(ApplicationData.GetFileName("a.xml", false)));
            Assert.Equal(Roaming("Prod", "Hack"), Normal(ApplicationData.GetApplicationDataAndToolFolder()));
            // Subproduct DOCUMENTATION with the hack cleared gives the static folder again.
            // Subproduct Other gives Other itself, so the static folder applies to CLT and
            // DOCUMENTATION but not Other.
            ConfigAppDomain.SetValue("ApplicationData_SubProductE10", "DOCUMENTATION");
            ConfigAppDomain.SetValue("ApplicationData_SubProductE10_HACK", null);
            Assert.Equal(Roaming("Prod", "Static", "a.xml"), Normal(ApplicationData.GetFileName("a.xml", false)));
            ConfigAppDomain.SetValue("ApplicationData_SubProductE10", "Other");
            Assert.Equal(Roaming("Prod", "Other", "a.xml"), Normal(ApplicationData.GetFileName("a.xml", false)));
        }

        [Fact]
        public void FileExistsActions()
        {
            var first = ApplicationData.GetFileName("exists.txt", false);
            File.WriteAllText(first, "x");
            // None returns the existing path and leaves the file in place.
            Assert.Equal(first, ApplicationData.GetFileName("exists.txt", ApplicationData.FileExistsAction.None));
            Assert.True(File.Exists(first));
            // AddIndex puts the lowest free number before the extension: 1 first, then 2 once
            // exists1.txt exists.
            Assert.Equal(Roaming("LorreLia", "Tools", "exists1.txt"), Normal(ApplicationData.GetFileName("exists.txt", ApplicationData.FileExistsAction.AddIndex)));
            File.WriteAllText(Roaming("LorreLia", "Tools", "exists1.txt"), "x");
            Assert.Equal(Roaming("LorreLia", "Tools", "exists2.txt"), Normal(ApplicationData.GetFileName("exists.txt", ApplicationData.FileExistsAction.AddIndex)));
            // DeleteOrAddIndex deletes the existing file and returns its plain path.
            Assert.Equal(first, ApplicationData.GetFileName("exists.txt", ApplicationData.FileExistsAction.DeleteOrAddIndex));
            Assert.False(File.Exists(first));
            File.WriteAllText(first, "x");
            // The bool overload with true also deletes an existing file.
            ApplicationData.GetFileName("exists.txt", true);
            Assert.False(File.Exists(first));
        }

        [Fact]
        public void OtherFolders()
        {
            // The tools-folder variant leaves out the subproduct folder and places the file
            // directly in the product folder.
            var tools = ApplicationData.GetFileNameInToolsFolder("t.xml", true);
            Assert.Equal(Roaming("LorreLia", "t.xml"), Normal(tools));
            File.WriteAllText(tools, "x");
            Assert.Equal(Roaming("LorreLia", "t1.xml"), Normal(ApplicationData.GetFileNameInToolsFolder("t.xml", ApplicationData.FileExistsAction.AddIndex)));

            // The user-local variant places files under Root's data folder and creates both the L
            // and M levels.
            var local = ApplicationData.GetFileNameInUserLocal("L\\M", "l.xml", ApplicationData.FileExistsAction.Delete);
            Assert.Equal(Path.Combine(Root, "data", "L", "M", "l.xml"), Normal(local));
            Assert.True(Directory.Exists(Path.Combine(Root, "data", "L", "M")));

            var folder = Path.Combine(Root, "own");
            var inFolder = ApplicationData.GetFileNameInFolder("x\\f.xml", folder, ApplicationData.FileExistsAction.None);
            Assert.Equal(Path.Combine(folder, "x", "f.xml"), Normal(inFolder));
            Assert.True(Directory.Exists(Path.Combine(folder, "x")));
            // Each call creates the subfolder named in its own file name.
            ApplicationData.GetFileNameInFolder("y\\g.xml", folder, ApplicationData.FileExistsAction.None);
            Assert.True(Directory.Exists(Path.Combine(folder, "y")));
            File.WriteAllText(inFolder, "x");
            // GetFullPath with Delete returns the path and removes the file written just before.
            Assert.Equal(Path.Combine(folder, "x", "f.xml"), Normal(ApplicationData.GetFullPath(folder, "x\\f.xml", ApplicationData.FileExistsAction.Delete)));
            Assert.False(File.Exists(inFolder));

            Assert.Equal(Path.Combine(folder, "p", "q"), ApplicationData.GetFolderNameInFolder(Path.Combine("p", "q"), folder, ApplicationData.FileExistsAction.None));
            Assert.True(Directory.Exists(Path.Combine(folder, "p", "q")));

            // Explicit product and subproduct names replace both default folders, and
            // GetFolderPath gives that folder without a separator.
            Assert.Equal(Roaming("A", "B", "c.xml"), Normal(ApplicationData.GetFilePath("c.xml", "A", "B")));
            Assert.Equal(Roaming("A", "B"), ApplicationData.GetFolderPath("A", "B"));
            Assert.Equal(Roaming("LorreLia", "Tools", "g.xml"), Normal(ApplicationData.GetFilePath("g.xml")));
            Assert.Equal(Roaming("LorreLia"), ApplicationData.GetApplicationData());
            Assert.Equal("LorreLia", ApplicationData.GetToolNameFolderName());
            Assert.Equal(Roaming("T4R", "Tool 1"), ApplicationData.GetApplicationDataAndToolFolder("T4R", "Tool 1"));
            // This folder is created only when true is passed. The Inner folder below is created
            // by default unless false is passed.
            Assert.False(Directory.Exists(ApplicationData.GetApplicationDataAndToolFolder("NotMade")));
            Assert.True(Directory.Exists(ApplicationData.GetApplicationDataAndToolFolder("Made", true)));
            Assert.True(Directory.Exists(ApplicationData.GetFolderInApplicationDataAndToolFolder("Inner")));
            Assert.False(Directory.Exists(ApplicationData.GetFolderInApplicationDataAndToolFolder("Absent", false)));
        }
    }
}
