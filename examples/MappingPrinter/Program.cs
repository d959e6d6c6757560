using System;
using CapstoneProjectAEReader.Common.Exceptions;
using CapstoneProjectAEReader.Common.Utility;

namespace MappingPrinter
{
    /// <summary>
    /// Prints the key and value pairs of a control-mapping XML file.
    /// Usage: MappingPrinter.exe MAPPING_FILE CULTURE (en-US or vi-VN)
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("Usage: MappingPrinter.exe MAPPING_FILE CULTURE");
                return 2;
            }
            ResourceReader.Initialize(args[1]);
            try
            {
                foreach (var pair in Utilities.LoadXml(args[0]))
                {
                    Console.WriteLine("{0} = {1}", pair.Key, pair.Value);
                }
                return 0;
            }
            catch (AeException e)
            {
                Console.Error.WriteLine(e.Message);
                return 1;
            }
        }
    }
}
