/*
 * Checks Utilities.LoadXml against XML files written to the temp folder. It covers trimmed pairs
 * where a repeated key keeps its first value, bad files reported as AeException, and missing-file
 * text that follows whichever culture ResourceReader was last initialized with. Tests that read
 * error text initialize the culture themselves, because the static setting carries over from
 * earlier tests.
 */
using System;
using System.IO;
using CapstoneProjectAEReader.Common.Exceptions;
using CapstoneProjectAEReader.Common.Utility;
using Xunit;

namespace CapstoneProjectAEReader.Common.Tests
{
    /// <summary>
    /// ResourceReader keeps its culture in a static field, so every test that sets it or reads
    /// LoadXml's error text stays in this class, whose tests xunit runs one at a time.
    /// </summary>
    public class LoadXmlTests
    {
        #region Helpers

        private static string WriteXml(string content)
        {
            // A fresh Guid name gives each call its own file, so tests never read each other's
            // content.
            var fileName = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + Constants.XmlExtension);
            File.WriteAllText(fileName, content);
            return fileName;
        }

        #endregion

        [Fact]
        public void LoadXmlReadsTrimmedPairsAndKeepsTheFirstOfARepeatedKey()
        {
            // After trimming, the third Map repeats ".pdf". The expected count of 2 and the value
            // "PdfController" show that the later "Other" is dropped. " EpubController " must come
            // back trimmed.
            var fileName = WriteXml("<AEReader><Controls><Map ext='.pdf' type='PdfController'/>"
                + "<Map ext=' .epub ' type=' EpubController '/><Map ext=' .pdf ' type='Other'/></Controls></AEReader>");

            var map = Utilities.LoadXml(fileName);

            Assert.Equal(2, map.Count);
            Assert.Equal("PdfController", map[Constants.EbookType.Pdf]);
            Assert.Equal("EpubController", map[Constants.EbookType.Epub]);
        }

        /// <summary>
        /// The three cases are an unclosed document, a root with no Controls element, and a Map
        /// without a type attribute.
        /// </summary>
        [Theory]
        [InlineData("<AEReader><Controls>")]
        [InlineData("<AEReader><Other/></AEReader>")]
        [InlineData("<AEReader><Controls><Map ext='.pdf'/></Controls></AEReader>")]
        public void LoadXmlReportsABadFileAsAeExceptionWithTheOriginalAsInner(string content)
        {
            // Initialized first so the resource text behind the message resolves whatever test ran
            // before.
            ResourceReader.Initialize(Constants.SettingSupporter.English);
            var fileName = WriteXml(content);

            var e = Assert.Throws<AeException>(() => Utilities.LoadXml(fileName));

            Assert.Contains(fileName, e.Message);
            Assert.NotNull(e.InnerException);
        }

        [Fact]
        public void LoadXmlOnAMissingFileGivesTheTextOfTheChosenCulture()
        {
            // This path is never written, so the file is missing.
            var fileName = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + Constants.XmlExtension);

            ResourceReader.Initialize(Constants.SettingSupporter.English);
            var english = Assert.Throws<AeException>(() => Utilities.LoadXml(fileName));
            // Re-initializing switches the culture of the same static reader, so the second call
            // on the same path gives Vietnamese text.
            ResourceReader.Initialize(Constants.SettingSupporter.Vietnamese);
            var vietnamese = Assert.Throws<AeException>(() => Utilities.LoadXml(fileName));

            Assert.Equal("The file " + fileName + " could not be found or read.", english.Message);
            Assert.Equal("Không thể tìm thấy hoặc đọc tệp " + fileName + ".", vietnamese.Message);
            // For a missing file, the wrapped cause is FileNotFoundException.
            Assert.IsType<FileNotFoundException>(english.InnerException);
        }

        [Fact]
        public void GetResourceContentGivesNullForAnUnknownKey()
        {
            ResourceReader.Initialize(Constants.SettingSupporter.English);

            // An unknown key gives null rather than throwing.
            Assert.Null(ResourceReader.GetResourceContent("noSuchKey"));
        }
    }
}
