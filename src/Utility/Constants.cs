/*
 * Holds the application's fixed strings and numeric codes, grouped into nested static classes by
 * area: resource and title names, path pieces that combine into storage locations, file-dialog
 * filters, export labels, and small integer codes for modes and exception kinds. The collections
 * in SettingSupporter and LanguagesForTranslating are static fields built once when their class is
 * initialized.
 */
using System.Collections.Generic;

namespace CapstoneProjectAEReader.Common.Utility
{
    public static class Constants
    {
        public const string ApplicationResource = "CapstoneProjectAEReader.Common.Resources.ApplicationLanguage";
        public const string ApplicationTitle = "AeReader";
        /// <summary>
        /// Holds 50 characters, with lowercase 'l' and uppercase 'I' left out, so
        /// GenerateRandomString picks indexes 0 to 49.
        /// </summary>
        public const string AllowedChars = "abcdefghijkmnopqrstuvwxyzABCDEFGHJKLMNOPQRSTUVWXYZ";
        public const string FullDateTimeFormatToSecond = "yyyy/MM/dd HH:mm:ss";
        public const string XmlExtension = ".xml";
        public const string DatFileName = "AeAppData.dat";
        public const string Na = "N/A";
        /// <summary>
        /// Takes four placeholders in order, so ("a","b","c","d") gives "(a)b : (c)d " with a
        /// trailing space.
        /// </summary>
        public const string TranslationResult = "({0}){1} : ({2}){3} ";
        public const string GroupTemplate = "{0}({1})";
        public const string UnGroup = "UnGroup";
        /// <summary>
        /// LoadXml passes this XPath to SelectSingleNode, and each child of the node it finds
        /// becomes one dictionary entry.
        /// </summary>
        public const string PathToRoot = @"/AEReader/Controls";
        public static class SettingSupporter
        {
            public static string Vietnamese = "vi-VN";
            public static string English = "en-US";
            /// <summary>
            /// Static initializers run in textual order, so Vietnamese and English are already set
            /// here; the dictionary copies their current values, and later changes to those fields
            /// do not reach it.
            /// </summary>
            public static readonly Dictionary<string, string> SupportedLanguages = new Dictionary<string, string>()
            {
                { "Tiếng Việt", Vietnamese },
                { "English", English}
            };

            public static readonly List<string> SupportedFontTypes = new List<string>()
            {
                ""
            };

            /// <summary>
            /// These are plain mutable ints rather than consts: 0 and 1 tell the two reading modes
            /// apart.
            /// </summary>
            public static int DayReadingMode = 0;
            public static int NightReadingMode = 1;
        }

        public static class LanguagesForTranslating
        {
            /// <summary>
            /// The reference is readonly, but the dictionary starts empty and entries can be added
            /// at run time.
            /// </summary>
            public static readonly Dictionary<string, string> Languages = new Dictionary<string, string>();
        }

        public static class CommonCharacters
        {
            public const string SlashString = "\\";
            public const string Empty = "";
            public const string Comma = ",";
            public const string NextLine = "\r\n";
            public const string Sharp = "#";
            public const char NgoacDon = '(';
            public const string HaiCham = ":";
            public const char Dot = '.';
        }
        public static class EbookType
        {
            public const string Pdf = ".pdf";
            public const string Epub = ".epub";
            public const string PdfIcon = "PDF.png";
            public const string EpubIcon = "ePUB.png";
            public const string FileIcon = "File.png";
        }

        public static class ExceptionCode
        {
            /// <summary>
            /// AeException takes these as its code, and LoadXml uses Function (2) when it wraps a
            /// load failure.
            /// </summary>
            public const int Program = 1;
            public const int Function = 2;
        }

        public static class ExportSupporter
        {
            public const string Author = "Author: ";
            public const string Title = "Title: ";
            public const string Rating = "Rating: {0}/5";
            public const string ImportDate = "Imported Date: ";
            public const string Description = "Description: ";
            public const string NoteHeader = "Note";
            public const string DescriptionHeader = "Description";
            public const string PageNoHeader = "Page Number";
        }
        public static class FileFilter
        {
            /// <summary>
            /// Descriptions and patterns alternate between pipes, as file-dialog Filter strings
            /// expect; this one has three pairs.
            /// </summary>
            public const string PdfEpub = "pdf files (*.pdf) |*.pdf| epub files (*.epub)|*.epub| All Files|*.*";
            public const string FileExporter = "doc|*.doc | docx|*.docx |pdf files (*.pdf) |*.pdf| All Files |*.*";
        }

        public static class OrderMode
        {
            public const int AlphabeticalOrder = 0;
            public const int TimeOrder = 1;
        }

        public static class PdfInfo
        {
            public const string Title = "Title";
            public const string Author = "Author";
        }

        public static class SearchMode
        {
            public const int ByTitle = 0;
            public const int ByAuthor = 1;
            public const int ByDate = 2; 
        }
        public static class StorageStructure
        {
            public const string Ebook = "Books";
            public const string RootFolder = "AeReaderData";
            public const string ControlFolder = "Controllers";
            /// <summary>
            /// These join at compile time into relative paths such as "AeReaderData\Books" and
            /// "AeReaderData\AeAppData.dat", and BuildDirectoryStructure prefixes them with the
            /// assembly folder.
            /// </summary>
            public const string EbookFolder = RootFolder + @"\" + Ebook    ;
            public const string TempFolder = RootFolder + @"\Temp";
            public const string ApplicationData = RootFolder + @"\" + DatFileName;
            /// <summary>
            /// Sits under Controllers rather than the root folder, giving
            /// "Controllers\Mapping.xml".
            /// </summary>
            public const string MappingXmlFile = ControlFolder + @"\Mapping.xml";
            public const string IconRoot = "Images";
            public const string FileTypeIcon = IconRoot + @"\" + "FileTypes";
        }
    }
}
