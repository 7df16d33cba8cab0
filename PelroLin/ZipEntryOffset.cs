using System;
using TORTEZA.FileSystemItems;

namespace PelroLin
{
    /// <summary>
    /// This class will hold the structure of zip file. It will contain the starting and ending offset of each 
    /// entry in the zip file. It will also contain the starting and ending offset of the local header as well.
    /// </summary>
    [Serializable()]
    class ZipEntryOffset
    {
        /// <summary>
        /// value of the starting offset of the file in zip archive
        /// </summary>
        internal long StartOffset = -1;
        
        /// <summary>
        /// value of the ending offset of the file in zip archive
        /// </summary>
        internal long EndOffset = -1;
        
        /// <summary>
        /// name of the file in zip archive
        /// </summary>
        internal string FileName;
        
        /// <summary>
        /// File will be extracted if this flag is true (it should always be)
        /// </summary>
        internal bool isValidPK = false;

        /// <summary>
        /// If the file declared its size to be too large disable its extraction
        /// </summary>
        internal bool FileTooLarge = false;

        /// <summary>
        /// compressed size of the file in this entry.
        /// if its a directory its 0.
        /// </summary>
        internal int int_compressed = 0;

        /// <summary>
        /// uncompresed size of the file in this entry.
        /// if its a directory its 0.
        /// </summary>
        internal int int_uncompressed = 0;

        /// <summary>
        /// Parent folder of this entry, so the entry can be placed under it when the archive tree
        /// is built.
        /// </summary>
        internal FolderID ParentFolderID;

        /// <summary>
        /// Local header fields read for this entry. Null until a header has been read and assigned.
        /// </summary>
        internal ZipLocalHeader ZipLocalHeader;
        
        /// <summary>
        /// File itself put in the byte array. Used if the file needs to be processed right away without creating extra files on disk.
        /// </summary>
        internal byte[] FileData;

        /// <summary>
        /// Constructor.
        /// This will create a new entry object could be a directory or a file. 
        /// file name could be empty.
        /// </summary>
        /// <param name="p_oStartOffset">starting offset of the entry</param>
        /// <param name="p_oEndOffset">ending offset of the entry</param>
        internal ZipEntryOffset(long p_oStartOffset, long p_oEndOffset)
        {
            // FileName stays null with this constructor. Callers that read the name must allow for
            // a null value here.
            StartOffset = p_oStartOffset;
            // Both offsets are stored exactly as given. Nothing checks that the end is at or after
            // the start, so a reversed pair is kept unchanged.
            EndOffset = p_oEndOffset;
        }

        /// <summary>
        /// Constructor
        /// This will create a new entry with file name and its start offset and end offsets.
        /// </summary>
        /// <param name="p_sfileName">name of the file</param>
        /// <param name="p_oStartOffset">start offset of the file in the archive</param>
        /// <param name="p_oEndOffset">end offset of the file in the archive</param>
        internal ZipEntryOffset(string p_sfileName, long p_oStartOffset, long p_oEndOffset)
        {
            // An empty or null name is stored unchanged. No check is made here.
            FileName = p_sfileName;
            StartOffset = p_oStartOffset;
            // Until these are set, both offsets stay at -1, which marks an entry whose position is
            // not known.
            EndOffset = p_oEndOffset;
        }
    }
}
