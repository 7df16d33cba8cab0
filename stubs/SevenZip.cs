// Stand-in for the outside archive library SevenZip (SevenZipExtractor), handing on to
// System.IO.Compression for ZIP archives.
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace SevenZip
{
    public enum InArchiveFormat { Zip }

    public class SevenZipExtractor : IDisposable
    {
        private readonly string m_ArchivePath;
        private ZipArchive m_Archive;

        public SevenZipExtractor(string p_ArchivePath, InArchiveFormat p_Format)
        {
            m_ArchivePath = p_ArchivePath;
        }

        /// <summary>
        /// True: ExtractFile takes the first entry whose full path contains the given name,
        /// ignoring case. False: the full path must equal the name.
        /// </summary>
        public bool IsContainFolderPath { get; set; }

        /// <summary>
        /// Opens the archive on the first call and keeps it open until Dispose.
        /// </summary>
        public void ExtractFile(string p_FileName, Stream p_Stream)
        {
            if (m_Archive == null)
            {
                m_Archive = ZipFile.OpenRead(m_ArchivePath);
            }
            ZipArchiveEntry l_Entry = m_Archive.Entries.FirstOrDefault(entry => IsContainFolderPath
                ? entry.FullName.IndexOf(p_FileName, StringComparison.OrdinalIgnoreCase) >= 0
                : entry.FullName == p_FileName);
            if (l_Entry == null)
            {
                throw new ArgumentException("The archive holds no entry named " + p_FileName, "p_FileName");
            }
            using (Stream l_Source = l_Entry.Open())
            {
                l_Source.CopyTo(p_Stream);
            }
        }

        public void Dispose()
        {
            if (m_Archive != null)
            {
                m_Archive.Dispose();
                m_Archive = null;
            }
        }
    }
}
