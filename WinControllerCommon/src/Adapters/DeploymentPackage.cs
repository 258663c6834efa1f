using System.IO;
using System.IO.Compression;
using System.Linq;

namespace WinController.Common.Adapters
{
    /// <summary>
    /// Class to create a deployment package, which is a zip file containing a computer .DCP/XCP file with optionally IO-adapters and data-adapters
    /// </summary>
    public class DeploymentPackage
    {
        /// <summary>
        /// The archive and its backing stream live for the whole object; the archive is opened with
        /// leaveOpen so disposing it still leaves the stream readable.
        /// </summary>
        private ZipArchive archive;
        private MemoryStream packageStream;

        /// <summary>
        /// Constructor to create a new deployment package
        /// </summary>
        public DeploymentPackage()
        {
            packageStream = new MemoryStream();
            // Create mode allows only adding entries; a package built here cannot be read or
            // extracted until its bytes are reloaded through the other constructor.
            archive = new ZipArchive(packageStream, ZipArchiveMode.Create, true);
        }

        /// <summary>
        /// Constructor to open an existing deployment package
        /// </summary>
        /// <param name="contents">the contents of the deployment package</param>
        public DeploymentPackage(byte[] contents)
        {
            packageStream = new MemoryStream(contents);
            // Read mode: AddFile and AddProject throw on a package opened from bytes.
            archive = new ZipArchive(packageStream, ZipArchiveMode.Read, true);
        }

        /// <summary>
        /// The entry is stored under the bare file name, so two files with the same name from
        /// different folders collide in the archive.
        /// </summary>
        public void AddFile(string filename)
        {
            string name = Path.GetFileName(filename);
            archive.CreateEntryFromFile(filename, name);
        }
        /// <summary>
        /// Only top-level files are added; subdirectories are not walked.
        /// </summary>
        public void AddDirectory(string directory)
        {
            DirectoryInfo di = new DirectoryInfo(directory);
            foreach(var file in di.GetFiles())
            {
                AddFile(file.FullName);
            }
        }

        /// <summary>
        /// The .xcp companion is required and throws if absent, while the .cpcfg file is added only
        /// when it exists.
        /// </summary>
        public void AddProject(string dcpPath)
        {
            AddFile(dcpPath);
            AddFile(Path.ChangeExtension(dcpPath, "xcp"));
            if (File.Exists(Path.ChangeExtension(dcpPath, "cpcfg")))
                AddFile(Path.ChangeExtension(dcpPath, "cpcfg"));
        }

        public byte[] GetPackageData()
        {
            // Disposing the archive writes the zip central directory; without it the bytes are not
            // a valid zip. After this call no more entries can be added, and a second call returns
            // the same bytes.
            archive.Dispose();

            packageStream.Position = 0;
            return packageStream.ToArray();
        }

        /// <summary>
        /// Any existing contents of the target directory are deleted before extraction.
        /// </summary>
        public void Extract(string path)
        {
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            archive.ExtractToDirectory(path, true);
        }
        /// <summary>
        /// Explicit cast finalizes the archive exactly like GetPackageData.
        /// </summary>
        public static explicit operator byte[](DeploymentPackage package)
        {
            return package.GetPackageData();
        }
    }
}
