/*
 * Exercises the other Utilities helpers: building an object by reflection, copying into a new
 * folder, random strings, creating storage folders and joining a list. Files go to the temp
 * folder, and storage folders are created beside the assembly location.
 */
using System;
using System.Collections.Generic;
using System.IO;
using CapstoneProjectAEReader.Common.Utility;
using Xunit;

namespace CapstoneProjectAEReader.Common.Tests
{
    public class UtilitiesTests
    {
        [Fact]
        public void GetReadingControllerBuildsTheTypeFromTheFirstParameter()
        {
            // The second array element is passed too, yet the result equals a Uri built from the
            // first element alone.
            var controller = Utilities.GetReadingController(typeof(Uri), new object[] { "file:///book.pdf", "unused" });

            Assert.Equal(new Uri("file:///book.pdf"), controller);
        }

        [Fact]
        public void CopyFileCreatesTheFolderAndOverwrites()
        {
            // A Guid-named folder does not exist yet, so CopyFile must create it.
            var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            var source = Path.GetTempFileName();
            var dest = Path.Combine(folder, "copy.pdf");

            Assert.False(Utilities.CheckFileExist(dest));
            File.WriteAllText(source, "first");
            Utilities.CopyFile(source, dest);
            // Rewriting the source and copying again shows that an existing destination is
            // replaced, leaving "second".
            File.WriteAllText(source, "second");
            Utilities.CopyFile(source, dest);

            Assert.True(Utilities.CheckFileExist(dest));
            Assert.Equal("second", File.ReadAllText(dest));
        }

        [Fact]
        public void GenerateRandomStringTakesFiveAllowedCharacters()
        {
            var text = Utilities.GenerateRandomString();

            Assert.Equal(5, text.Length);
            // Every character must come from Constants.AllowedChars.
            Assert.All(text, c => Assert.Contains(c, Constants.AllowedChars));
        }

        [Fact]
        public void BuildDirectoryStructureCreatesBooksAndTempBesideTheAssembly()
        {
            var root = Path.Combine(Utilities.GetCurrentLocation(), Constants.StorageStructure.RootFolder);

            Utilities.BuildDirectoryStructure();

            Assert.True(Directory.Exists(Path.Combine(root, Constants.StorageStructure.Ebook)));
            // The Temp folder is checked by its literal name.
            Assert.True(Directory.Exists(Path.Combine(root, "Temp")));
        }

        [Fact]
        public void ReturnGroupInTextJoinsWithAComma()
        {
            // No space follows the comma.
            Assert.Equal("a,b", Utilities.ReturnGroupInText(new List<string> { "a", "b" }));
        }
    }
}
