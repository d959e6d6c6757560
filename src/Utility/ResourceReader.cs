/*
 * Looks up localized strings from the ApplicationLanguage resources in this assembly, using a
 * culture set through Initialize.
 */
using System.Globalization;
using System.Reflection;
using System.Resources;

namespace CapstoneProjectAEReader.Common.Utility
{
    public class ResourceReader
    {
        private static readonly ResourceManager Manager = new ResourceManager(Constants.ApplicationResource, Assembly.GetExecutingAssembly(), null);
        private static CultureInfo _cultureInfo;

        private ResourceReader()
        {
        }

        public static void Initialize(string cultureName)
        {
            _cultureInfo = new CultureInfo(cultureName);
        }

        public static string GetResourceContent(string code)
        {
            // Until Initialize runs, the culture is null and ResourceManager uses the current UI
            // culture; a missing key returns null.
            return Manager.GetString(code, _cultureInfo);
        }
    
    }
}
