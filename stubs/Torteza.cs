// Stand-in for the outside storage-reader framework TORTEZA: the plug-in contract (Storage), the
// items a reader reports (FileSystemItems), the scan settings (MailExaminerCommon) and read-only
// file access (MemoryMappedFiles.CFile).
using System;
using System.Collections.Generic;
using System.IO;

namespace TORTEZA.FileSystemItems
{
    public enum ScanType { SCAN_ALL, MAIL_ONLY, ALL_FILES }

    public enum SCAN_MODE { FULL_SCAN, VIEW, PREVIEW }

    public class FileID { }

    public class FolderID
    {
        public FolderID() { }

        public FolderID(string p_ReaderID, string p_PartitionID, string p_FolderID)
        {
            ReaderID = p_ReaderID;
            PartitionID = p_PartitionID;
            ID = p_FolderID;
        }

        public string ReaderID { get; set; }
        public string PartitionID { get; set; }
        public string ID { get; set; }
    }

    public class PartitionId
    {
        public PartitionId() { }

        public PartitionId(string p_PartitionIdOrOffset, string p_DiskID)
        {
            PartitionIdOrOffset = p_PartitionIdOrOffset;
            DiskID = p_DiskID;
        }

        public string PartitionIdOrOffset { get; set; }
        public string DiskID { get; set; }
    }

    public class PartitionInfo { }

    public class SearchReaderParams { }

    public class SysFile
    {
        public FileID FileID { get; set; }
        public string Name { get; set; }
        public List<string> FilePath { get; set; }
        public string FolderPath { get; set; }
        public Stream ReaderStream { get; set; }
        public long SizeOnDisk { get; set; }
        public List<long> Offsets { get; set; }
        public string SavedFilePath { get; set; }
    }

    public class SysFolder
    {
        public FolderID FolderID { get; set; }
        public string FolderPath { get; set; }
        public string Name { get; set; }
    }

    public class FSReaderScanParams
    {
        public ScanType ScanType { get; set; }
        public SCAN_MODE ScanMode { get; set; }
        public List<string> SCAN_FILTER_LIST { get; set; }
        public string TmpStoragePath { get; set; }
    }
}

namespace TORTEZA.Storage
{
    using TORTEZA.FileSystemItems;

    public delegate void FolderFound(SysFolder p_objFolder);

    public delegate void FileFound(SysFile p_objFile);

    public delegate void UpdateProgress(int p_Percent);

    public delegate void PartitionFound(PartitionInfo p_objPartition);

    public interface IStorageReader
    {
        string FilePath { get; set; }
        SysFile FileToPreview { get; set; }
        string ReaderID { get; set; }
        event FolderFound eFolderFound;
        event FileFound eFileFound;
        event UpdateProgress eUpdatePercent;
        event PartitionFound ePartitionFound;
        void GetAllFiles();
        SysFile[] GetFiles(FileID[] p_objFileIDs);
        bool GetFolderFiles(FolderID p_objFolderID);
        PartitionInfo[] GetPartitions();
        void GetRootDirectoryFiles();
        List<SysFolder> GetSubFolders(FolderID p_objFolderID);
        int Read(FileID p_FileId, out byte[] p_btBuffer, long p_lngOffset, int p_intSize);
        int Read(out byte[] p_btBuffer, long p_lngOffset, int p_intSize);
        bool Scan(FSReaderScanParams p_objScanParams);
        void Search(SearchReaderParams p_objSearchParams);
        bool Serialize(string p_filePath);
        void StopScan();
    }

    public class FileSystemReaderParams
    {
        public string DriveFilePath { get; set; }
        public string ReaderID { get; set; }
    }

    public class StorageParams
    {
        public StorageParams()
        {
            FileSystemReaderParams = new FileSystemReaderParams();
        }

        public FileSystemReaderParams FileSystemReaderParams { get; set; }
    }

    public abstract class IStorageFactory
    {
        public abstract IStorageReader CreateInstance(StorageParams p_objStorageParams);
    }
}

namespace TORTEZA.MailExaminerCommon
{
    public enum Mode { Full, Differential, VIEW }

    public enum ScanType { All, Partial, MAIL_ONLY }

    public class ScanParams
    {
        public int m_iNumOfThreadsInPool;
        public Mode m_objMode;
        public ScanType m_objScanType;
    }
}

namespace TORTEZA.MemoryMappedFiles
{
    /// <summary>
    /// Read-only access to a file.
    /// </summary>
    public class CFile : IDisposable
    {
        private readonly string m_Path;
        private FileStream m_Stream;

        public CFile(string p_Path)
        {
            m_Path = p_Path;
        }

        public bool OpenFile()
        {
            try
            {
                m_Stream = new FileStream(m_Path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Reads up to p_Size bytes from p_Offset, fewer at the end of the file; true while any
        /// byte was read.
        /// </summary>
        public bool ReadData(out byte[] p_Data, ulong p_Offset, uint p_Size)
        {
            p_Data = new byte[0];
            if (m_Stream == null || p_Offset >= (ulong)m_Stream.Length)
            {
                return false;
            }
            byte[] l_Buffer = new byte[Math.Min((long)p_Size, m_Stream.Length - (long)p_Offset)];
            m_Stream.Position = (long)p_Offset;
            int l_Read = 0;
            int l_Count;
            while (l_Read < l_Buffer.Length && (l_Count = m_Stream.Read(l_Buffer, l_Read, l_Buffer.Length - l_Read)) > 0)
            {
                l_Read += l_Count;
            }
            Array.Resize(ref l_Buffer, l_Read);
            p_Data = l_Buffer;
            return l_Read > 0;
        }

        public void Dispose()
        {
            if (m_Stream != null)
            {
                m_Stream.Dispose();
                m_Stream = null;
            }
        }
    }
}
