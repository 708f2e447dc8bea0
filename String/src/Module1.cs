using System;
using System.IO;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace String
{
    public class Strings
    {
        public string[] str;

        public Strings()
        {
            // Valid indexes are 0 to 999999. Others throw IndexOutOfRangeException.
            str = new string[1000000];
        }

        public string GetVal(int c)
        {
            return str[c];
        }

        public void SetVal(string content, int index)
        {
            str[index] = content;
        }
    }

    public class FileSystem
    {
        public string[] content;
        public string[] FoldersName;
        public int Count;

        public FileSystem()
        {
            content = new string[11];
            FoldersName = new string[1000];
            Count = 0;
        }

        public void SecuredWrite(string location, int Attributes)
        {
            // CreateFile shows a file hidden by an earlier call, which Windows refuses to re-create,
            // and disposes its stream so WriteAllLines can open the file.
            CreateFile(location);
            File.WriteAllLines(location, content);

            // SetAttributes replaces every attribute. Values other than 0 or 1 leave the other
            // attributes unchanged.
            if (Attributes == 1)
            {
                File.SetAttributes(location, FileAttributes.Hidden);
            }
            if (Attributes == 0)
            {
                File.SetAttributes(location, FileAttributes.Normal);
            }
        }

        public object LoadContent(string Location)
        {
            // This replaces the 11-slot array with one sized to the file's line count, which later
            // writes and InitializeContent then use.
            content = File.ReadAllLines(Location);
            return content;
        }

        public void GetDirectoryListings(string Location)
        {
            Array arr;
            DirectoryInfo dir;
            int idx = 0;

            dir = new DirectoryInfo(Location);
            arr = dir.GetDirectories();

            foreach (DirectoryInfo folder in arr)
            {
                // At most 998 names are stored, indexes 0 to 997, and later folders are skipped.
                if (idx < 998)
                {
                    FoldersName[idx] = folder.Name;
                    idx++;
                }
            }
            Count = idx;
        }

        public void CreateDirectory(string path)
        {
            DirectoryInfo dir = new DirectoryInfo(path);
            dir.Create();
        }

        public void CreateFile(string filePath)
        {
            // Windows refuses to re-create a hidden file, so it is shown first.
            if (File.Exists(filePath))
            {
                File.SetAttributes(filePath, File.GetAttributes(filePath) & ~FileAttributes.Hidden);
            }
            File.Create(filePath).Dispose();
        }

        public void InitializeContent()
        {
            int i = 0;
            // This fills indexes 0 through 10, eleven entries; a shorter array from LoadContent is
            // first grown to 11.
            Array.Resize(ref content, Math.Max(content.Length, 11));
            do
            {
                content[i] = "";
                i++;
            } while (i <= 10);
        }
    }
}
