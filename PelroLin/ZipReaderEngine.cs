using TORTEZA.FileSystemItems;
using TORTEZA.MailExaminerCommon;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace PelroLin
{
    /// <summary>
    /// Walks a file or folder tree, opens each file as a zip through ZipFile, and forwards its
    /// found callbacks.
    /// </summary>
    internal class ZipReaderEngine
    {
        /// <summary>
        ///  Delegate event handler method declarations
        /// </summary>
        /// <param name="p_objFile"></param>
        internal delegate void OnFileFound(SysFile p_objFile);
        internal delegate void OnFolderFound(string p_FolderPath, SysFolder p_objFolder);
        internal delegate void OnUpdatePercentage(int percent);

        /// <summary>
        ///  Storing reader id, temporary folder path and folderpath
        /// </summary>
        internal string m_strReaderID;
        internal string m_TmpFolderpath;
        internal string m_FolderPath;

        private SCAN_MODE m_ScanMode;

        private long m_FolderIndex;

        internal TORTEZA.FileSystemItems.ScanType m_ScanType;

        /// <summary>
        ///  Filter conatining only scanned files list 
        /// </summary>
        internal List<string> m_ScannedFilesList;

        /// <summary>
        ///  Event raised when Folder is found
        /// </summary>
        internal event OnFolderFound eveOnFolderFound;

        /// <summary>
        ///  Event raised when file is found
        /// </summary>
        internal event OnFileFound eveOnFileFound;

        /// <summary>
        ///  Event raised when scan percentage changed
        /// </summary>
        internal event OnUpdatePercentage eveOnUpdatePercentage;

        /// <summary>
        /// Reads the input file, or each file below the input folder
        /// </summary>
        /// <param name="p_ZipFilePath">input file path</param>
        /// <param name="p_TempFolderPath">Temporary file path</param>
        /// <param name="p_ScanMode">full/differential</param>
        /// <returns></returns>
        internal bool ReadZipFile(string p_ZipFilePath, string p_TempFolderPath, SCAN_MODE p_ScanMode)
        {

            bool l_IsLoaded = false;

            try
            {

                m_ScanMode = p_ScanMode;

                m_TmpFolderpath = p_TempFolderPath;

                // For a folder, every file in it and in its subfolders is handed to ReadZipData
                // whatever its extension; a failure on one entry is logged and the loop goes on.
                if ((File.GetAttributes(p_ZipFilePath) & FileAttributes.Directory) == FileAttributes.Directory)
                {
                    var files = Directory.GetFileSystemEntries(p_ZipFilePath);

                    foreach (var file in files)
                    {
                        try
                        {
                            if ((File.GetAttributes(file) & FileAttributes.Directory) == FileAttributes.Directory)
                            {
                                // Recursion reuses this engine, so m_FolderIndex keeps counting
                                // across subfolders.
                                ReadZipFile(file, p_TempFolderPath, p_ScanMode);
                            }
                            else
                            {
                                // Starts at -1, so the first file read from a folder brings it to
                                // 0.
                                m_FolderIndex++;
                                ReadZipData(file);
                            }
                        }
                        catch (Exception ee)
                        {
                            Constants.ObjLogger.LogError("ZipReaderEngine", "ReadZipFile::foreach::", ee);
                        }
                    }
                }
                else
                {
                    ReadZipData(p_ZipFilePath);
                }
            }
            catch (Exception ex)
            {
                Constants.ObjLogger.LogError("ZipReaderEngine", "ReadZipFile", ex);
            }
            // Always returns false; only the events report results.
            return l_IsLoaded;
        }

        public ZipReaderEngine()
        {
            // Minus one means no file read yet; the index only grows.
            m_FolderIndex = -1;
            // An empty filter by default; Scan replaces it with the caller's SCAN_FILTER_LIST.
            m_ScannedFilesList = new List<string>();
        }

        ///<summary>
        /// Read Zip Data
        /// </summary>
        /// <param name="p_ZipFilepath"></param>
        /// <returns></returns>
        public bool ReadZipData(string p_ZipFilepath)
        {
            // Always returns false; a file that fails to open is logged and skipped.
            bool l_bReadData = false;
            try
            {

                ZipFile l_ObjZipFile = new ZipFile(p_ZipFilepath);

                //Removing event handler
                l_ObjZipFile.eveFileFound -= new ZipFile.FileFound(f_ObjZipFile_eveFileFound);
                l_ObjZipFile.eveFolderFound -= new ZipFile.FolderFound(f_ObjZipFile_eveFolderFound);
                l_ObjZipFile.evePercentage -= new ZipFile.UpdatePercentage(f_ObjZipFile_evePercentage);
                l_ObjZipFile.eveGetFolderCompletion -= new ZipFile.FolderItemsCompletion(f_ObjZipFile_eveGetFolderCompletion);


                //Adding event handler
                l_ObjZipFile.eveFileFound += new ZipFile.FileFound(f_ObjZipFile_eveFileFound);
                l_ObjZipFile.eveFolderFound += new ZipFile.FolderFound(f_ObjZipFile_eveFolderFound);
                l_ObjZipFile.evePercentage += new ZipFile.UpdatePercentage(f_ObjZipFile_evePercentage);
                l_ObjZipFile.eveGetFolderCompletion += new ZipFile.FolderItemsCompletion(f_ObjZipFile_eveGetFolderCompletion);

                // The same list object is shared, not copied, so changes to it show in ZipFile.
                l_ObjZipFile.m_FolderFilterList = m_ScannedFilesList;


                ScanParams l_objScanParams = new ScanParams();

                // Each archive is scanned with a pool of two threads, so the found callbacks may
                // run on more than one thread.
                l_objScanParams.m_iNumOfThreadsInPool = 2;

                // Any mode other than FULL_SCAN is treated as differential.
                if (m_ScanMode == SCAN_MODE.FULL_SCAN)
                {
                    l_objScanParams.m_objMode = Mode.Full;
                }
                else
                {
                    l_objScanParams.m_objMode = Mode.Differential;
                }

                // Any scan type other than SCAN_ALL is treated as partial.
                if (this.m_ScanType == TORTEZA.FileSystemItems.ScanType.SCAN_ALL)
                {
                    l_objScanParams.m_objScanType = TORTEZA.MailExaminerCommon.ScanType.All;
                }
                else
                {
                    l_objScanParams.m_objScanType = TORTEZA.MailExaminerCommon.ScanType.Partial;
                }

                l_ObjZipFile.m_strReaderID = this.m_strReaderID;
                l_ObjZipFile.m_strTmpFolderpath = m_TmpFolderpath;

                l_ObjZipFile.ScanZip(l_objScanParams);

            }
            catch (Exception ex)
            {
                Constants.ObjLogger.LogError("ZipReaderEngine", "ReadZipData", ex);
            }

            return l_bReadData;
        }

        /// <summary>
        ///  Call back from ZipFile class when all files/folders completed their part
        ///  Currently not used in this class
        /// </summary>
        /// <param name="p_oFolderCompletion"></param>
        private void f_ObjZipFile_eveGetFolderCompletion(object p_oFolderCompletion)
        {
        }

        /// <summary>
        /// Call back from ZipFile class currently not used
        /// </summary>
        /// <param name="p_iPercentage"></param>
        private void f_ObjZipFile_evePercentage(int p_iPercentage)
        {
        }

        /// <summary>
        /// Callback from ZipFile, raise Folder found event.
        /// </summary>
        /// <param name="p_obj"></param>
        private void f_ObjZipFile_eveFolderFound(object p_obj)
        {
            try
            {
                //Invoke the folder found object
                if (eveOnFolderFound != null)
                    this.eveOnFolderFound.Invoke(((SysFolder)p_obj).FolderPath, (SysFolder)p_obj);
            }
            catch (Exception ex)
            {
                Constants.ObjLogger.LogError("ZipReaderEngine", "f_ObjZipFile_eveFolderFound", ex);
            }
        }

        /// <summary>
        /// Callback from ZipFile, raise File found event
        /// </summary>
        /// <param name="p_Obj"></param>
        private void f_ObjZipFile_eveFileFound(object p_Obj)
        {
            try
            {
                //Invoke the file found object
                if (eveOnFileFound != null)
                    this.eveOnFileFound.Invoke((SysFile)p_Obj);
            }
            catch (Exception ex)
            {
                Constants.ObjLogger.LogError("ZipReaderEngine", "f_ObjZipFile_eveFileFound", ex);
            }
        }
    }
}
