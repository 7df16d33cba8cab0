/*
 * Tests the PelroLin storage reader, which finds the entries of a CDR container by scanning its
 * bytes. Scan builds a reader through PelroLinFactory from READER_ID and the path. It collects the
 * files and folders the reader's events report and runs a full scan that saves each file found
 * under a temp folder. The tests compare names and saved bytes with what TestFiles wrote. Other
 * tests cover entries around the seam between two scan halves, a file that cannot be opened, and
 * the inputs the factory refuses.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using PelroLin;
using TORTEZA.FileSystemItems;
using TORTEZA.Storage;
using Xunit;

namespace CDRRecovery.Tests
{
    public class PelroLinTests
    {
        private const string READER_ID = "464449be-fd75-43f0-a515-cba17cf502cb";

        private static StorageParams ReaderParams(string p_Path, string p_ReaderID)
        {
            StorageParams l_Params = new StorageParams();
            l_Params.FileSystemReaderParams.DriveFilePath = p_Path;
            l_Params.FileSystemReaderParams.ReaderID = p_ReaderID;
            return l_Params;
        }

        private static List<SysFile> Scan(string p_Path, string p_Temp, List<SysFolder> p_Folders)
        {
            IStorageReader l_Reader = new PelroLinFactory().CreateInstance(ReaderParams(p_Path, READER_ID));
            List<SysFile> l_Files = new List<SysFile>();
            // The event handlers take a lock because the scan can report from more than one
            // worker, which the large-file test depends on.
            l_Reader.eFileFound += file => { lock (l_Files) l_Files.Add(file); };
            l_Reader.eFolderFound += folder => { lock (p_Folders) p_Folders.Add(folder); };
            // The temp folder must exist before the scan, which saves the files it finds there.
            Directory.CreateDirectory(p_Temp);
            l_Reader.Scan(new FSReaderScanParams { ScanType = ScanType.SCAN_ALL, ScanMode = SCAN_MODE.FULL_SCAN, SCAN_FILTER_LIST = new List<string>(), TmpStoragePath = p_Temp });
            return l_Files;
        }

        [Fact]
        public void ScanCarvesFoldersAndStoredAndDeflatedFilesWithoutTheCentralDirectory()
        {
            string l_Folder = TestFiles.NewFolder();
            string l_Path = Path.Combine(l_Folder, "drawing.cdr");
            byte[] l_Riff = TestFiles.Text("riff", 400);
            byte[] l_Meta = TestFiles.Text("meta", 2);
            byte[] l_Png = TestFiles.Png(40, 30);
            byte[] l_Page = TestFiles.Text("page", 300);
            byte[] l_MimeType = TestFiles.Text("mimetype", 1);
            // The last entry is deflated and nothing follows it: its data ends the file.
            TestFiles.WriteZip(l_Path, false,
                TestFiles.Entry("mimetype", l_MimeType, false),
                TestFiles.Entry("content/riffData.cdr", l_Riff, true),
                TestFiles.Entry("metadata/metadata.xml", l_Meta, false),
                TestFiles.Entry("previews/thumbnail.png", l_Png, false),
                TestFiles.Entry("content/data/page1.dat", l_Page, true));

            List<SysFolder> l_Folders = new List<SysFolder>();
            List<SysFile> l_Files = Scan(l_Path, Path.Combine(l_Folder, "temp"), l_Folders);

            // data sits under content, yet each folder name is reported only once.
            Assert.Equal(new[] { "content", "data", "metadata", "previews" }, l_Folders.Select(folder => folder.Name).OrderBy(name => name));
            // Five entries were written and exactly five files are found.
            Assert.Equal(5, l_Files.Count);
            // A file at the root of the container, outside every folder, is recovered too.
            Assert.Equal(l_MimeType, File.ReadAllBytes(l_Files.Single(file => file.Name == "mimetype").SavedFilePath));
            // For every file found, SizeOnDisk equals the length of its saved copy.
            Assert.All(l_Files, file => Assert.Equal(new FileInfo(file.SavedFilePath).Length, file.SizeOnDisk));
            Assert.Equal(l_Riff, File.ReadAllBytes(l_Files.Single(file => file.Name == "riffData.cdr").SavedFilePath));
            Assert.Equal(l_Meta, File.ReadAllBytes(l_Files.Single(file => file.Name == "metadata.xml").SavedFilePath));
            Assert.Equal(l_Png, File.ReadAllBytes(l_Files.Single(file => file.Name == "thumbnail.png").SavedFilePath));
            Assert.Equal(l_Page, File.ReadAllBytes(l_Files.Single(file => file.Name == "page1.dat").SavedFilePath));
        }

        [Fact]
        public void ALargeContainerScannedInTwoChunksGivesEachEntryOnce()
        {
            string l_Folder = TestFiles.NewFolder();
            string l_Path = Path.Combine(l_Folder, "large.cdr");
            // Over 100 MB, so two workers scan a half each; the seam lies at half the length.
            long l_Length = 104857600 + 2000;
            // (104857600 + 2000) / 2 = 52429800.
            long l_Seam = l_Length / 2;
            using (FileStream l_File = new FileStream(l_Path, FileMode.Create))
            {
                // SetLength fills the file with zeros, so only the five small containers written
                // below carry entry headers.
                l_File.SetLength(l_Length);
                // seam.txt starts six bytes before the seam, so its header crosses from the first
                // half into the second; before.txt and after.txt sit 300 bytes inside each half.
                foreach (Tuple<string, long> l_Entry in new[] { Tuple.Create("first.txt", 0L), Tuple.Create("before.txt", l_Seam - 300),
                    Tuple.Create("seam.txt", l_Seam - 6), Tuple.Create("after.txt", l_Seam + 300), Tuple.Create("last.txt", l_Length - 200) })
                {
                    string l_Part = Path.Combine(l_Folder, l_Entry.Item1);
                    // Each part is a one-entry container built on its own, and its bytes are then
                    // copied into the large file at the entry's offset.
                    TestFiles.WriteZip(l_Part, false, TestFiles.Entry(l_Entry.Item1, TestFiles.Text(l_Entry.Item1, 2), false));
                    byte[] l_Bytes = File.ReadAllBytes(l_Part);
                    l_File.Position = l_Entry.Item2;
                    l_File.Write(l_Bytes, 0, l_Bytes.Length);
                }
            }

            List<SysFile> l_Files = Scan(l_Path, Path.Combine(l_Folder, "temp"), new List<SysFolder>());

            // Comparing against five sorted names fails both when an entry near the seam is lost
            // and when both workers report it.
            Assert.Equal(new[] { "after.txt", "before.txt", "first.txt", "last.txt", "seam.txt" }, l_Files.Select(file => file.Name).OrderBy(name => name));
        }

        [Fact]
        public void ScanOfALockedContainerEndsWithNothingFound()
        {
            string l_Folder = TestFiles.NewFolder();
            string l_Path = Path.Combine(l_Folder, "locked.cdr");
            TestFiles.WriteZip(l_Path, false, TestFiles.Entry("content/riffData.cdr", TestFiles.Text("riff", 10), false));
            // FileShare.None keeps the reader from opening the file while this stream is open.
            using (new FileStream(l_Path, FileMode.Open, FileAccess.Read, FileShare.None))
            {
                // The scan runs on a task so that a hang fails the 30-second Wait instead of
                // blocking the test; Result would rethrow any exception from Scan.
                Task<List<SysFile>> l_Scan = Task.Run(() => Scan(l_Path, Path.Combine(l_Folder, "temp"), new List<SysFolder>()));
                Assert.True(l_Scan.Wait(30000));
                Assert.Empty(l_Scan.Result);
            }
        }

        [Fact]
        public void FactoryGivesAReaderOnlyForItsReaderIdAndAPath()
        {
            PelroLinFactory l_Factory = new PelroLinFactory();
            // A reader is returned only for a matching reader ID with a non-empty path; another ID
            // or an empty path gives null.
            Assert.NotNull(l_Factory.CreateInstance(ReaderParams("drawing.cdr", READER_ID)));
            Assert.Null(l_Factory.CreateInstance(ReaderParams("drawing.cdr", "00000000-0000-0000-0000-000000000000")));
            Assert.Null(l_Factory.CreateInstance(ReaderParams("", READER_ID)));
        }
    }
}
