/*
 * Adapts the zip reading engine to the storage reader interface, so that a scan of one archive, or
 * of every file under a folder, reports its folders and files through this reader's events. Scan
 * stores the scan type and temp path and builds a fresh ZipReaderEngine. It copies the reader ID,
 * path, filter list and scan type onto the engine, subscribes three handlers and runs ReadZipFile.
 * Folder callbacks from the engine pass through a per-path dictionary that this instance keeps
 * across scans, so eFolderFound fires once per path. File callbacks go straight to eFileFound.
 */
using TORTEZA.FileSystemItems;
using TORTEZA.Storage;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PelroLin
{
    internal class PelroLin : IStorageReader
    {
        internal Dictionary<string, SysFile> FileExtensionList;

        /// <summary>
        /// Keyed by folder path, holding the first SysFolder seen for that path. Entries are only
        /// ever added, so the set also spans repeated Scan calls on this instance.
        /// </summary>
        internal Dictionary<string, SysFolder> m_ZippedFolders;

        internal ScanType m_ScanType;

        /// <summary>
        /// Set from the scan parameters at each Scan and passed to the engine, which hands it to
        /// every ZipFile it opens as that file's temp folder.
        /// </summary>
        private string m_TempFolderPath;

        /// <summary>
        /// Copied to the engine and from there to each ZipFile it creates.
        /// </summary>
        private string m_ReaderID;

        /// <summary>
        /// May name a single archive or a folder; for a folder, the engine walks every entry
        /// recursively and reads each non-folder entry as an archive.
        /// </summary>
        private string m_FilePath;

        internal string m_FolderPath;

        ///.
        /// Occurs when folder is found
        ///.
        public event FolderFound eFolderFound;

        ///.
        /// Occurs when file is found
        ///.
        public event FileFound eFileFound;

        public event UpdateProgress eUpdatePercent;

        ///.
        /// Gets / sets file path
        ///.
        public string FilePath
        {
            get
            {
                return m_FilePath;
            }
            set
            {
                m_FilePath = value;
            }
        }

        ///.
        /// PelroLin parameterized constructor
        ///.
        ///Reference id
        ///FilePath
        public PelroLin(string p_ReaderID, string p_FilePath)
        {
            // Both dictionaries are created here so the folder callback can use m_ZippedFolders
            // from the first event on without a null check.
            FileExtensionList = new Dictionary<string, SysFile>();
            m_ZippedFolders = new Dictionary<string, SysFolder>();

            m_ReaderID = p_ReaderID;
            m_FilePath = p_FilePath;
        }

        string IStorageReader.FilePath
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        SysFile IStorageReader.FileToPreview
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        void IStorageReader.GetAllFiles()
        {
            throw new NotImplementedException();
        }

        SysFile[] IStorageReader.GetFiles(FileID[] p_objFileIDs)
        {
            throw new NotImplementedException();
        }

        bool IStorageReader.GetFolderFiles(FolderID p_objFolderID)
        {
            throw new NotImplementedException();
        }

        PartitionInfo[] IStorageReader.GetPartitions()
        {
            throw new NotImplementedException();
        }

        void IStorageReader.GetRootDirectoryFiles()
        {
            throw new NotImplementedException();
        }

        List<SysFolder> IStorageReader.GetSubFolders(FolderID p_objFolderID)
        {
            throw new NotImplementedException();
        }

        int IStorageReader.Read(FileID p_FileId, out byte[] p_btBuffer, long p_lngOffset, int p_intSize)
        {
            throw new NotImplementedException();
        }

        int IStorageReader.Read(out byte[] p_btBuffer, long p_lngOffset, int p_intSize)
        {
            throw new NotImplementedException();
        }

        string IStorageReader.ReaderID
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        bool IStorageReader.Scan(FSReaderScanParams p_objScanParams)
        {
            bool l_bScan = false;

            try
            {
                // Kept on the instance as well as copied to the engine below.
                m_ScanType = p_objScanParams.ScanType;
                m_TempFolderPath = p_objScanParams.TmpStoragePath;

                // A new engine on each call, so its folder counter restarts and no handlers remain
                // attached from a previous scan.
                ZipReaderEngine l_ObjZipEngine = new ZipReaderEngine();

                //Removing event handler
                l_ObjZipEngine.eveOnFolderFound -= new ZipReaderEngine.OnFolderFound(f_ObjZipEngine_eveOnFolderFound);
                l_ObjZipEngine.eveOnFileFound -= new ZipReaderEngine.OnFileFound(f_ObjZipEngine_eveOnFileFound);
                l_ObjZipEngine.eveOnUpdatePercentage -= new ZipReaderEngine.OnUpdatePercentage(f_ObjZipEngine_eveOnUpdatePercentage);

                //Adding event handler
                l_ObjZipEngine.eveOnUpdatePercentage += new ZipReaderEngine.OnUpdatePercentage(f_ObjZipEngine_eveOnUpdatePercentage);
                l_ObjZipEngine.eveOnFolderFound += new ZipReaderEngine.OnFolderFound(f_ObjZipEngine_eveOnFolderFound);
                l_ObjZipEngine.eveOnFileFound += new ZipReaderEngine.OnFileFound(f_ObjZipEngine_eveOnFileFound);

                // The reader ID and the filter list go on to every ZipFile the engine opens, and
                // the filter list is shared by reference rather than copied. SCAN_ALL becomes an
                // All scan type and any other value becomes Partial.
                l_ObjZipEngine.m_strReaderID = m_ReaderID;
                l_ObjZipEngine.m_FolderPath = this.FilePath;
                l_ObjZipEngine.m_ScannedFilesList = p_objScanParams.SCAN_FILTER_LIST;
                l_ObjZipEngine.m_ScanType = p_objScanParams.ScanType;

                // On a fresh engine, each remove-then-add pair leaves exactly one subscription per
                // handler, so every engine event reaches this reader once. Removing a handler that
                // is not attached has no effect.
                l_ObjZipEngine.eveOnFileFound -= new ZipReaderEngine.OnFileFound(f_ObjZipEngine_eveOnFileFound);
                l_ObjZipEngine.eveOnFolderFound -= new ZipReaderEngine.OnFolderFound(f_ObjZipEngine_eveOnFolderFound);
                l_ObjZipEngine.eveOnUpdatePercentage -= new ZipReaderEngine.OnUpdatePercentage(f_ObjZipEngine_eveOnUpdatePercentage);

                l_ObjZipEngine.eveOnFileFound += new ZipReaderEngine.OnFileFound(f_ObjZipEngine_eveOnFileFound);
                l_ObjZipEngine.eveOnFolderFound += new ZipReaderEngine.OnFolderFound(f_ObjZipEngine_eveOnFolderFound);
                l_ObjZipEngine.eveOnUpdatePercentage += new ZipReaderEngine.OnUpdatePercentage(f_ObjZipEngine_eveOnUpdatePercentage);

                // The FULL_SCAN mode maps to a full scan and any other mode to a differential one.
                // An error on one entry of a folder is logged and the walk continues with the next
                // entry.
                l_ObjZipEngine.ReadZipFile(this.m_FilePath, this.m_TempFolderPath, p_objScanParams.ScanMode);

            }
            catch (Exception ex)
            {
                // Any exception from setup or reading is logged here and not rethrown to the
                // caller.
                Constants.ObjLogger.LogError("PelroLin", "Scan", ex);
            }
            return l_bScan;
        }

        private void f_ObjZipEngine_eveOnUpdatePercentage(int percent)
        {

        }

        private void f_ObjZipEngine_eveOnFolderFound(string p_Folderpath, SysFolder p_objFolder)
        {
            try
            {
                // The lookup uses ordinal string comparison, so paths that differ only in case
                // count as different folders. Example: if the engine reports the same path twice,
                // the first SysFolder is stored and announced, and the second is dropped without
                // raising an event.
                if (!m_ZippedFolders.Keys.Contains(p_Folderpath))
                {
                    m_ZippedFolders.Add(p_Folderpath, p_objFolder);
                    if (this.eFolderFound != null)
                        this.eFolderFound(p_objFolder);
                }

            }
            catch (Exception ex)
            {
                Constants.ObjLogger.LogError("PelroLin", "f_ObjZipEngine_eveOnFolderFound", ex);
            }
        }

        private void f_ObjZipEngine_eveOnFileFound(SysFile p_objFile)
        {
            try
            {
                // Files are not de-duplicated. If a subscriber throws, the remaining subscribers
                // in the chain are skipped for that file, and the error is logged instead of
                // reaching the engine.
                if (this.eFileFound != null)
                    this.eFileFound.Invoke(p_objFile);
            }
            catch (Exception ex)
            {
                Constants.ObjLogger.LogError("PelroLin", "f_ObjZipEngine_eveOnFileFound", ex);
            }
        }

        void IStorageReader.Search(SearchReaderParams p_objSearchParams)
        {
            throw new NotImplementedException();
        }

        bool IStorageReader.Serialize(string p_filePath)
        {
            throw new NotImplementedException();
        }

        void IStorageReader.StopScan()
        {
            throw new NotImplementedException();
        }

        event PartitionFound IStorageReader.ePartitionFound
        {
            add { throw new NotImplementedException(); }
            remove { throw new NotImplementedException(); }
        }
    }
}
