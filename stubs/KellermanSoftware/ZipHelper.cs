// Stand-in for KellermanSoftware.SharpZipWrapper's ZipHelper: adds a folder's files to a zip archive
// and extracts an archive into a folder, handing on to System.IO.Compression. No password support.
using System;
using System.IO;
using System.IO.Compression;

namespace KellermanSoftware.SharpZipWrapper
{
    public class ZipHelper
    {
        /// <summary>
        /// Adds the files in folder matching the pattern (and in its subfolders when recursive) to
        /// the archive, creating it if missing. Entries are named by their path below folder; an
        /// entry already there under that name is replaced.
        /// </summary>
        public void AddFilesToZip(string zipFilePath, string folder, string searchPattern, bool recursive, string password)
        {
            CheckPassword(password);
            string root = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            var option = recursive ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly;
            using (var archive = ZipFile.Open(zipFilePath, ZipArchiveMode.Update))
            {
                foreach (string file in Directory.GetFiles(root, searchPattern, option))
                {
                    string name = Path.GetFullPath(file).Substring(root.Length + 1).Replace('\\', '/');
                    archive.GetEntry(name)?.Delete();
                    archive.CreateEntryFromFile(file, name);
                }
            }
        }

        /// <summary>Extracts every entry into folder, keeping the entry paths and overwriting files.</summary>
        public void ExtractFilesFromZip(string zipFilePath, string folder, string password)
        {
            CheckPassword(password);
            using (var archive = ZipFile.OpenRead(zipFilePath))
            {
                foreach (var entry in archive.Entries)
                {
                    string target = Path.Combine(folder, entry.FullName);
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    if (entry.Name.Length > 0)
                        entry.ExtractToFile(target, true);
                }
            }
        }

        private static void CheckPassword(string password)
        {
            if (!string.IsNullOrEmpty(password))
                throw new NotSupportedException("password-protected archives");
        }
    }
}
