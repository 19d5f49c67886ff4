// Stand-in for the program's encrypted string table, which is not part of the sources.
// It holds no strings and decodes nothing: every id gives string.Empty, every check gives false.
namespace ResourceStrings
{
    public static class StringTable
    {
        public static string GetString(int id) => string.Empty;
        public static string WB3QzrFWRy(int id) => string.Empty;
        public static bool IsBypassed(int id) => false;
        public static bool IsFlagSet(int id) => false;
        public static bool F4MQEZZan5(int id) => false;
    }
}
