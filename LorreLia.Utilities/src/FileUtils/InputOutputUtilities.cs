/*
 * Thin static wrappers over System.IO for directory checks and creation, file delete and copy,
 * temporary names beside a file, and file times.
 */
using System.IO;

namespace LorreLia.Utilities.FileUtils
{
    public static class InputOutputUtilities
    {
        public static bool DirectoryExists(string path) => Directory.Exists(path);

        public static void CreateDirectory(string path) => Directory.CreateDirectory(path);

        public static void DeleteFile(string path) => File.Delete(path);

        /// <summary>
        /// Overwrites an existing destination file, because the third argument of File.Copy is
        /// true.
        /// </summary>
        public static void CopyFile(string source, string destination) => File.Copy(source, destination, true);
    }

    public static class FileNameUtils
    {
        /// <summary>
        /// A name beside the file that no file has yet.
        /// </summary>
        public static string GetFileTempName(string fullPath)
        {
            // The random name from Path.GetRandomFileName is joined to the folder of fullPath; no
            // file is created here.
            return Path.Combine(Path.GetDirectoryName(fullPath), Path.GetRandomFileName());
        }
    }

    public static class FileInfoUtils
    {
        public static System.DateTime GetLastWriteTime(string path) => File.GetLastWriteTime(path);

        public static System.DateTime GetCreationTime(string path) => File.GetCreationTime(path);

        public static void SetLastWriteTime(string path, System.DateTime time) => File.SetLastWriteTime(path, time);

        public static void SetCreationTime(string path, System.DateTime time) => File.SetCreationTime(path, time);
    }
}
