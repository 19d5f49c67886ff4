/*
 * Its static constructor sets ExecutableDirectory to the running assembly's folder and
 * DefaultLabel from the string table; BuildPath places that folder between two string-table
 * pieces, and GetDefaultText returns another entry.
 */
namespace ApplicationPaths
{
    
    internal sealed class PathHelper
    {
        public static string ExecutableDirectory;
        public static string DefaultLabel;
        public static string BuildPath()
        {
            return ResourceStrings.StringTable.GetString(29658) + ExecutableDirectory + ResourceStrings.StringTable.GetString(29752);
        }
        public static string GetDefaultText()
        {
            return ResourceStrings.StringTable.GetString(29904);
        }

        static PathHelper()
        {
            ExecutableDirectory = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            DefaultLabel = ResourceStrings.StringTable.GetString(30216);
        }
    }

}
