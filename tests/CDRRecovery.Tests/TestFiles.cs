/*
 * Creates scratch folders, PNG bytes, compressible text and ZIP containers on disk for tests to
 * read. WriteZip does the main work: for each entry built by Entry it encodes the name, optionally
 * deflates the bytes, takes the CRC-32 of the uncompressed bytes, and writes a local header
 * followed by the data. Alongside, it buffers a central record that reuses the same Fields bytes
 * and points back to that header's offset. Only when asked does it append those records and the
 * end record, so one call yields either a complete file or one cut off after its last entry.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace CDRRecovery.Tests
{
    /// <summary>
    /// Builds the folders and CDR (ZIP container) files the tests read.
    /// </summary>
    internal static class TestFiles
    {
        public static string NewFolder()
        {
            // A GUID in "N" form gives each call its own empty folder; nothing here deletes it
            // afterwards.
            string l_Folder = Path.Combine(Path.GetTempPath(), "cdr-recovery-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(l_Folder);
            return l_Folder;
        }

        public static byte[] Png(int p_Width, int p_Height)
        {
            using (Bitmap l_Bitmap = new Bitmap(p_Width, p_Height))
            using (MemoryStream l_Stream = new MemoryStream())
            {
                using (Graphics l_Graphics = Graphics.FromImage(l_Bitmap))
                {
                    // A solid fill is enough for a valid image of the asked size.
                    l_Graphics.Clear(Color.SteelBlue);
                }
                l_Bitmap.Save(l_Stream, ImageFormat.Png);
                return l_Stream.ToArray();
            }
        }

        /// <summary>
        /// Compressible bytes, so a deflated entry comes out smaller than it is.
        /// </summary>
        public static byte[] Text(string p_Seed, int p_Lines)
        {
            StringBuilder l_Text = new StringBuilder();
            for (int l_Line = 0; l_Line < p_Lines; l_Line++)
            {
                l_Text.Append(p_Seed).Append(" line ").Append(l_Line).Append('\n');
            }
            return Encoding.UTF8.GetBytes(l_Text.ToString());
        }

        /// <summary>
        /// Writes a ZIP container entry by entry (name, bytes, deflated or stored); without the
        /// central directory when p_CentralDirectory is false, as a cut-off file would be.
        /// </summary>
        public static void WriteZip(string p_Path, bool p_CentralDirectory, params Tuple<string, byte[], bool>[] p_Entries)
        {
            using (FileStream l_File = new FileStream(p_Path, FileMode.Create))
            using (BinaryWriter l_Writer = new BinaryWriter(l_File))
            {
                List<byte[]> l_Central = new List<byte[]>();
                foreach (Tuple<string, byte[], bool> l_Entry in p_Entries)
                {
                    byte[] l_Name = Encoding.UTF8.GetBytes(l_Entry.Item1);
                    // Method 8 (deflate) stores the compressed bytes, method 0 the bytes as given;
                    // the CRC and the uncompressed size always come from the original bytes.
                    byte[] l_Data = l_Entry.Item3 ? Deflate(l_Entry.Item2) : l_Entry.Item2;
                    byte[] l_Fields = Fields((short)(l_Entry.Item3 ? 8 : 0), Crc32(l_Entry.Item2), l_Data.Length, l_Entry.Item2.Length, (short)l_Name.Length);
                    // Offset of this local header, which the central record must point back to;
                    // the cast limits files to under 2 GB.
                    int l_Offset = (int)l_File.Position;
                    l_Writer.Write(0x04034b50);
                    l_Writer.Write((short)20);
                    l_Writer.Write(l_Fields);
                    // Extra field length, always zero here.
                    l_Writer.Write((short)0);
                    l_Writer.Write(l_Name);
                    l_Writer.Write(l_Data);

                    using (MemoryStream l_Record = new MemoryStream())
                    using (BinaryWriter l_RecordWriter = new BinaryWriter(l_Record))
                    {
                        l_RecordWriter.Write(0x02014b50);
                        l_RecordWriter.Write((short)20);
                        l_RecordWriter.Write((short)20);
                        l_RecordWriter.Write(l_Fields);
                        // Zeroed extra length, comment length, starting disk number and internal
                        // and external attributes, which in a central record come between the
                        // shared fields and the header offset.
                        l_RecordWriter.Write(new byte[12]);
                        l_RecordWriter.Write(l_Offset);
                        l_RecordWriter.Write(l_Name);
                        l_RecordWriter.Flush();
                        l_Central.Add(l_Record.ToArray());
                    }
                }
                // Stopping here leaves the file ending right after the last entry's data, with no
                // index to find the entries by.
                if (!p_CentralDirectory)
                {
                    return;
                }
                int l_CentralStart = (int)l_File.Position;
                foreach (byte[] l_Record in l_Central)
                {
                    l_Writer.Write(l_Record);
                }
                l_Writer.Write(0x06054b50);
                // Both disk numbers, as one zero int.
                l_Writer.Write(0);
                l_Writer.Write((short)l_Central.Count);
                l_Writer.Write((short)l_Central.Count);
                // Twelve bytes of the end record are already written after the central records, so
                // this gives their total length; for one record with a 5-byte name it is 46 + 5 =
                // 51.
                l_Writer.Write((int)l_File.Position - 12 - l_CentralStart);
                l_Writer.Write(l_CentralStart);
                l_Writer.Write((short)0);
            }
        }

        /// <summary>
        /// Tuple order is name, bytes, deflated flag, the order WriteZip reads them in.
        /// </summary>
        public static Tuple<string, byte[], bool> Entry(string p_Name, byte[] p_Data, bool p_Deflated)
        {
            return Tuple.Create(p_Name, p_Data, p_Deflated);
        }

        /// <summary>
        /// Flags, method, time, date, CRC, sizes and name length: the fields a local header and a
        /// central record share.
        /// </summary>
        private static byte[] Fields(short p_Method, uint p_Crc, int p_Compressed, int p_Size, short p_NameLength)
        {
            using (MemoryStream l_Stream = new MemoryStream())
            using (BinaryWriter l_Writer = new BinaryWriter(l_Stream))
            {
                l_Writer.Write((short)0);
                l_Writer.Write(p_Method);
                l_Writer.Write((short)0);
                l_Writer.Write((short)0x21);
                l_Writer.Write(p_Crc);
                l_Writer.Write(p_Compressed);
                l_Writer.Write(p_Size);
                l_Writer.Write(p_NameLength);
                l_Writer.Flush();
                return l_Stream.ToArray();
            }
        }

        private static byte[] Deflate(byte[] p_Data)
        {
            using (MemoryStream l_Stream = new MemoryStream())
            {
                // leaveOpen keeps l_Stream usable once the deflater is disposed, and disposing it
                // first flushes the final block; the output is raw deflate with no zlib header, as
                // ZIP method 8 expects.
                using (DeflateStream l_Deflate = new DeflateStream(l_Stream, CompressionMode.Compress, true))
                {
                    l_Deflate.Write(p_Data, 0, p_Data.Length);
                }
                return l_Stream.ToArray();
            }
        }

        private static uint Crc32(byte[] p_Data)
        {
            uint l_Crc = 0xFFFFFFFF;
            foreach (byte l_Byte in p_Data)
            {
                l_Crc ^= l_Byte;
                for (int l_Bit = 0; l_Bit < 8; l_Bit++)
                {
                    // Bitwise form of the standard CRC-32 that ZIP uses; for empty input the
                    // register stays 0xFFFFFFFF and the final inversion returns 0.
                    l_Crc = (l_Crc & 1) != 0 ? (l_Crc >> 1) ^ 0xEDB88320 : l_Crc >> 1;
                }
            }
            return ~l_Crc;
        }
    }
}
