/*
 * Provides static helpers. LoadXml turns a mapping XML file into a key–value dictionary and wraps
 * every failure in AeException with a localized message. GetReadingController builds an object
 * through its string constructor. The remaining methods copy files, create the storage folders
 * under the assembly's directory, make short random strings and show message boxes titled with the
 * application name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows;
using System.Xml;
using CapstoneProjectAEReader.Common.Exceptions;

namespace CapstoneProjectAEReader.Common.Utility
{
    /// <summary>
    /// This provide various functions to help other parts of the application to operate smoothly
    /// </summary>
    public static class Utilities
    {
        private const string FileNotFound = "fileNotFound";
        private static readonly Random SharedRandom = new Random();

        /// <summary>
        /// Load XML data of the given file to create UI Element based on it
        /// </summary>
        /// <param name="fileName">XML file name</param>
        /// <returns>Dictionary for each element type to be created</returns>
        /// <exception cref="AeException">If error raised, AeException will be thrown to be handled, if not, we will return dictionary to related caller.</exception>
        public static Dictionary<string, string> LoadXml(string fileName)
        {
            try
            {
                var xmlDoc = new XmlDocument();
                // Clearing the resolver keeps the load from fetching external DTDs or entities.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(fileName);
                var elements = xmlDoc.SelectSingleNode(Constants.PathToRoot);
                var dictComponents = new Dictionary<string, string>();

                foreach (XmlNode node in elements)
                {
                    
                    // Attributes are read by position, not by name: the first gives the key and
                    // the second the value, both trimmed. For a repeated key the first entry wins,
                    // so " A " followed by "A" keeps only the first value.
                    if (!dictComponents.ContainsKey(node.Attributes[0].Value.Trim()))
                    {
                        dictComponents.Add(node.Attributes[0].Value.Trim(), node.Attributes[1].Value.Trim());
                    }
                }

                return dictComponents;
            }
            catch (Exception e)
            {
                // Any failure becomes an AeException with code Function and the file name in its
                // message. This includes a missing file, no node at PathToRoot (the loop then runs
                // over null) or a child with fewer than two attributes.
                throw new AeException(Constants.ExceptionCode.Function, string.Format(ResourceReader.GetResourceContent(FileNotFound), fileName), e);
            }
        }

        public static object GetReadingController(Type baseType, object[] param)
        {
            // GetConstructor finds only a public instance constructor with one string parameter
            // and returns null if there is none; only param[0] is passed on.
            var controller = baseType.GetConstructor(new[] { typeof(string) });
            return controller.Invoke(new object[] { param[0] });
        }
        public static bool CheckFileExist(string fileName)
        {
            return File.Exists(fileName);
        }

        public static void CopyFile(string sourcePath, string destPath)
        {
           // Creates the destination folder first, because File.Copy does not; the true argument
           // overwrites an existing file.
           string folderPathToCreate = Path.GetDirectoryName(destPath);

            if (!Directory.Exists(folderPathToCreate))
            {
                Directory.CreateDirectory(folderPathToCreate);
            }
            File.Copy(sourcePath, destPath, true);
        }

        public static string GenerateRandomString()
        {
            var stringChars = new char[5];

            for (int i = 0; i < 5; i++)
            {
                // Next excludes its upper bound, so every index from 0 to 49 can come up, and five
                // draws give 50^5 = 312,500,000 combinations.
                stringChars[i] = Constants.AllowedChars[SharedRandom.Next(0, Constants.AllowedChars.Length)];
            }
            return new String(stringChars);
        }

        public static string GetCurrentLocation()
        {
            // Resolves from the folder of the assembly that contains Utilities, not from the
            // process working directory.
            var fileName = Assembly.GetAssembly(typeof(Utilities)).Location;
            return Path.GetDirectoryName(fileName);
        }

        public static void ShowSuccessfulMesbox(string message)
        {
            MessageBox.Show(message, Constants.ApplicationTitle, MessageBoxButton.OK, MessageBoxImage.Information);
        }

        public static void ShowWarningMesbox(string message)
        {
            MessageBox.Show(message, Constants.ApplicationTitle, MessageBoxButton.OK, MessageBoxImage.Warning);
        }

        public static void ShowErrorMesBox(string message)
        {
            MessageBox.Show(message, Constants.ApplicationTitle, MessageBoxButton.OK, MessageBoxImage.Error);
        }

        public static MessageBoxResult ShowConfirmationMesBox(string message)
        {
            // Returns OK or Cancel for the caller to check.
            return  MessageBox.Show(message, Constants.ApplicationTitle, MessageBoxButton.OKCancel, MessageBoxImage.Question);
        }
        public static string ReturnGroupInText(List<string> inputList)
        {
            // Joins with a bare comma: ["a","b"] gives "a,b" and an empty list gives "".
            return String.Join(Constants.CommonCharacters.Comma, inputList);
        }

        public static void BuildDirectoryStructure()
        {
            var rootPath = GetCurrentLocation() + Constants.CommonCharacters.SlashString + Constants.StorageStructure.RootFolder;
            var ebookPath = GetCurrentLocation() + Constants.CommonCharacters.SlashString + Constants.StorageStructure.EbookFolder;
            var tempPath = GetCurrentLocation() + Constants.CommonCharacters.SlashString + Constants.StorageStructure.TempFolder;

            // Each folder is created only if it is absent, so repeated calls leave existing
            // contents in place.
            if (!Directory.Exists(rootPath))
            {
                Directory.CreateDirectory(rootPath);
            }
            if (!Directory.Exists(ebookPath))
            {
                Directory.CreateDirectory(ebookPath);
            }
            if (!Directory.Exists(tempPath))
            {
                Directory.CreateDirectory(tempPath);
            }
        }
    }
}
