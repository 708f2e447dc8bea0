using System.IO;
using System.Windows;

namespace Nameless
{
    /// <summary>
    /// Thin wrappers over System.IO; content and FolderName are set by the caller before use.
    /// </summary>
    class FileSystem
    {
        public string content = "";
        public string FolderName = "";
        public int Count = 0;

        public void InitializeClass()
        {
        }

        public void Write(string location, int attributes)
        {
            // Opening and closing creates the file if absent; WriteAllText then overwrites all of
            // it.
            File.OpenWrite(location).Close();
            // Windows refuses to overwrite a hidden file, so Hidden is cleared first.
            File.SetAttributes(location, File.GetAttributes(location) & ~FileAttributes.Hidden);
            File.WriteAllText(location, content);
            // 1 hides the file, 0 resets it to Normal; any other value leaves the other attributes
            // unchanged.
            if (attributes == 1)
            {
                File.SetAttributes(location, FileAttributes.Hidden);
            }
            if (attributes == 0)
            {
                File.SetAttributes(location, FileAttributes.Normal);
            }
           
        }

        public void CreateFile(string location)
        {
            // Windows refuses to re-create a hidden file, so Hidden is cleared first.
            if (File.Exists(location))
            {
                File.SetAttributes(location, File.GetAttributes(location) & ~FileAttributes.Hidden);
            }
            // FileMode.Create truncates an existing file to zero length.
            using (FileStream fs = new FileStream(location, FileMode.Create, FileAccess.ReadWrite))
            {
            }
        }

        public void CreateDirectory(string path, string name)
        {
            // CreateSubdirectory does nothing if the folder already exists.
            DirectoryInfo di = new DirectoryInfo(path);
            di.CreateSubdirectory(name);
        }

        public bool FileExists(string path)
        {
            if (File.Exists(path))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
