/*
 * These tests cover the XML save, load, rename, delete and copy helpers of ApplicationData, both
 * by short name under the default folders and by full path. Sample is a plain type that
 * XmlSerializer accepts. Refused has no parameterless constructor, so XmlSerializer cannot handle
 * it, and the tests use it to force a failed save. Reading a missing file gives null. A true last
 * argument turns a parse failure into null instead of an exception.
 */
using System;
using System.IO;
using LorreLia.Utilities.AppDomainUtils;
using Xunit;
using static LorreLia.Tests.AppDataFolder;

namespace LorreLia.Tests.Utilities
{
    public class Sample
    {
        public string Name { get; set; }
    }

    public class Refused
    {
        public Refused(int value) { }
    }

    public class XmlFilesTests
    {
        public XmlFilesTests() => Reset();

        [Fact]
        public void SerializeDeserializeRenameDelete()
        {
            ApplicationData.SerializeXml(new Sample { Name = "a" }, "s.xml");
            Assert.Equal("a", ((Sample)ApplicationData.DeserializeXml(typeof(Sample), "s.xml")).Name);
            ApplicationData.RenameFile("s.xml", "r.xml");
            // After the rename, the old name reads as null because its file is gone.
            Assert.Null(ApplicationData.DeserializeXml(typeof(Sample), "s.xml"));
            Assert.Equal("a", ((Sample)ApplicationData.DeserializeXml(typeof(Sample), "r.xml", true)).Name);
            // Renaming a missing file does nothing and leaves the existing r.xml intact.
            ApplicationData.RenameFile("missing.xml", "r.xml");
            Assert.Equal("a", ((Sample)ApplicationData.DeserializeXml(typeof(Sample), "r.xml")).Name);
            ApplicationData.DeleteFile("r.xml");
            Assert.False(File.Exists(Roaming("LorreLia", "Tools", "r.xml")));
        }

        [Fact]
        public void ExplicitFoldersAndFullPaths()
        {
            ApplicationData.SerializeXml(new Sample { Name = "b" }, "p.xml", "P", "Q");
            Assert.True(File.Exists(Roaming("P", "Q", "p.xml")));
            Assert.Equal("b", ((Sample)ApplicationData.DeserializeXml(typeof(Sample), "p.xml", "P", "Q")).Name);
            Assert.Null(ApplicationData.DeserializeXml(typeof(Sample), "none.xml", "P", "Q"));

            var full = Roaming("P", "Q", "full.xml");
            ApplicationData.SerializeXmlWithPath(new Sample { Name = "c" }, full);
            Assert.Equal("c", ((Sample)ApplicationData.DeserializeXmlFromPath(typeof(Sample), full, true)).Name);
            // Reading the Sample file as Version fails, and with the flag set it gives null.
            Assert.Null(ApplicationData.DeserializeXmlFromPath(typeof(Version), full, true));
            Assert.Null(ApplicationData.DeserializeXmlFromPath(typeof(Sample), full + ".none"));
            ApplicationData.DeleteFileByFullPath(full);
            Assert.False(File.Exists(full));
        }

        [Fact]
        public void BrokenFile_ThrowsUnlessCaught()
        {
            File.WriteAllText(ApplicationData.GetFileName("bad.xml", false), "<Sample><Name>");
            // The truncated XML gives null with the flag and throws without it.
            Assert.Null(ApplicationData.DeserializeXml(typeof(Sample), "bad.xml", true));
            Assert.ThrowsAny<Exception>(() => ApplicationData.DeserializeXml(typeof(Sample), "bad.xml"));
        }

        [Fact]
        public void SerializeXmlWithPreservedDates_KeepsDates()
        {
            var full = ApplicationData.GetFileName("dated.xml", false);
            ApplicationData.SerializeXmlWithPath(new Sample { Name = "old" }, full);
            var written = new DateTime(2020, 1, 2, 3, 4, 5);
            // The write time is set back first so the next save can be checked for keeping it.
            File.SetLastWriteTime(full, written);
            // The content is replaced, and the last write time is restored to its earlier value.
            ApplicationData.SerializeXmlWithPreservedDates(new Sample { Name = "new" }, full);
            Assert.Equal("new", ((Sample)ApplicationData.DeserializeXmlFromPath(typeof(Sample), full)).Name);
            Assert.Equal(written, File.GetLastWriteTime(full));
        }

        [Fact]
        public void RefusedObject_LeavesNoFileAndKeepsTheOldOne()
        {
            Assert.ThrowsAny<Exception>(() => ApplicationData.SerializeXml(new Refused(1), "refused.xml"));
            // The failed save leaves no refused.xml behind, so reading it gives null.
            Assert.Null(ApplicationData.DeserializeXml(typeof(Sample), "refused.xml"));

            var full = ApplicationData.GetFileName("kept.xml", false);
            ApplicationData.SerializeXmlWithPath(new Sample { Name = "old" }, full);
            // The file count taken before the failed save must match the count afterwards, so no
            // extra file is left in the folder.
            var files = Directory.GetFiles(Path.GetDirectoryName(full)).Length;
            Assert.ThrowsAny<Exception>(() => ApplicationData.SerializeXmlWithPreservedDates(new Refused(1), full));
            // The earlier content survives the failed save.
            Assert.Equal("old", ((Sample)ApplicationData.DeserializeXmlFromPath(typeof(Sample), full)).Name);
            Assert.Equal(files, Directory.GetFiles(Path.GetDirectoryName(full)).Length);
        }

        [Fact]
        public void CopyAndPermissions()
        {
            var source = Path.Combine(Root, "source.txt");
            File.WriteAllText(source, "data");
            // The copy helper returns the copy's path. For a missing source it returns an empty
            // string and leaves the earlier copy as it was.
            var copy = ApplicationData.CopyFile2IsolatedStorage(source, "copy.txt");
            Assert.Equal("data", File.ReadAllText(copy));
            Assert.Equal(string.Empty, ApplicationData.CopyFile2IsolatedStorage(source + ".none", "copy.txt"));
            Assert.Equal("data", File.ReadAllText(copy));
            // The write check passes for the default folder and for Root, and leaves no
            // test_Permissions.txt behind.
            Assert.True(ApplicationData.CheckWritePermissionsInApplicationDataFolder());
            Assert.True(ApplicationData.CheckWritePermissionsInApplicationDataFolder(Root));
            Assert.False(File.Exists(Path.Combine(Root, "test_Permissions.txt")));
        }
    }
}
