using System.Collections.Generic;
using System.IO;
using System.Linq;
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

        [Fact]
        public void ScanCarvesFoldersAndStoredAndDeflatedFilesWithoutTheCentralDirectory()
        {
            string l_Folder = TestFiles.NewFolder();
            string l_Path = Path.Combine(l_Folder, "drawing.cdr");
            byte[] l_Riff = TestFiles.Text("riff", 400);
            byte[] l_Meta = TestFiles.Text("meta", 2);
            byte[] l_Png = TestFiles.Png(40, 30);
            byte[] l_Page = TestFiles.Text("page", 300);
            // The last entry is deflated and nothing follows it: its data ends the file.
            TestFiles.WriteZip(l_Path, false,
                TestFiles.Entry("content/riffData.cdr", l_Riff, true),
                TestFiles.Entry("metadata/metadata.xml", l_Meta, false),
                TestFiles.Entry("previews/thumbnail.png", l_Png, false),
                TestFiles.Entry("content/data/page1.dat", l_Page, true));

            IStorageReader l_Reader = new PelroLinFactory().CreateInstance(ReaderParams(l_Path, READER_ID));
            List<SysFile> l_Files = new List<SysFile>();
            List<SysFolder> l_Folders = new List<SysFolder>();
            l_Reader.eFileFound += file => { lock (l_Files) l_Files.Add(file); };
            l_Reader.eFolderFound += folder => { lock (l_Folders) l_Folders.Add(folder); };
            string l_Temp = Path.Combine(l_Folder, "temp");
            Directory.CreateDirectory(l_Temp);
            l_Reader.Scan(new FSReaderScanParams { ScanType = ScanType.SCAN_ALL, ScanMode = SCAN_MODE.FULL_SCAN, SCAN_FILTER_LIST = new List<string>(), TmpStoragePath = l_Temp });

            Assert.Equal(new[] { "content", "data", "metadata", "previews" }, l_Folders.Select(folder => folder.Name).OrderBy(name => name));
            Assert.Equal(4, l_Files.Count);
            Assert.Equal(l_Riff, File.ReadAllBytes(l_Files.Single(file => file.Name == "riffData.cdr").SavedFilePath));
            Assert.Equal(l_Meta, File.ReadAllBytes(l_Files.Single(file => file.Name == "metadata.xml").SavedFilePath));
            Assert.Equal(l_Png, File.ReadAllBytes(l_Files.Single(file => file.Name == "thumbnail.png").SavedFilePath));
            Assert.Equal(l_Page, File.ReadAllBytes(l_Files.Single(file => file.Name == "page1.dat").SavedFilePath));
        }

        [Fact]
        public void FactoryGivesAReaderOnlyForItsReaderIdAndAPath()
        {
            PelroLinFactory l_Factory = new PelroLinFactory();
            Assert.NotNull(l_Factory.CreateInstance(ReaderParams("drawing.cdr", READER_ID)));
            Assert.Null(l_Factory.CreateInstance(ReaderParams("drawing.cdr", "00000000-0000-0000-0000-000000000000")));
            Assert.Null(l_Factory.CreateInstance(ReaderParams("", READER_ID)));
        }
    }
}
