using System;
using System.IO;

namespace Foto_Scanner_New
{
    /// <summary>
    /// The main window's working folder and the album folders on disk.
    /// </summary>
    public class MainFormPropertiescs
    {
        /// <summary>
        /// The working folder (album) shown in the status bar; callers append folder and file
        /// names to it, so it ends in "/".
        /// </summary>
        public string StatusText { get; set; }

        /// <summary>
        /// The album root, the folder "Fotoalben" in the user's documents folder, created when
        /// missing. Ends in "/".
        /// </summary>
        public static string getDirAlbums()
        {
            string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "Fotoalben");
            Directory.CreateDirectory(dir);
            return dir + "/";
        }

        /// <summary>
        /// How many "scan_N" folders dir holds; 0 for none or when dir does not exist.
        /// </summary>
        public static int getNumberOfScansInDir(string dir)
        {
            if (!Directory.Exists(dir)) return 0;
            return Directory.GetDirectories(dir, "scan_*").Length;
        }
    }
}
