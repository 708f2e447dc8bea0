using System;
using System.IO;
using String;

namespace StringExample
{
    /// <summary>
    /// Usage: StringExample FOLDER WORD... (at most 11 words, one a line of the file).
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            string folder = Path.GetFullPath(args[0]);

            Strings strings = new Strings();
            for (int i = 1; i < args.Length; i++)
            {
                // Word k of the command line is stored at index k - 1, so the first word sits at
                // 0.
                strings.SetVal(args[i], i - 1);
            }
            for (int i = 1; i < args.Length; i++)
            {
                Console.WriteLine("GetVal(" + (i - 1) + "): " + strings.GetVal(i - 1));
            }

            FileSystem fs = new FileSystem();
            fs.CreateDirectory(folder);
            string file = Path.Combine(folder, "words.txt");
            fs.CreateFile(file);
            // InitializeContent resets content to 11 empty strings, so it must run before the
            // words are copied in, not after.
            fs.InitializeContent();
            for (int i = 1; i < args.Length; i++)
            {
                // content holds only 11 slots, so a twelfth word runs past the end.
                fs.content[i - 1] = args[i];
            }
            fs.SecuredWrite(file, 0);
            fs.LoadContent(file);
            Console.WriteLine(file + ":");
            foreach (string line in fs.content)
            {
                Console.WriteLine("  " + line);
            }

            fs.GetDirectoryListings(Path.GetDirectoryName(folder));
            Console.WriteLine("Count: " + fs.Count);
            for (int i = 0; i < fs.Count; i++)
            {
                Console.WriteLine("  " + fs.FoldersName[i]);
            }
        }
    }
}
