/*
 * Unpacks a zip archive into a folder after emptying that folder. With overwrite set, each entry
 * is resolved to a full path and refused if it would land outside the folder. Otherwise the
 * framework extraction runs.
 */
using System;
using System.IO;
using System.IO.Compression;

namespace WinController.Common.Adapters
{
    static class ZipExtensions
    {
        public static void ExtractToDirectory(this ZipArchive archive, string destinationDirectoryName, bool overwrite)
        {
            // This runs in both modes, so anything already in the folder is deleted before
            // extraction.
            ClearDirectory(destinationDirectoryName);
            if (!overwrite)
            {
                archive.ExtractToDirectory(destinationDirectoryName);
                return;
            }

            // The trailing separator makes the prefix check exact: with destination C:\out, the
            // path C:\out2\a.txt no longer counts as starting with it.
            string destinationFullPath = Path.GetFullPath(destinationDirectoryName);
            if (!destinationFullPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                destinationFullPath += Path.DirectorySeparatorChar;

            foreach (ZipArchiveEntry file in archive.Entries)
            {
                // GetFullPath resolves .. segments, so an entry named ../a.txt resolves outside
                // the folder and is rejected.
                string completeFileName = Path.GetFullPath(Path.Combine(destinationFullPath, file.FullName));
                if (!completeFileName.StartsWith(destinationFullPath, StringComparison.OrdinalIgnoreCase))
                    throw new IOException("Extracting Zip entry would have resulted in a file outside the specified destination directory.");
                // An empty Name means FullName ends with a separator, which marks a folder entry.
                if (file.Name == "")
                {// Assuming Empty for Directory
                    Directory.CreateDirectory(Path.GetDirectoryName(completeFileName));
                    continue;
                }
                // A file in a subfolder may come with no entry for that folder.
                Directory.CreateDirectory(Path.GetDirectoryName(completeFileName));
                file.ExtractToFile(completeFileName, true);
            }
        }


        public static void ClearDirectory(string directory)
        {
            DirectoryInfo di = new DirectoryInfo(directory);

            foreach (FileInfo file in di.GetFiles())
            {
                file.Delete();
            }
            foreach (DirectoryInfo subDirectory in di.GetDirectories())
            {
                subDirectory.Delete(true);
            }
        }

    }
}
