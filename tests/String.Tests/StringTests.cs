using System;
using System.IO;
using System.Linq;
using Xunit;

namespace String.Tests
{
    public class StringsTests
    {
        [Fact]
        public void SetValThenGetValGivesTheValueBack()
        {
            Strings strings = new Strings();
            // 999999 is the highest valid index, and 1000000 throws, so there are one million
            // slots.
            strings.SetVal("word", 999999);
            Assert.Equal("word", strings.GetVal(999999));
        }

        [Fact]
        public void IndexOutsideTheRangeThrows()
        {
            Strings strings = new Strings();
            Assert.Throws<IndexOutOfRangeException>(() => strings.SetVal("word", 1000000));
            // Negative indexes throw too.
            Assert.Throws<IndexOutOfRangeException>(() => strings.GetVal(-1));
        }
    }

    public class FileSystemTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance per test, so every test has its own folder and its own
        /// FileSystem.
        /// </summary>
        readonly string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly FileSystem fs = new FileSystem();

        public FileSystemTests()
        {
            Directory.CreateDirectory(root);
        }

        public void Dispose()
        {
            Directory.Delete(root, true);
        }

        [Fact]
        public void WrittenContentLoadsBack()
        {
            string file = Path.Combine(root, "words.txt");
            fs.CreateFile(file);
            fs.InitializeContent();
            fs.content[0] = "one";
            fs.content[1] = "two";
            fs.SecuredWrite(file, 0);

            fs.LoadContent(file);

            // Loading back always gives 11 entries, and the slots never set come back empty.
            Assert.Equal(new[] { "one", "two", "", "", "", "", "", "", "", "", "" }, fs.content);

            File.WriteAllLines(file, new[] { "one", "two" });
            fs.LoadContent(file);
            // InitializeContent discards content just loaded from a file.
            fs.InitializeContent();
            Assert.Equal(Enumerable.Repeat("", 11), fs.content);
        }

        [Fact]
        public void DirectoryListingGivesNamesAndCountOfThisCall()
        {
            string parent = Path.Combine(root, "parent");
            string empty = Path.Combine(root, "empty");
            Directory.CreateDirectory(Path.Combine(parent, "a"));
            Directory.CreateDirectory(Path.Combine(parent, "b"));
            Directory.CreateDirectory(empty);

            fs.GetDirectoryListings(parent);
            Assert.Equal(2, fs.Count);
            // The order of the listing is not assumed, so the names are sorted before comparing.
            Assert.Equal(new[] { "a", "b" }, new[] { fs.FoldersName[0], fs.FoldersName[1] }.OrderBy(n => n));

            fs.GetDirectoryListings(empty);
            // Count reflects only the latest call and does not add up across calls.
            Assert.Equal(0, fs.Count);
        }

        [Fact]
        public void CreateDirectoryMakesTheFolder()
        {
            string folder = Path.Combine(root, "new");
            fs.CreateDirectory(folder);
            Assert.True(Directory.Exists(folder));
        }
    }
}
