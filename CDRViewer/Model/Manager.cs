/*
 * Recovers one file by scanning it with a reader from the PelroLin factory, which saves each found
 * entry into a fresh temporary folder. Entries that arrive with a saved path are collected in
 * m_RecoveredFiles, and WriteContainer packs them into one ZIP container in the destination
 * folder, under a name from GetFreeFileName. A disk-full error raises eveDiskFull and retries the
 * whole write until the shared StopExport flag is set. The temporary folder is removed in every
 * case. Calls on one instance share m_RecoveredFiles, which each CallReader replaces.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using CDRViewer.Classes;
using PelroLin;
using TORTEZA.FileSystemItems;
using TORTEZA.Storage;

namespace CDRViewer.Model
{
    /// <summary>
    /// Recovers one CDR file at a time through the PelroLin reader: its entries are carved into a
    /// temporary folder and written into a new container in the destination folder.
    /// </summary>
    class Manager
    {
        #region Member Variables

        private string ClassName = "Manager";
        /// <summary>
        /// Selects which reader the factory builds.
        /// </summary>
        private const string PELROLIN_READER_ID = "464449be-fd75-43f0-a515-cba17cf502cb";
        /// <summary>
        /// Windows error codes, matched against the low 16 bits of an IOException's HResult.
        /// </summary>
        private const int ERROR_HANDLE_DISK_FULL = 39;
        private const int ERROR_DISK_FULL = 112;

        /// <summary>
        /// The write loop checks StopExport right after this event returns, so a handler that wants
        /// to stop must set the flag before returning.
        /// </summary>
        internal delegate void DiskFull();
        internal event DiskFull eveDiskFull;

        /// <summary>
        /// Source path of each file that was written under another name, and that name.
        /// </summary>
        internal Dictionary<string, string> m_CDRFileNames = new Dictionary<string, string>();

        private List<SysFile> m_RecoveredFiles;

        #endregion Member Variables

        #region Functions

        /// <summary>
        /// True when at least one entry was recovered and written to CommonMessageClass.DestinationPath.
        /// </summary>
        internal bool CallReader(string p_Path)
        {
            string l_TempPath = null;
            try
            {
                StorageParams l_ObjStorageParams = new StorageParams();
                l_ObjStorageParams.FileSystemReaderParams.DriveFilePath = p_Path;
                l_ObjStorageParams.FileSystemReaderParams.ReaderID = PELROLIN_READER_ID;
                IStorageReader l_ObjReader = new PelroLinFactory().CreateInstance(l_ObjStorageParams);
                if (l_ObjReader == null)
                {
                    return false;
                }

                m_RecoveredFiles = new List<SysFile>();
                l_ObjReader.eFileFound += new FileFound(l_ObjReader_eFileFound);
                // A new GUID gives each scan its own folder, so leftovers of an earlier scan never
                // mix in.
                l_TempPath = CommonMessageClass.TempFolderPath + "\\" + Guid.NewGuid().ToString();
                Directory.CreateDirectory(l_TempPath);

                FSReaderScanParams l_ObjScanParams = new FSReaderScanParams();
                l_ObjScanParams.ScanType = ScanType.SCAN_ALL;
                l_ObjScanParams.ScanMode = SCAN_MODE.FULL_SCAN;
                l_ObjScanParams.SCAN_FILTER_LIST = new List<string>();
                l_ObjScanParams.TmpStoragePath = l_TempPath;
                l_ObjReader.Scan(l_ObjScanParams);
                // An empty scan yields false, and the finally block still deletes the temporary
                // folder.
                if (m_RecoveredFiles.Count == 0)
                {
                    return false;
                }

                // If "a.cdr" already exists in the destination, the name becomes "a (1).cdr", and
                // the source path is mapped to it.
                string l_FileName = GetFreeFileName(Path.GetFileName(p_Path));
                if (l_FileName != Path.GetFileName(p_Path))
                {
                    m_CDRFileNames[p_Path] = l_FileName;
                }
                // Each retry rewrites the whole container, and FileMode.Create truncates any
                // partial file.
                while (true)
                {
                    try
                    {
                        WriteContainer(CommonMessageClass.DestinationPath + "\\" + l_FileName);
                        return true;
                    }
                    catch (IOException ex)
                    {
                        // For example, an HResult of 0x80070070 gives 0x70, which is 112.
                        int l_Error = ex.HResult & 0xFFFF;
                        if (l_Error != ERROR_HANDLE_DISK_FULL && l_Error != ERROR_DISK_FULL)
                        {
                            throw;
                        }
                        // The export window asks the user to free space; a stop ends this file.
                        if (eveDiskFull != null)
                        {
                            eveDiskFull();
                        }
                        if (CommonMessageClass.StopExport)
                        {
                            // Removes the partial container, so a stopped file leaves nothing
                            // behind.
                            File.Delete(CommonMessageClass.DestinationPath + "\\" + l_FileName);
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any other failure, including a rethrown non-disk IOException, is logged and
                // reported as false.
                CommonMessageClass.ObjLogger.LogError(ClassName, "CallReader", ex);
                return false;
            }
            finally
            {
                try
                {
                    // l_TempPath stays null if the failure came before the folder was named.
                    if (l_TempPath != null && Directory.Exists(l_TempPath))
                    {
                        Directory.Delete(l_TempPath, true);
                    }
                }
                catch (Exception ex)
                {
                    CommonMessageClass.ObjLogger.LogError(ClassName, "CallReader::DeleteTemp::", ex);
                }
            }
        }

        private void l_ObjReader_eFileFound(SysFile p_ObjFile)
        {
            // Only entries written out to the temporary folder can be recovered.
            if (!string.IsNullOrEmpty(p_ObjFile.SavedFilePath))
            {
                // Locking the list keeps concurrent raises of the event from corrupting it.
                lock (m_RecoveredFiles)
                {
                    m_RecoveredFiles.Add(p_ObjFile);
                }
            }
        }

        /// <summary>
        /// The file name itself while the destination has no such file, else the first free
        /// "name (n).ext".
        /// </summary>
        private string GetFreeFileName(string p_FileName)
        {
            string l_FileName = p_FileName;
            // Each candidate is built from the original name, so if "x.cdr" and "x (1).cdr" exist,
            // the result is "x (2).cdr".
            for (int l_Index = 1; File.Exists(CommonMessageClass.DestinationPath + "\\" + l_FileName); l_Index++)
            {
                l_FileName = Path.GetFileNameWithoutExtension(p_FileName) + " (" + l_Index + ")" + Path.GetExtension(p_FileName);
            }
            return l_FileName;
        }

        /// <summary>
        /// Writes each recovered file into a new container at its entry path (folder/name).
        /// </summary>
        private void WriteContainer(string p_DestFilePath)
        {
            using (FileStream l_ObjStream = new FileStream(p_DestFilePath, FileMode.Create, FileAccess.Write))
            using (ZipArchive l_ObjArchive = new ZipArchive(l_ObjStream, ZipArchiveMode.Create))
            {
                foreach (SysFile l_ObjFile in m_RecoveredFiles)
                {
                    // Backslashes become '/', the separator ZIP entry names use, and an empty
                    // folder puts the entry at the archive root.
                    string l_Folder = l_ObjFile.FilePath[0].Replace('\\', '/');
                    ZipArchiveEntry l_ObjEntry = l_ObjArchive.CreateEntry(l_Folder.Length == 0 ? l_ObjFile.Name : l_Folder + "/" + l_ObjFile.Name);
                    using (Stream l_EntryStream = l_ObjEntry.Open())
                    using (FileStream l_Source = File.OpenRead(l_ObjFile.SavedFilePath))
                    {
                        // The saved temporary copy must still exist here; the folder is deleted
                        // only in CallReader's finally block, after this returns.
                        l_Source.CopyTo(l_EntryStream);
                    }
                }
            }
        }

        #endregion Functions
    }
}
