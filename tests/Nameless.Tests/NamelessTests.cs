using System;
using System.IO;
using System.Xml;
using Microsoft.Xna.Framework;
using Xunit;

namespace Nameless.Tests
{
    public class ObjectsTests
    {
        [Fact]
        public void CollisionGivesTheTopOnlyWhenTheHeroStandsOnIt()
        {
            Objects ground = new Objects { Rectangle = new Rectangle(0, 380, 800, 100) };
            // The hero's bottom edge, 300 + 80 = 380, touches the ground's top, so the top is
            // returned.
            Assert.Equal(380, ground.CheckCollisions(new Rectangle(100, 300, 180, 80)));
            // One pixel lower, the bottom is at 381 and overlaps the ground, so the result is 0.
            Assert.Equal(0, ground.CheckCollisions(new Rectangle(100, 301, 180, 80)));
        }
    }

    public class FilesTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own random folder,
        /// which Dispose deletes with everything in it.
        /// </summary>
        readonly string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public FilesTests()
        {
            Directory.CreateDirectory(root);
        }

        public void Dispose()
        {
            Directory.Delete(root, true);
        }

        [Fact]
        public void XmlParserGivesTheFilesElementsByTag()
        {
            string file = Path.Combine(root, "items.xml");
            // The other element in between must be skipped, and the two items must come back in
            // document order.
            File.WriteAllText(file, "<items><item>a</item><other/><item>b</item></items>");
            GeneralXmlParser parser = new GeneralXmlParser();

            parser.LoadDoc(file);
            XmlNodeList items = parser.GetItems("item");

            Assert.Equal(2, items.Count);
            Assert.Equal("a", items[0].InnerText);
            Assert.Equal("b", items[1].InnerText);
        }

        [Fact]
        public void FileSystemWritesTheContent()
        {
            string file = Path.Combine(root, "save.txt");
            FileSystem fs = new FileSystem { content = "saved" };

            fs.Write(file, 0);

            Assert.True(fs.FileExists(file));
            // The string is written as it stands, with no line break added.
            Assert.Equal("saved", File.ReadAllText(file));
        }

        [Fact]
        public void FileSystemCreatesTheFolder()
        {
            new FileSystem().CreateDirectory(root, "levels");
            Assert.True(Directory.Exists(Path.Combine(root, "levels")));
        }
    }
}
