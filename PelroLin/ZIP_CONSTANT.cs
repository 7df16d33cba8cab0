/*
 * Mirrors the fields of a zip local file header as fixed-width integers and adds a start offset;
 * the second class has no members.
 */
using System;

namespace PelroLin
{
    /// <summary>
    /// this class contains the zip archive local header structure
    /// </summary>
    internal class ZipLocalHeader
    {
        internal Int32 Signature;
        internal Int16 Version;
        internal Int16 GenPurposeFlag;
        internal Int16 CompressionMethod;
        internal Int16 LastModFileTime;
        internal Int16 LastModFileDate;
        internal Int32 Crc;
        internal Int32 CompressedSize;
        internal Int32 UncompressedSize;
        internal Int16 FileNameLength;
        internal Int16 ExtraFieldLength;
        /// <summary>
        /// Not a header field itself; it records a position and defaults to zero.
        /// </summary>
        internal long StartOffset = 0;
    }

    internal class ZIP_CONSTANT
    {
    }
}
