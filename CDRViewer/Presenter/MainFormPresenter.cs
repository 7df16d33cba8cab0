/*
 * Drives the main window's CDR work: it lists .cdr files from a folder into a DataTable, keeps the
 * user's file and folder selections, and runs one BackgroundWorker that either reads a file's
 * embedded preview image or exports every selected file through Manager. ReadCDR starts the worker
 * with a [path, flag] pair. DoWork sends numbered progress codes, which ProgressChanged turns into
 * status events and m_StatusDictionary entries, and it returns [temporary image path, flag].
 * RunWorkerCompleted raises the display event with that image, writes the CSV reports when the
 * flag is set and deletes the image. Folder scans share ThreadCounter, FileCount and a
 * ManualResetEvent with GetCDRFileInfo to hold callers back while ThreadCounter is at
 * THREAD_POOL_LIMIT.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using SysFramework.Tools;
using CDRViewer.Classes;
using CDRViewer.Model;
using PrinoVex.Zip;
using System.Drawing.Imaging;
using SevenZip;



namespace CDRViewer.Presenter
{
    class MainFormPresenter
    {
        /// <summary>
        /// Count of file-info calls in flight. GetCDRFiles raises it with Interlocked.Increment
        /// before each call, and GetCDRFileInfo lowers it in its finally block and sets
        /// eveManualResetEvent, so a waiting scan can recheck it against THREAD_POOL_LIMIT.
        /// </summary>
        public int ThreadCounter = 0;
        /// <summary>
        /// Rows added to m_SrcFilesDT. It is bumped under m_LockObject in GetCDRFileInfo and tested
        /// modulo 30 by GetCDRFiles to trigger the one-time grid refresh.
        /// </summary>
        public int FileCount = 0;
        /// <summary>
        /// Checked folder paths kept by CheckSelectedFolders, without duplicates.
        /// </summary>
        internal List<string> m_SelectedFolderList;
        int m_Percent = 0;
        /// <summary>
        /// Paths the user has ticked. The export branch of m_BgWorker_DoWork walks this list with
        /// foreach, so it must not change while an export is running.
        /// </summary>
        internal List<string> m_SelectedCDRFilesList;
        internal delegate void ExportReportDelegate(string p_FilePath, string Status);
        /// <summary>
        /// Maps each exported file path to its last status text (In-progress, Done or Cancel).
        /// ReadCDR replaces it before every run, and RunWorkerCompleted writes it to the status
        /// report. The same line declares the single worker used for both preview and export.
        /// </summary>
        internal Dictionary<string, string> m_StatusDictionary; BackgroundWorker m_PreviewBGWorker;
        /// <summary>
        /// Grid source filled by GetCDRFileInfo. Its five columns are written by index 0 to 4, so
        /// their order in the constructor matters.
        /// </summary>
        internal DataTable m_SrcFilesDT;
        /// <summary>
        /// Serialises row creation and FileCount in GetCDRFileInfo, while m_Lock only wraps the
        /// counter decrement and event signal.
        /// </summary>
        object m_LockObject;
        object m_Lock;
        MainForm m_ObjMainForm;
        /// <summary>
        /// Replaced by a new Manager at the start of every worker run. RunWorkerCompleted reads its
        /// m_CDRFileNames after an export.
        /// </summary>
        internal Manager m_ObjManager;
        /// <summary>
        /// Gate for GetCDRFiles. It starts unsignalled, is reset when ThreadCounter reaches the
        /// limit, and is set again by each finished GetCDRFileInfo.
        /// </summary>
        ManualResetEvent eveManualResetEvent = new ManualResetEvent(false);
        public delegate void OnUpdateSysGridView(int p_Marker);
        /// <summary>
        /// Raised with 0 when a scan starts and with 1 once during it. It is raised without a null
        /// check, so a handler must be attached before GetCDRFiles runs.
        /// </summary>
        public event OnUpdateSysGridView eveOnUpdateSysGridview;

        /// <summary>
        /// Receives each export file path with the text In-progress, Completed or Cancel from
        /// m_BgWorker_ProgressChanged.
        /// </summary>
        internal event ExportReportDelegate eveExportReportDelegate;
        public delegate void InvokeGridView(Object ThreadData);

        internal delegate void OnDemoExpire();

        internal event OnDemoExpire eveOnDemoExpire;
        internal delegate void OnDriveFull();
        /// <summary>
        /// Raised by m_ObjManager_eveDiskFull when the Manager reports a full disk.
        /// </summary>
        internal event OnDriveFull eveOnDriveFull;



        public delegate void OnProcess(Object flag);
        /// <summary>
        /// Raised with true when a preview read starts and with false when the worker finishes.
        /// </summary>
        public event OnProcess eveOnProcess;
        public delegate void OnDisplayImage(string tmpImagepath);
        /// <summary>
        /// Receives the temporary PNG path. The file is deleted as soon as the handler returns.
        /// </summary>
        public event OnDisplayImage eveOndisplayImage;
        public delegate void InvokePercentage(Int64 percent);



        /// <summary>
        /// Scan gate threshold, set to 5 in the constructor.
        /// </summary>
        public int THREAD_POOL_LIMIT { get; set; }
        /// <summary>
        /// Cleared at the start of each scan and set after the first mid-scan grid refresh, so that
        /// refresh happens once.
        /// </summary>
        public bool m_Flag { get; set; }
        public int ProgressPercent { get { return m_Percent; } set { m_Percent = value; } }
        /// <summary>
        /// Wires the worker's three events to this class and enables progress reporting and
        /// cancellation. It then builds the table with a blank-titled checkbox column, followed by
        /// name, size in KB, date and full path.
        /// </summary>
        public MainFormPresenter(MainForm p_objMainForm)
        {
            m_SelectedFolderList = new List<string>();
            m_SelectedCDRFilesList = new List<string>();
            m_StatusDictionary = new Dictionary<string, string>();
            m_SrcFilesDT = new DataTable();
            m_PreviewBGWorker = new BackgroundWorker();
            m_LockObject = new object();
            m_Lock = new object();

            m_ObjMainForm = p_objMainForm;
            m_PreviewBGWorker.DoWork += new DoWorkEventHandler(m_BgWorker_DoWork);
            m_PreviewBGWorker.ProgressChanged += new ProgressChangedEventHandler(m_BgWorker_ProgressChanged);
            m_PreviewBGWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(m_BgWorker_RunWorkerCompleted);
            m_PreviewBGWorker.WorkerReportsProgress = true;
            m_PreviewBGWorker.WorkerSupportsCancellation = true;
            THREAD_POOL_LIMIT = 5;

            m_SrcFilesDT.Columns.Add(new DataColumn(" ", typeof(bool)));
            m_SrcFilesDT.Columns.Add("CDR File Name", typeof(string));
            m_SrcFilesDT.Columns.Add("Size (KB)", typeof(Int64));
            m_SrcFilesDT.Columns.Add("Date", typeof(DateTime));
            m_SrcFilesDT.Columns.Add("CDR File Path", typeof(string));
        }

        /// <summary>
        /// Runs when m_BgWorker_DoWork ends. e.Result is the two-element array set in DoWork's
        /// finally block, and because DoWork catches its own exceptions the result can be read
        /// here. Element 0 is the preview path and element 1 is the export flag.
        /// </summary>
        private void m_BgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            string tempFilePath = null;
            Boolean isExport = false;
            try
            {
                tempFilePath = (string)((object[])e.Result)[0];
                isExport = (bool)((object[])e.Result)[1];
                System.Windows.Forms.Application.DoEvents();

                // Clears the stored original image size before the new preview is handed on, so
                // the display handler sees 0 until it measures the new image.
                CommonMessageClass.OriginalImg_Width = 0;
                CommonMessageClass.OriginalImg_Height = 0;
                if (eveOndisplayImage != null)
                {
                    eveOndisplayImage(tempFilePath);
                }
                // Lets ReadCDR start another run.
                CommonMessageClass.IsReadingData = false;
                if (isExport)
                {
                    // The rename report is written only when Manager recorded at least one name.
                    // The status report below is written on every export, even an empty one.
                    if (m_ObjManager.m_CDRFileNames.Keys.Count > 0)
                    {
                        // The name ends in a day-month-year and hour-minute-second stamp that uses
                        // hyphens instead of colons, since Windows file names cannot contain
                        // colons.
                        string destPath = CommonMessageClass.DestinationPath + "\\" + "ChangeFileName_" + DateTime.Now.ToString("dd-MM-yyyy HH-mm-ss") + ".csv";
                        FileStream objFile = new FileStream(destPath, FileMode.Create, FileAccess.Write);
                        using (StreamWriter objExportCSV = new StreamWriter(objFile))
                        {
                            objExportCSV.WriteLine("Source CDR File" + ", " + "Changed File Name");
                            foreach (string key in m_ObjManager.m_CDRFileNames.Keys)
                            {
                                try
                                {
                                    StringBuilder sb = new StringBuilder();
                                    // Each row is the source name, a comma and the changed name,
                                    // written as plain joined text.
                                    sb.Append(key + "," + m_ObjManager.m_CDRFileNames[key]);
                                    objExportCSV.WriteLine(sb);
                                }
                                catch (Exception ex)
                                {
                                    // A bad entry is logged and skipped, so the rest of the report
                                    // is still written.
                                    CommonMessageClass.ObjLogger.LogError("MainFormPresenter", "m_BgWorker_RunWorkerCompleted()::ChangeFileName:: " + key, ex);
                                }
                            }
                            objExportCSV.Close();
                        }
                    }


                    string reportDestPath = CommonMessageClass.DestinationPath + "\\" + "StatusReport_" + DateTime.Now.ToString("dd-MM-yyyy HH-mm-ss") + ".csv";
                    FileStream reportObjFile = new FileStream(reportDestPath, FileMode.Create, FileAccess.Write);
                    using (StreamWriter reportExportCSV = new StreamWriter(reportObjFile))
                    {
                        // The header has two columns, but every row below ends with an extra
                        // comma, which leaves an empty third field.
                        reportExportCSV.WriteLine("CDR File Path" + "," + "Status");
                        foreach (string key in m_StatusDictionary.Keys)
                        {
                            try
                            {
                                StringBuilder sb = new StringBuilder();
                                sb.Append(key + ",");
                                sb.Append(m_StatusDictionary[key] + ",");
                                reportExportCSV.WriteLine(sb);
                            }
                            catch (Exception ex)
                            {
                                CommonMessageClass.ObjLogger.LogError("MainFormPresenter", "m_BgWorker_RunWorkerCompleted()::StatusReport:: " + key, ex);
                            }

                        }
                        reportExportCSV.Close();
                        // StopExport only picks the message. After a stop, the report above lists
                        // the unread files as Cancel.
                        if (CommonMessageClass.StopExport)
                        {
                            SysUtil.ShowAlert(CommonMessageClass.CompanyName, CommonMessageClass.ProductName, "Exporting is stopped.", Choice.OK, IconType.Success);
                        }
                        else
                        {
                            SysUtil.ShowAlert(CommonMessageClass.CompanyName, CommonMessageClass.ProductName, "Exporting is completed.", Choice.OK, IconType.Success);
                        }
                    }
                }
                if (eveOnProcess != null)
                {
                    eveOnProcess(false);
                }
                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError("MainFormPresenter", "m_BgWorker_RunWorkerCompleted() ", ex);
            }
            finally
            {
                try
                {
                    eveOnProcess(false);
                    // The temporary preview is removed whatever happened above, so the display
                    // handler must have finished reading the file, for example by loading it into
                    // memory, before it returns.
                    if (File.Exists(tempFilePath))
                    {
                        File.Delete(tempFilePath);
                    }
                }
                catch (Exception Ex)
                {

                }
            }



        }
        private void m_BgWorker_RunWorkerCompleted111(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (eveOnProcess != null)
                {
                    eveOnProcess(false);
                }
                System.Windows.Forms.Application.DoEvents();
                CommonMessageClass.OriginalImg_Width = 0;
                CommonMessageClass.OriginalImg_Height = 0;
                CommonMessageClass.IsReadingData = false;
                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError("MainFormPresenter", "m_BgWorker_RunWorkerCompleted() ", ex);
            }


        }

        /// <summary>
        /// Adds p_Path when ticked, skipping duplicates, and removes it when unticked. The export
        /// loop in m_BgWorker_DoWork processes files in this list's order.
        /// </summary>
        internal void SelectCDRFiles(bool p_Selected, string p_Path)
        {
            try
            {
                if (p_Selected)
                {
                    if (!m_SelectedCDRFilesList.Contains(p_Path))
                    {
                        m_SelectedCDRFilesList.Add(p_Path);
                    }
                }
                else
                {
                    if (m_SelectedCDRFilesList.Contains(p_Path))
                    {
                        m_SelectedCDRFilesList.Remove(p_Path);
                    }
                }
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError("MainFormPresenter", "SelectCDRFiles() ", ex);
            }
        }
        /// <summary>
        /// Translates the numbered codes sent by m_BgWorker_DoWork: 0 starts a preview, 1 marks a
        /// file in progress, 2 marks it completed and 3 marks it cancelled or failed. Codes 1 to 3
        /// carry the file path in UserState, and code 0 carries none.
        /// </summary>
        private void m_BgWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {


            try
            {
                string filePath = (string)e.UserState;

                string Status = null;
                switch (e.ProgressPercentage)
                {
                    case 0:
                        if (eveOnProcess != null)
                        {
                            eveOnProcess(true);
                        }


                        break;
                    case 1:
                        if (eveExportReportDelegate != null)
                        {
                            Status = "In-progress";
                            eveExportReportDelegate(filePath, Status);
                        }

                        break;
                    case 2:
                        if (eveExportReportDelegate != null)
                        {
                            Status = "Completed";
                            eveExportReportDelegate(filePath, Status);
                            // The event is told Completed, but the dictionary, and so the status
                            // report, records Done.
                            Status = "Done";
                        }
                        break;
                    case 3:
                        if (eveExportReportDelegate != null)
                        {
                            Status = "Cancel";
                            eveExportReportDelegate(filePath, Status);
                        }
                        break;
                }

                // Code 0 has no path and is not recorded. If no export handler is attached, Status
                // stays null and the entry is stored as null. A file keeps only its latest code,
                // so 1 followed by 2 leaves Done.
                if (e.ProgressPercentage != 0)
                {
                    if (m_StatusDictionary.Keys.Contains(filePath))
                    {
                        m_StatusDictionary[filePath] = Status;
                    }
                    else
                    {
                        m_StatusDictionary.Add(filePath, Status);
                    }
                }
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError("MainFormPresenter", "m_BgWorker_ProgressChanged() ", ex);
            }
        }
        private void SetProgressBarValue(int p_Percent)
        {
        }
        /// <summary>
        /// Runs on the worker thread, with e.Argument holding ReadCDR's [path, flag] pair. With the
        /// flag false it reads the preview of that path. With the flag true it exports every path
        /// in m_SelectedCDRFilesList and then reads the preview of the last one.
        /// </summary>
        private void m_BgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            String tmpImagepath = null;
            string path = null;
            SevenZipExtractor objExt = null;
            MemoryStream MyBufferStream = null;
            byte[] abFile = null;
            Boolean isExport = false;
            try
            {
                isExport = (Boolean)((object[])e.Argument)[1];
                if (!isExport)
                {
                    // Code 0 makes ProgressChanged raise eveOnProcess(true) before the slow read.
                    m_PreviewBGWorker.ReportProgress(0);
                    if (((object[])e.Argument)[0] != null)
                    {
                        // The path is also stored in the shared
                        // CommonMessageClass.SelectedImagePath.
                        path = CommonMessageClass.SelectedImagePath = (string)((object[])e.Argument)[0];
                    }
                }
                // A fresh Manager is created for each run. Its disk-full handler is detached and
                // then attached, so it is never subscribed twice.
                m_ObjManager = new Manager();
                m_ObjManager.eveDiskFull -= new Manager.DiskFull(m_ObjManager_eveDiskFull);
                m_ObjManager.eveDiskFull += new Manager.DiskFull(m_ObjManager_eveDiskFull);

                if (isExport)
                {
                    // A fixed three-second pause before the first export.
                    Thread.Sleep(3000);
                    foreach (string p in m_SelectedCDRFilesList)
                    {
                        try
                        {
                            // Once StopExport is set, each remaining file is reported as code 3
                            // without being read, so every selected file still gets a status row.
                            if (CommonMessageClass.StopExport)
                            {
                                m_PreviewBGWorker.ReportProgress(3, p);
                                continue;
                            }
                            m_PreviewBGWorker.ReportProgress(1, p);
                            path = CommonMessageClass.SelectedImagePath = p;
                            // CallReader's result picks code 2 or 3. If it throws, both codes and
                            // the counter are skipped, and that file is left at In-progress.
                            if (m_ObjManager.CallReader(p))
                            {
                                m_PreviewBGWorker.ReportProgress(2, p);
                            }
                            else
                            {
                                m_PreviewBGWorker.ReportProgress(3, p);
                            }
                            // Counts files actually passed to CallReader, not those skipped after
                            // a stop.
                            CommonMessageClass.DemoExportCount++;
                        }
                        catch (Exception Ex)
                        {

                            CommonMessageClass.ObjLogger.LogError("MainFormPresenter", "startExport::foreach ::", Ex);

                        }
                    }
                }

                // After an export, path holds the last file processed, so the preview shown
                // afterwards comes from that file.
                tmpImagepath = CommonMessageClass.TempFolderPath + "\\" + Guid.NewGuid() + ".png";
                try
                {
                    // Opens path as a zip archive, copies its entry named Preview into memory,
                    // then writes those bytes to a new GUID-named .png in TempFolderPath. If path
                    // is null or the entry is missing, the error is logged and no file is written,
                    // but tmpImagepath still holds the generated name.
                    objExt = new SevenZipExtractor(path, InArchiveFormat.Zip);

                    MyBufferStream = new MemoryStream();
                    objExt.IsContainFolderPath = true;
                    objExt.ExtractFile("Preview",MyBufferStream);
                    abFile = MyBufferStream.ToArray();

                    File.WriteAllBytes(tmpImagepath, abFile);
                }
                catch (Exception ex)
                {
                    CommonMessageClass.ObjLogger.LogError("MainFormPresenter", "m_BgWorker_DoWork():: sZIP ::  ", ex);
                }

            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError("MainFormPresenter", "m_BgWorker_DoWork() ", ex);
            }
            finally
            {
                try
                {
                    // The result is set in finally, so RunWorkerCompleted gets the array even when
                    // a step above failed. isExport stays false if the argument could not be read.
                    object[] lArgObjs = new object[2];
                    lArgObjs[0] = tmpImagepath;
                    lArgObjs[1] = isExport;
                    e.Result = lArgObjs;

                    GC.Collect();
                    try
                    {
                        // Each cleanup step has its own try, so a null extractor or stream, left
                        // when opening failed, does not stop the later steps.
                        objExt.Dispose();
                        objExt = null;
                    }
                    catch (Exception Ex)
                    {

                    }
                    try
                    {
                        MyBufferStream.Close();
                    }
                    catch (Exception Ex)
                    {

                    }
                    try
                    {
                        MyBufferStream = null;
                    }
                    catch (Exception Ex)
                    {

                    }
                    try
                    {
                        abFile = null;
                    }
                    catch (Exception Ex)
                    {

                    }
                }
                catch (Exception Ex)
                {

                }
            }
        }

        /// <summary>
        /// Forwards Manager's disk-full signal to eveOnDriveFull, which is raised without a null
        /// check.
        /// </summary>
        private void m_ObjManager_eveDiskFull()
        {
            eveOnDriveFull();
        }

        /// <summary>
        /// Builds a Bitmap from raw bytes. The 16-bit values at offsets 18 and 22 give the width
        /// and height, and the one at offset 10 gives where pixel data starts. Pixels are 4 bytes
        /// in blue, green, red, alpha order, and rows run bottom-up. With width 2, height 2 and
        /// offset 54, the bytes at 54 and 58 fill row 1, and those at 62 and 66 fill row 0.
        /// </summary>
        private Bitmap GetBitmap(byte[] buf)
        {
            short width = BitConverter.ToInt16(buf, 18);
            short height = BitConverter.ToInt16(buf, 22);
            Bitmap bmp = new Bitmap(width, height);
            int offset = BitConverter.ToInt16(buf, 10);

            int index = offset;
            for (int row = 0; row < height; row++)
            {
                for (int col = 0; col < width; col++)
                {
                    bmp.SetPixel(col, height - row - 1,
                        Color.FromArgb(buf[index + 3], buf[index + 2], buf[index + 1], buf[index + 0]));
                    index += 4;
                }
            }
            return bmp;
        }

        /// <summary>
        /// Convert image to byte array
        /// </summary>
        /// <param name="imageBytes"></param>
        /// <param name="imageFormat"></param>
        /// <returns></returns>
        public byte[] ConvertImageBytes(byte[] imageBytes, ImageFormat imageFormat)
        {
            // Decodes imageBytes and saves the image in imageFormat to a file in the current
            // directory named empty plus the format name. It then reads that file back in chunks
            // into memory and returns the bytes. The file is overwritten on each call and left on
            // disk.
            byte[] _returnBytes = new byte[0];
            FileStream _tmpFile = new FileStream("empty." + imageFormat, FileMode.Create);
            using (MemoryStream _originalBytes = new MemoryStream(imageBytes))
            using (MemoryStream _convertedBytes = new MemoryStream())
            using (Image _image = Image.FromStream(_originalBytes))
            {
                _image.Save(_tmpFile, imageFormat);
                _tmpFile.Position = 0;
                byte[] _imageBytesBuffer = new byte[16384]; // 16K buffer
                int _readByteCount;
                while ((_readByteCount = _tmpFile.Read(_imageBytesBuffer, 0, _imageBytesBuffer.Length)) > 0)
                {
                    _convertedBytes.Write(_imageBytesBuffer, 0, _readByteCount);
                }
                _returnBytes = _convertedBytes.ToArray();
                _tmpFile.Close();
                _originalBytes.Close();
            }
            return _returnBytes;
        }
        public PrinoVex.Zip.ZipFile.OnCompletion onCompletion { get; set; }
        public PrinoVex.Zip.ZipFile.OnFileCorrupt onZipCorrupt { get; set; }


        private void zipPercentDone(long percentDone)
        {
        }
        private void onZipFileReading(ZipFileEntry fileEntry)
        {
        }
        private void onZipFileCorruption()
        {
        }
        private void onZipCompetion()
        {
        }


        /// <summary>
        /// Lists only the files directly in p_FolderPath, not its subfolders, and adds a row for
        /// each .cdr file, matched case-insensitively through ToLower. Nothing happens if the
        /// folder does not exist.
        /// </summary>
        internal void GetCDRFiles(string p_FolderPath, ref BackgroundWorker p_Obj)
        {
            try
            {
                // Signals the gate first, so a scan never starts blocked by a reset left from an
                // earlier one.
                eveManualResetEvent.Set();
                if (Directory.Exists(p_FolderPath))
                {
                    m_Flag = false;
                    eveOnUpdateSysGridview(0);
                    string[] FileList = Directory.GetFiles(p_FolderPath);
                    foreach (string file in FileList)
                    {
                        try
                        {
                            if (file.ToLower().EndsWith(".cdr") || file.ToLower().EndsWith(".CDR"))
                            {
                                // When the in-flight count reaches THREAD_POOL_LIMIT, the gate is
                                // closed and this loop waits until a finishing GetCDRFileInfo
                                // lowers the count and signals. The while recheck keeps it waiting
                                // if it wakes while the count is still at the limit.
                                if (Interlocked.Increment(ref ThreadCounter) >= THREAD_POOL_LIMIT)
                                {
                                    eveManualResetEvent.Reset();
                                    while (ThreadCounter >= THREAD_POOL_LIMIT)
                                    {
                                        eveManualResetEvent.WaitOne();
                                    }
                                }
                                // Runs on this thread. GetCDRFileInfo always decrements
                                // ThreadCounter in its finally block, balancing the increment
                                // above.
                                GetCDRFileInfo(file);
                                // bgWorker_DoWork resets FileCount for each scan, so this fires
                                // when the scan's count reaches a multiple of 30, once per scan
                                // at most.
                                if ((FileCount % 30 == 0) && (!m_Flag))
                                {
                                    m_Flag = true;
                                    eveOnUpdateSysGridview(1);
                                }
                            }
                        }

                        catch (Exception Ex)
                        {
                            CommonMessageClass.ObjLogger.LogError("MainFormPresenter", "GetCDRFiles() ::foreach:: ", Ex);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError("MainFormPresenter", "GetCDRFiles() ", ex);
            }
        }


        /// <summary>
        /// Reads one file's size and creation time and appends a row. Size is in whole kilobytes by
        /// integer division, with anything below 1 KB shown as 1: 500 bytes gives 0 and becomes 1,
        /// and 3000 bytes gives 2.
        /// </summary>
        private void GetCDRFileInfo(Object p_ThreadData)
        {
            Int64 cdrFileSize = -1;
            DateTime cdrModifiedDate = DateTime.MinValue;
            string cdrFile = null;
            try
            {
                cdrFile = (string)p_ThreadData;

                FileInfo objFI = new FileInfo(cdrFile);

                if (1 > (objFI.Length) / 1024)
                {
                    cdrFileSize = 1;
                }
                else
                {
                    cdrFileSize = (objFI.Length) / 1024;
                }
                // The Date column holds the creation time, not the last-write time.
                cdrModifiedDate = objFI.CreationTime;
                lock (m_LockObject)
                {
                    DataRow dr = m_SrcFilesDT.NewRow();
                    // A new row starts ticked or unticked to match the grid's header checkbox at
                    // the moment the row is added.
                    if (m_ObjMainForm.headerChkBox.Checked == true)
                    {
                        dr[0] = true;
                    }
                    else dr[0] = false;
                    dr[1] = Path.GetFileName(cdrFile);
                    dr[2] = cdrFileSize;
                    dr[3] = cdrModifiedDate;
                    dr[4] = cdrFile;
                    m_SrcFilesDT.Rows.Add(dr);
                    cdrFileSize = -1;
                    cdrFile = null;
                    cdrModifiedDate = DateTime.MinValue;
                    dr = null;

                    FileCount++;
                }
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError("MainFormPresenter", "GetCDRFileInfo() ", ex);
            }
            finally
            {
                try
                {
                    // Runs even when reading the file failed, so a bad file cannot leave
                    // ThreadCounter raised and the gate shut.
                    lock (m_Lock)
                    {
                        Interlocked.Decrement(ref ThreadCounter);
                        eveManualResetEvent.Set();
                    }
                }
                catch (Exception Ex)
                {

                }
            }

        }

        /// <summary>
        /// Starts the worker unless a read is already running, as shown by IsReadingData.
        /// p_IsRecovered becomes the worker's second argument, which DoWork and RunWorkerCompleted
        /// treat as the export flag. When it is true, the file-existence check is skipped and the
        /// export walks m_SelectedCDRFilesList.
        /// </summary>
        internal void ReadCDR(string p_Path, bool p_IsRecovered)
        {
            try
            {
                if (!p_IsRecovered && !File.Exists(p_Path))
                {
                    SysUtil.ShowAlert(CommonMessageClass.CompanyName, CommonMessageClass.ProductName, "File not found." + Environment.NewLine + Environment.NewLine + p_Path, Choice.OK, IconType.Error);
                    return;
                }
                if (!CommonMessageClass.IsReadingData)
                {
                    // Each run starts with an empty status map, so the report lists only this
                    // run's files. If the worker is still busy, RunWorkerAsync throws and the
                    // exception is logged below.
                    m_StatusDictionary = new Dictionary<string, string>();
                    object[] ThreadData = new object[2];
                    ThreadData[0] = p_Path;
                    ThreadData[1] = p_IsRecovered;
                    m_PreviewBGWorker.RunWorkerAsync(ThreadData);
                }
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError("MainFormPresenter", "ReadCDR() ", ex);
            }
        }

        /// <summary>
        /// Keeps m_SelectedFolderList in step with node checks: a checked path is added once, and
        /// an unchecked one is removed if present.
        /// </summary>
        internal void CheckSelectedFolders(string p_NodePath, bool p_IsChecked)
        {
            try
            {
                if (p_IsChecked)
                {
                    if (!m_SelectedFolderList.Contains(p_NodePath))
                    {
                        m_SelectedFolderList.Add(p_NodePath);
                    }
                }
                else
                {
                    if (m_SelectedFolderList.Contains(p_NodePath))
                    {
                        m_SelectedFolderList.Remove(p_NodePath);
                    }
                }

            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError("MainFormPresenter", "CheckSelectedFolders ", ex);
            }
        }
    }
}
