/*
 * Keeps, in a static field, the folder holding the running assembly, which the static constructor
 * sets once before the class is first used.
 */
using Microsoft.VisualBasic.CompilerServices;
using System.IO;
using System.Reflection;

namespace lansaRa
{
    [StandardModule]
    public sealed class modconnection
    {
        private const string ApplicationName = "lorsarix Key";

        public static string sl_ApplicationPath;
        static modconnection()
        {
            // Location is the assembly file's full path, and GetDirectoryName removes the file
            // name to leave its folder.
            sl_ApplicationPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        }
    }
}
