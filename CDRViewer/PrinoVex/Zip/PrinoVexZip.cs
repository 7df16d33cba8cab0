using System;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;
namespace PrinoVex.Zip
{
    internal class Win32
    {
        [DllImport("shell32.dll", EntryPoint = "SHGetFileInfo")]
        public static extern IntPtr SHGetFileInfo(string pszPath, uint
        dwFileAttributes, ref SHFILEINFO psfi, uint cbSizeFileInfo, uint uFlags);
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    public struct SHFILEINFO
    {
        public IntPtr hIcon;
        public int iIcon;
        public uint dwAttributes;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
        public string szDisplayName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
        public string szTypeName;
    }

	 /// <summary>
	 /// Fields follow the on-disk order of a ZIP local header, 30 fixed bytes in all. File data
	 /// starts 30 + n + m bytes after the signature, so n = 8 and m = 4 put it at 42.
	 /// </summary>
	 public class ZipLocalHeader
	 {
		   public Int32 Signature;//Always 0x04034b50
		   public Int16 Version ; //        2 bytes    Version needed to extract 
		   public Int16 GenPurposeFlag ;//  2 bytes    General purpose bit flag
		   public Int16 CompressionMethod ; //      2 bytes    Compression method
		   public Int16 LastModFileTime ; //       2 bytes    Last mod file time
		   public Int16 LastModFileDate ; //       2 bytes    Last mod file date
		   public Int32 Crc; //              4 bytes    CRC-32
		   /// <summary>
		   /// Sizes are unsigned 32-bit on disk, so values of 2^31 or more read into Int32 as
		   /// negative.
		   /// </summary>
		   public Int32 CompressedSize ; //      4 bytes    Compressed size
		   public Int32 UncompressedSize ; //    4 bytes    Uncompressed size
		   public Int16 FileNameLength ; //        2 bytes    File name length (n)
		   public Int16 ExtraFieldLength ; //  2 bytes    Extra field length (m)
		   //   n          Variable   File name
		   //   m          Variable   Extra field
     }

	 /// <summary>
	 /// The fixed part is 46 bytes in this field order. The next central record starts 46 + n + m +
	 /// k bytes on, e.g. 46 + 10 + 0 + 0 = 56.
	 /// </summary>
	 public class ZipCentralHeader
	 {
         public Int32 Signature;//Always 0x02014b50
         public Int16 VersionMade ; //   2 bytes    Version made by 
         public Int16 VersionExtract ; // 2 bytes    Version needed to extract
         public Int16 GenPurposeBitFlag ; // 2 bytes    General purpose bit flag        
         public Int16 CompressionMethod ; //      2 bytes    Compression method              
         public Int16 LastModFileTime ; // 2 bytes    Last mod file time               
         public Int16 LastModFileDate ; //     2 bytes    Last mod file date               
         public Int32 Crc ; //                4 bytes    CRC-32                          
         public Int32 CompressedSize ; //   4 bytes Compressed size                  
         public Int32 UncompressedSize ; // 4 bytes Uncompressed size                
         public Int16 FileNameLength ; //   2 bytes File name length (n)             
         public Int16  ExtraFieldLength ; //  2 bytes Extra field length (m)           
         public Int16  FileCommentLength ; // 2 bytes File comment length (k)          
         public Int16  StartDiskNumber ; //  2 bytes Disk number start                
         public Int16  InternalFileAttribute;// 2 bytes Internal file attributes          
         public Int32  ExternalFileAttribute ; //  4 bytes External file attributes          
         public Int32 OffSetLocalHeader ; //   4 bytes Relative offset of local header  
         //!n Variable File name                       
         //!m Variable Extra field                    
         //!k Variable File comment
         public string FileName;
     }

	 public class ZipFileEntry
	 {
		   public string FileName;
		   public float CompressRatio;
		   public byte[] FileData;
		   public ZipLocalHeader Header;
		   public ZipCentralHeader CentralHeader;
           public bool FileTooLarge = false;
           public long FilePosition;
     }

     public static class global
     {
        public static bool DataFlag = false;
     }

    public class CorruptZip
    {
        internal string FileName;
        internal int OrgOffset;
        internal int RealOffset;
        internal int OrgSize;
        internal int RealSize;
        internal int Crc;
        internal int UnCompressedSize;
    }
    public class ZIP_CONSTANT
    {
        /// <summary>
        /// Signatures are read little-endian as 32-bit integers and compared against these values.
        /// </summary>
        public const Int32 ZIP_LOCAL_HEADER = 0x04034B50;
        public const Int32 ZIP_CENTRAL_HEADER = 0x02014b50;
        public const uint ZIP_SPLIT_HEADER = 0x08074b50;
    }
}
