/*
 * Scans a ZIP archive by searching its raw bytes for local file header signatures, reports each
 * entry as folders and files, and in PREVIEW mode extracts entry data to a temporary folder.
 * ScanZip splits the file into equal byte ranges and gives each range to an EnqueFileEntry worker
 * on the thread pool. The workers push ZipEntryOffset spans onto a shared synchronized queue. A
 * single DeQueueFileEntry thread drains that queue: it reads each entry's local header through
 * InitZipLocalHeader and passes the entry to Read_FileEntry, which raises folder events and calls
 * FetchData for files. ManualResetEvents tie the stages together: workers signal the consumer when
 * they enqueue, and the consumer signals ScanZip when it has finished.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.IO;
using TORTEZA.FileSystemItems;
using TORTEZA.MemoryMappedFiles;
using TORTEZA.MailExaminerCommon;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ScanType = TORTEZA.FileSystemItems.ScanType;

namespace PelroLin
{
    class ZipFile
    {
        /// <summary>
        /// Class label passed to the error-log calls in this class.
        /// </summary>
        internal string CLASS_NAME = "ZipFile Class";
        /// <summary>
        /// Native decompressor called by FetchData. It fills dest and receives destLen by
        /// reference, so the length it reports can be written back into the caller's variable.
        /// </summary>
        [DllImport("PrinoVexZipLib.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int uncompress(byte[] dest, ref int destLen, byte[] source, int sourceLen);

        #region Constructor Parameter..

        /// <summary>
        /// Shared hand-off between the EnqueFileEntry workers and the single DeQueueFileEntry
        /// consumer. It holds ZipEntryOffset spans in the order the workers find them, so entries
        /// from different byte ranges interleave.
        /// </summary>
        private Queue m_objQueue = Queue.Synchronized(new Queue());
        /// <summary>
        /// Set by DeQueueFileEntry in its finally block. ScanZip blocks on it, so ScanZip returns
        /// only after the consumer thread has ended. A new event is created for each ScanZip call.
        /// </summary>
        private ManualResetEvent m_objDqueueEvent;
        /// <summary>
        /// Wakes the consumer when it is idle on an empty queue. Workers set it after each enqueue
        /// and when they finish, and ScanZip sets it after clearing m_breadQueue.
        /// </summary>
        private ManualResetEvent m_objDqueueWaitEvent = new ManualResetEvent(false);

        /// <summary>
        /// Root folder under which PREVIEW mode writes extracted entries. FetchData rejects any
        /// entry whose resolved path leaves this folder.
        /// </summary>
        internal string m_strTmpFolderpath = string.Empty;
        /// <summary>
        /// Archive being scanned. Each stage opens its own handle on this path.
        /// </summary>
        internal string m_strZipFilePath = string.Empty;
        /// <summary>
        /// Reader identifier copied into each FolderID that Read_FileEntry creates.
        /// </summary>
        internal string m_strReaderID = string.Empty;
        #endregion

        /// <summary>
        /// Keeps the consumer's first loop running. ScanZip clears it once every worker has
        /// signalled done; the consumer then drains what is left and exits.
        /// </summary>
        internal bool m_breadQueue = true;

        /// <summary>
        /// Characters that ReplaceSpecialChar swaps for '_'.
        /// </summary>
        private char[] m_InvalidFileNameChars = Path.GetInvalidFileNameChars();
        /// <summary>
        /// Checked by the worker scan loops, the consumer loops and Read_FileEntry, which stop
        /// early once it is true; ScanZip then returns false.
        /// </summary>
        internal bool m_bStopProcess = false;
        /// <summary>
        /// Source of the random numbers in the partition and folder IDs built for each new folder.
        /// Next(10, 10000) gives values from 10 to 9999.
        /// </summary>
        private Random m_objRandom = new Random();

        /// <summary>
        /// Callbacks for the events below. eveFolderFound, eveFileFound and evePercentage are
        /// raised on the consumer thread, not on the thread that called ScanZip.
        /// </summary>
        internal delegate void FileFound(object p_Obj);
        internal delegate void FolderFound(object p_obj);
        internal delegate void FolderItemsCompletion(object p_oFolderCompletion);
        internal delegate void UpdatePercentage(Int32 p_iPercentage);
        internal event FolderFound eveFolderFound;
        internal event FileFound eveFileFound;
        internal event UpdatePercentage evePercentage;
        internal event FolderItemsCompletion eveGetFolderCompletion;

        #region Instance Variable

        /// <summary>
        /// One entry per worker, holding its byte range and the done event that ScanZip waits on.
        /// </summary>
        private ThreadParams[] m_objThreadParams = null;

        /// <summary>
        /// Two reference bytes that follow the local header signature. They come from the header at
        /// offset 0 or, failing that, from the first signature a worker meets. A signature counts
        /// as an entry start only when its next two bytes match these.
        /// </summary>
        private byte[] m_BytArrExtractVer = null;

        /// <summary>
        /// When non-empty, only entries whose directory part (the text before the last '/') is
        /// listed are fetched. An empty-string item admits entries at the archive root.
        /// </summary>
        internal List<string> m_FolderFilterList = new List<string>();

        /// <summary>
        /// Keyed by cumulative path, such as pack\docs\a.txt. A key already present is skipped, so
        /// each folder is announced once and a repeated file path is fetched only the first time.
        /// </summary>
        Dictionary<string, object> m_FolderPathList = new Dictionary<string, object>();

        /// <summary>
        /// VIEW reports entries only; PREVIEW also reads, decompresses and writes each fetched
        /// entry to disk.
        /// </summary>
        internal SCAN_MODE m_ScanMode = SCAN_MODE.VIEW;

        /// <summary>
        /// Only ALL_FILES leads Read_FileEntry to call FetchData. Under MAIL_ONLY the code here
        /// announces folders but fetches no files.
        /// </summary>
        internal ScanType m_objScanType = ScanType.MAIL_ONLY;

        #endregion

        #region constructor

        /// <summary>
        /// Initializing class object for scanning a Zip file.
        /// </summary>
        /// <param name="p_strFileName">Path of Zip file that need to scan</param>
        internal ZipFile(string p_strFileName)
        {
            m_strZipFilePath = p_strFileName;
        }
        #endregion

        #region Public Method

        /// <summary>
        /// Initialize scanning of Zip file.
        /// </summary>
        /// <param name="p_objScanParams">Scanning Parameters</param>
        /// <returns>false if the file is empty or unreadable or scanning was stopped</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal bool ScanZip(ScanParams p_objScanParams)
        {
            string f_strMethodName = "ScanZip";
            FileInfo f_objFileInfo = null;
            try
            {
                // An empty file ends the scan with false. For a missing file FileInfo.Length
                // throws, and the catch below turns that into false.
                f_objFileInfo = new FileInfo(m_strZipFilePath);
                long f_lngFileSize = f_objFileInfo.Length;
                if (f_lngFileSize <= 0)
                    return false;
                // Any mode other than VIEW is treated as PREVIEW.
                if (p_objScanParams.m_objMode == Mode.VIEW)
                {
                    m_ScanMode = SCAN_MODE.VIEW;
                }
                else
                {
                    m_ScanMode = SCAN_MODE.PREVIEW;
                }



                // Maps the common-library scan type onto the file-system one; anything but
                // MAIL_ONLY becomes ALL_FILES.
                if (p_objScanParams.m_objScanType == TORTEZA.MailExaminerCommon.ScanType.MAIL_ONLY)
                {
                    m_objScanType = ScanType.MAIL_ONLY;
                }
                else
                {
                    m_objScanType = ScanType.ALL_FILES;
                }

                // At least one worker is needed, because the file size is divided by this count
                // below.
                if (p_objScanParams.m_iNumOfThreadsInPool <= 0)
                    p_objScanParams.m_iNumOfThreadsInPool = 1;

                // Files of 104857600 bytes or less are scanned by one worker, whatever count was
                // asked for. This writes back into the caller's ScanParams object.
                if (104857600L >= f_lngFileSize)
                {
                    p_objScanParams.m_iNumOfThreadsInPool = 1;
                }

                // Created before the consumer starts, because the consumer sets it when it exits.
                m_objDqueueEvent = new ManualResetEvent(false);

                // Fixes the reference version bytes before any worker compares signatures against
                // them.
                readFirstPKHeader();

                // The consumer runs on its own thread while the workers run on the pool, so
                // entries are processed as soon as they are queued.
                Thread f_objDqueueThread = new Thread(DeQueueFileEntry);
                f_objDqueueThread.Start();

                // Equal range size per worker. Example: 300000000 bytes with 3 workers gives
                // 100000000, so the ranges are [0,100000000), [100000000,200000000) and
                // [200000000,300000000).
                long f_lngMaxEnqueWorkerSize = (f_lngFileSize / p_objScanParams.m_iNumOfThreadsInPool);
                
                long f_lngStartChunkEndOffset = 0;
                m_objThreadParams = new ThreadParams[p_objScanParams.m_iNumOfThreadsInPool];
                
                // Each worker gets the next contiguous range. EnqueFileEntry backs up six bytes at
                // its start, so a signature that straddles two ranges is still tested.
                for (int f_iLoopCnt = 0; f_iLoopCnt < p_objScanParams.m_iNumOfThreadsInPool; f_iLoopCnt++)
                {
                    m_objThreadParams[f_iLoopCnt] = new ThreadParams();
                    m_objThreadParams[f_iLoopCnt].m_iThreadContext = f_iLoopCnt;

                    m_objThreadParams[f_iLoopCnt].m_lTotalFileSize = f_lngFileSize;
                    m_objThreadParams[f_iLoopCnt].m_lStartChunk = f_lngStartChunkEndOffset;
                    m_objThreadParams[f_iLoopCnt].m_lEndChunk = f_lngStartChunkEndOffset + f_lngMaxEnqueWorkerSize;
                    m_objThreadParams[f_iLoopCnt].m_doneEvent = new ManualResetEvent(false);
                    f_lngStartChunkEndOffset = f_lngStartChunkEndOffset + f_lngMaxEnqueWorkerSize;
                    
                    ThreadPool.QueueUserWorkItem(EnqueFileEntry, m_objThreadParams[f_iLoopCnt]);
                }

                // Each worker sets its done event in a finally block, so this wait also ends when
                // a worker fails.
                foreach (ThreadParams t in m_objThreadParams)
                {
                    t.m_doneEvent.WaitOne();
                }

                Constants.ObjLogger.LogInformation("Scan:enqueue entries completed.\n");

                // Only now may the consumer leave its first loop. Clearing the flag earlier could
                // let it exit while workers were still queueing.
                m_breadQueue = false;

                  // Wakes the consumer in case it is waiting on an empty queue. It then sees the
                  // cleared flag, drains the rest and sets m_objDqueueEvent.
                  m_objDqueueWaitEvent.Set();
                m_objDqueueEvent.WaitOne();

                Constants.ObjLogger.LogInformation("Scan:Dequeue entries completed.\n");
            }
            catch (Exception ex)
            {
                Constants.ObjLogger.LogError(CLASS_NAME, f_strMethodName, ex);
                return false;
            }
            finally
            {
                f_objFileInfo = null;
                f_strMethodName = null;
            }

            // A stop request during the scan turns an otherwise normal finish into false.
            if (m_bStopProcess)
            {
                return false;
            }
            return true;
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// method which is used to read the first pk header
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void readFirstPKHeader()
        {
            string f_strMethodName = "readFirstPKHeader";

            CFile f_objZipFile = null;

            try
            {
                byte[] f_bytArrFileData = null;
                int f_iCntIndex = 0;
                // Opens a short-lived CFile handle only to read the first 8 bytes.
                f_objZipFile = new CFile(m_strZipFilePath);

                // If the file cannot be opened, the reference bytes stay null.
                if (!f_objZipFile.OpenFile())
                {
                    return;
                }

                f_objZipFile.ReadData(out f_bytArrFileData, 0, 8);

                // Looks for the local header signature at offset 0. If it is found, bytes 4 and 5
                // become the reference compared against each later signature. If not,
                // m_BytArrExtractVer stays null and IsPKMarkerFound takes the first signature it
                // meets as the reference.
                if (f_bytArrFileData[f_iCntIndex] == 0x50 && f_bytArrFileData[f_iCntIndex + 1] == 0x4b && f_bytArrFileData[f_iCntIndex + 2] == 0x03 && f_bytArrFileData[f_iCntIndex + 3] == 0x04)
                {
                    m_BytArrExtractVer = new byte[2];
                    m_BytArrExtractVer[0] = f_bytArrFileData[f_iCntIndex + 4];
                    m_BytArrExtractVer[1] = f_bytArrFileData[f_iCntIndex + 5];
                }
            }
            catch (Exception ex)
            {
                Constants.ObjLogger.LogError(CLASS_NAME, f_strMethodName, ex);
            }
            finally
            {
                try
                {
                    if (f_objZipFile != null)
                    {
                        f_objZipFile.Dispose();
                    }
                    f_objZipFile = null;
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Enque File Entries
        /// </summary>
        /// <param name="p_objThreadParams">Chunk of the file that this worker scans</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void EnqueFileEntry(object p_objThreadParams)
        {
            string f_strMethodName = "EnqueFileEntry";

            // Runs on a pool thread for one byte range. It marks each matching signature as an
            // entry start and queues the span from one start to the next as a ZipEntryOffset.
            ThreadParams f_objThreadParams = (ThreadParams)p_objThreadParams;
            CFile f_objZipFile = null;

            // Absolute file offset of the byte under test. Inside the byte loop it equals the read
            // start plus f_bytIndex.
            long f_lngReadDataOffset = f_objThreadParams.m_lStartChunk;

            byte[] f_bytArrFileData = null;

            // The range is read in windows of at most 1048576 bytes.
            int f_iChunkSize = 1048576;

            bool f_bisStartPkFound = false;

            bool f_bisEndPKFoundInCurrentChunk = false;

            // Absolute offset of the open entry's signature, or -1 while no signature has been
            // found in this range.
            long f_lOffsetPKStart = -1;
            long f_lOffsetPKEnd = -1;

            ZipEntryOffset f_objPKEntry = null;

            try
            {
                f_objZipFile = new CFile(m_strZipFilePath);
                if (!f_objZipFile.OpenFile())
                    return;

                // Six bytes are needed past a position to test a signature and its two version
                // bytes, hence the +6 bound.
                while (f_lngReadDataOffset + 6 <= f_objThreadParams.m_lEndChunk && !m_bStopProcess)
                {

                    // Backs up six bytes before each read. The byte loop stops six bytes short of
                    // a window's end and then adds six, so this back-up makes the next window
                    // start at the first untested byte. On the first read it also covers the
                    // previous worker's last six untested bytes. Example: a read at 0 of 1048576
                    // bytes tests offsets 0 to 1048569 and leaves the offset at 1048576, so the
                    // next read starts at 1048570.
                    if ((f_lngReadDataOffset - 6) > 0)
                    {
                        f_lngReadDataOffset = f_lngReadDataOffset - 6;
                    }

                    // The length is clamped to the range end, so the last window may be shorter
                    // than the chunk size.
                    if (f_objZipFile.ReadData(out f_bytArrFileData, (ulong)f_lngReadDataOffset, (uint)Math.Min(f_iChunkSize, f_objThreadParams.m_lEndChunk - f_lngReadDataOffset)))
                    {
                        for (int f_bytIndex = 0; f_bytIndex < f_bytArrFileData.Length; f_bytIndex++)
                        {
                            bool f_bIsPk = false;
                            bool isPkFound = false;

                            // Stops the window where a full signature plus version bytes would no
                            // longer fit. The +6 lets the next back-up land on the first untested
                            // byte.
                            if (f_bytIndex + 6 >= f_bytArrFileData.Length || m_bStopProcess)
                            {
                                f_lngReadDataOffset += 6;
                                break;
                            }

                            // Returns true only for a signature whose version bytes match the
                            // reference; isPkFound is true for any signature.
                            f_bIsPk = IsPKMarkerFound(ref f_bytArrFileData, ref f_bytIndex, ref isPkFound, ref f_lngReadDataOffset);

                            // A matching signature while an entry is open closes that entry at
                            // this offset and opens the next entry here.
                            if (f_bisStartPkFound && !f_bisEndPKFoundInCurrentChunk && f_bIsPk != false && isPkFound != false)
                            {

                                f_lOffsetPKEnd = f_lngReadDataOffset - 1;

                                // Prevents queuing an empty span. For example, when the rescan
                                // below meets the open entry's own signature again, the end would
                                // be one byte before the start.
                                if (f_lOffsetPKStart < f_lOffsetPKEnd)
                                {
                                    // The span is [start, offset of the next signature). The
                                    // consumer re-reads the header at the start to learn the real
                                    // sizes.
                                    f_objPKEntry = new ZipEntryOffset(f_lOffsetPKStart, f_lngReadDataOffset);
                                    f_objPKEntry.isValidPK = f_bIsPk;

                                    // Each enqueue also sets the wait event, so an idle consumer
                                    // picks the entry up.
                                    lock (m_objQueue)
                                    {
                                        m_objQueue.Enqueue(f_objPKEntry);
                                        f_objPKEntry = null;
                                        m_objDqueueWaitEvent.Set();
                                    }
                                }
                                f_bisStartPkFound = true;
                                f_bisEndPKFoundInCurrentChunk = false;

                                f_lOffsetPKStart = f_lngReadDataOffset;
                                f_lOffsetPKEnd = -1;
                            }
                            else
                            {

                                // When no entry is open yet, the first matching signature in the
                                // range opens one. Bytes before it belong to the previous worker's
                                // last entry.
                                f_bIsPk = IsPKMarkerFound(ref f_bytArrFileData, ref f_bytIndex, ref isPkFound, ref f_lngReadDataOffset);
                                if (f_bisStartPkFound == false)
                                {
                                    if (f_bIsPk == true)
                                    {
                                        if (isPkFound)
                                        {
                                            f_bisStartPkFound = true;
                                            f_lOffsetPKStart = f_lngReadDataOffset;
                                            f_bisEndPKFoundInCurrentChunk = false;
                                            f_lOffsetPKEnd = -1;
                                        }
                                    }
                                }

                            }

                            // Keeps the absolute offset in step with f_bytIndex.
                            f_lngReadDataOffset++;
                        }
                    }
                }

                    // The last entry opened in this range has no following signature inside the
                    // range. f_lOffsetPKEnd is -1 here whenever any signature was found, because
                    // it is reset after every close.
                    if (f_lOffsetPKStart >= 0 && f_lOffsetPKStart < f_objThreadParams.m_lTotalFileSize && f_lOffsetPKEnd == -1)
                    {
                        if (f_bisStartPkFound)
                        {
                            // Rescans from the open entry's signature to the range end with the
                            // same back-up and close rules. The main loop already reached the
                            // range end, so this pass normally finds no later signature and leaves
                            // the open start as it was.
                            f_lngReadDataOffset = f_lOffsetPKStart;

                            f_bisEndPKFoundInCurrentChunk = false;

                            bool tempStop = false;

                            while (f_lngReadDataOffset + 6 <= f_objThreadParams.m_lEndChunk && !m_bStopProcess && !tempStop)
                            {

                                if ((f_lngReadDataOffset - 6) > 0)
                                {
                                    f_lngReadDataOffset = f_lngReadDataOffset - 6;
                                }

                                if (f_objZipFile.ReadData(out f_bytArrFileData, (ulong)f_lngReadDataOffset, (uint)Math.Min(f_iChunkSize, f_objThreadParams.m_lEndChunk - f_lngReadDataOffset)))
                                {
                                    for (int f_bytIndex = 0; f_bytIndex < f_bytArrFileData.Length; f_bytIndex++)
                                    {
                                        bool f_bIsPk = false;
                                        bool isPkFound = false;

                                        if (f_bytIndex + 6 >= f_bytArrFileData.Length || m_bStopProcess)
                                        {
                                            f_lngReadDataOffset += 6;
                                            break;
                                        }

                                        f_bIsPk = IsPKMarkerFound(ref f_bytArrFileData, ref f_bytIndex, ref isPkFound, ref f_lngReadDataOffset);

                                        if (f_bisStartPkFound && !f_bisEndPKFoundInCurrentChunk && f_bIsPk != false && isPkFound != false)
                                        {

                                            f_lOffsetPKEnd = f_lngReadDataOffset - 1;

                                            if (f_lOffsetPKStart < f_lOffsetPKEnd)
                                            {
                                                f_objPKEntry = new ZipEntryOffset(f_lOffsetPKStart, f_lngReadDataOffset);
                                                f_objPKEntry.isValidPK = f_bIsPk;

                                                lock (m_objQueue)
                                                {
                                                    m_objQueue.Enqueue(f_objPKEntry);
                                                    f_objPKEntry = null;
                                                    m_objDqueueWaitEvent.Set();
                                                }
                                            }
                                            f_bisStartPkFound = true;
                                            f_bisEndPKFoundInCurrentChunk = false;

                                            f_lOffsetPKStart = f_lngReadDataOffset;
                                            f_lOffsetPKEnd = -1;
                                        }
                                        else
                                        {

                                            f_bIsPk = IsPKMarkerFound(ref f_bytArrFileData, ref f_bytIndex, ref isPkFound, ref f_lngReadDataOffset);
                                            if (f_bisStartPkFound == false)
                                            {
                                                if (f_bIsPk == true)
                                                {
                                                    if (isPkFound)
                                                    {
                                                        f_bisStartPkFound = true;
                                                        f_lOffsetPKStart = f_lngReadDataOffset;
                                                        f_bisEndPKFoundInCurrentChunk = false;
                                                        f_lOffsetPKEnd = -1;
                                                    }
                                                }
                                            }

                                        }

                                        f_lngReadDataOffset++;
                                    }
                                }
                            }

                            // Queues the last entry with the whole file size as its end, so its
                            // span may reach past this worker's range. The consumer uses header
                            // sizes, not this end, when reading data.
                            if (f_lOffsetPKStart < f_objThreadParams.m_lTotalFileSize && !tempStop)
                            {
                                f_objPKEntry = new ZipEntryOffset(f_lOffsetPKStart, f_objThreadParams.m_lTotalFileSize);
                                f_objPKEntry.isValidPK = true;

                                lock (m_objQueue)
                                {
                                    m_objQueue.Enqueue(f_objPKEntry);
                                    f_objPKEntry = null;
                                    m_objDqueueWaitEvent.Set();
                                }
                            }
                        }
                    }
            }
            catch (Exception ex)
            {
                Constants.ObjLogger.LogError(CLASS_NAME, f_strMethodName, ex);
            }
            finally
            {
                if (f_objZipFile != null)
                    f_objZipFile.Dispose();

                f_objZipFile = null;
                f_bytArrFileData = null;
                f_objPKEntry = null;
                f_strMethodName = null;
                f_bytArrFileData = null;
                // Signals done even after an exception, so ScanZip's wait on this worker ends. It
                // also wakes the consumer in case nothing was queued.
                f_objThreadParams.m_doneEvent.Set();
                m_objDqueueWaitEvent.Set();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsPKMarkerFound_(ref byte[] p_bytZipData, ref int p_iIndex)
        {
            if (p_bytZipData[p_iIndex] == 0x50 && p_bytZipData[p_iIndex + 1] == 0x4b &&
                p_bytZipData[p_iIndex + 2] == 0x03 && p_bytZipData[p_iIndex + 3] == 0x04
                && p_bytZipData[p_iIndex + 4] == m_BytArrExtractVer[0] && p_bytZipData[p_iIndex + 5] == m_BytArrExtractVer[1])
            {
                return true;
            }
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsPKMarkerFound(ref byte[] p_bytZipData, ref int p_iIndex, ref bool isPkFound, ref long p_lOffset)
        {
            // Reset first, so a caller sees false unless this position holds the signature.
            isPkFound = false;
            try
            {
                // Tests for the local file header signature. Indexes up to p_iIndex + 5 are read,
                // so callers stop six bytes before the buffer end.
                if (p_bytZipData[p_iIndex] == 0x50 && p_bytZipData[p_iIndex + 1] == 0x4b &&
                    p_bytZipData[p_iIndex + 2] == 0x03 && p_bytZipData[p_iIndex + 3] == 0x04)
                {
                    isPkFound = true;

                    // Adopts the first signature's version bytes as the reference when
                    // readFirstPKHeader did not set one.
                    if (m_BytArrExtractVer == null)
                    {
                        m_BytArrExtractVer = new byte[2];
                        m_BytArrExtractVer[0] = p_bytZipData[p_iIndex + 4];
                        m_BytArrExtractVer[1] = p_bytZipData[p_iIndex + 5];
                    }

                    if (p_bytZipData[p_iIndex + 4] == m_BytArrExtractVer[0] && p_bytZipData[p_iIndex + 5] == m_BytArrExtractVer[1])
                    {
                        return true;
                    }

                    // A signature with different version bytes is passed to checkValidPK for the
                    // answer; isPkFound stays true either way.
                    return checkValidPK(ref p_bytZipData, ref p_iIndex, ref p_lOffset);
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and reported as no marker.
                Constants.ObjLogger.LogError(" ", "IsPKMarkerFound()", ex.ToString());
            }
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool checkValidPK(ref byte[] p_bytZipData, ref int p_iIndex, ref long p_lOffset)
        {
            string f_strFileName = null;
            bool f_bRet = false;

            try
            {
                // Reads the entry name from the local header at the absolute file offset
                // p_lOffset. The caller keeps that offset equal to the position of the signature.
                f_strFileName = init_ZipLocalHeader((int)p_lOffset);
                string f_info = Path.GetFileName(f_strFileName);
            }
            catch (Exception ex)
            {
                Constants.ObjLogger.LogError(CLASS_NAME, " ---> checkValidPK " , ex);
            }

            return f_bRet;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string init_ZipLocalHeader(int startOffset)
        {
            string f_strMethodName = "init_ZipLocalHeader";
            byte[] f_bytFixedData = null;
            byte[] f_bytFileName = null;
            FileStream f_objFileStream = null;
            BinaryReader f_objBinaryReader = null;
            string f_strFileName = null;
            int fileNameLength = 0;
            try
            {
                // Opens a separate read-only stream for each call, so it can run on any worker
                // thread without sharing a position.
                f_objFileStream = new System.IO.FileStream(m_strZipFilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                f_objFileStream.Position = startOffset;
                f_objBinaryReader = new BinaryReader(f_objFileStream);

                //Fixted Header of 30 bytes
                f_bytFixedData = f_objBinaryReader.ReadBytes(30);
                try
                {
                    int offset = 26;
                    // The file name length is the 16-bit field at byte 26 of the 30-byte fixed
                    // header. The name itself follows straight after the fixed header.
                    fileNameLength = BitConverter.ToInt16(f_bytFixedData, offset);
                    offset = offset + 2;
                    BitConverter.ToInt16(f_bytFixedData, offset);

                    try
                    {
                        f_bytFileName = f_objBinaryReader.ReadBytes(fileNameLength);
                        // Decoded as UTF-8. On failure the method returns null.
                        f_strFileName = System.Text.Encoding.UTF8.GetString(f_bytFileName);
                    }
                    catch (Exception ex)
                    {
                        Constants.ObjLogger.LogError(CLASS_NAME, f_strMethodName, ex);
                    }
                    finally
                    {
                        f_bytFileName = null;
                    }
                }
                catch (Exception ex)
                {
                    Constants.ObjLogger.LogError(CLASS_NAME, f_strMethodName, ex);
                }
                finally
                {
                    if (f_objFileStream != null)
                        f_objFileStream.Close();

                    f_objFileStream = null;
                    f_objBinaryReader = null;
                    f_bytFixedData = null;
                    f_strMethodName = null;
                    f_bytFileName = null;
                }

            }
            catch (Exception ex)
            {
                Constants.ObjLogger.LogError(CLASS_NAME, f_strMethodName, ex);
            }
            return f_strFileName;

        }

        /// <summary>
        /// method to dequeue the file entries
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DeQueueFileEntry()
        {
            string f_strMethodName = "DeQueueFileEntry";

            FileStream f_objCFile = null;
            ZipEntryOffset f_objZipEntry = null;

            try
            {
                // One stream serves every entry; Read_FileEntry and FetchData reposition it for
                // each one.
                f_objCFile = new FileStream(m_strZipFilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                // First phase: runs while workers may still be adding entries.
                while (m_breadQueue)
                {
                    try
                    {
                        if (m_bStopProcess)
                        {
                            break;
                        }

                        if (m_objQueue != null && m_objQueue.Count > 0)
                        {
                            f_objZipEntry = null;
                            f_objZipEntry = (ZipEntryOffset)m_objQueue.Dequeue();
                            if (f_objZipEntry == null)
                                continue;

                            // Spans not flagged valid are skipped without reading their header.
                            if (!f_objZipEntry.isValidPK)
                                continue;

                            Read_FileEntry(f_objCFile, f_objZipEntry);

                            // Progress is the entry's end offset divided by the file length.
                            // Example: an end of 50000 in a 200000-byte file gives 0.25, reported
                            // as 25. A result of 0 or above 100 is not reported.
                            float f_fltProgress = (((float)f_objZipEntry.EndOffset / (float)f_objCFile.Length));

                            int f_iPercent = (int)(f_fltProgress * 100);
                            if (f_iPercent > 0 && f_iPercent <= 100)
                            {
                                if (evePercentage != null)
                                    evePercentage(f_iPercent);
                            }
                            f_objZipEntry = null;
                        }
                        else
                        {
                            // Idle wait until a worker enqueues, a worker finishes, or ScanZip
                            // clears m_breadQueue.
                            m_objDqueueWaitEvent.WaitOne();
                            m_objDqueueWaitEvent.Reset();
                        }
                    }
                    catch (Exception ex)
                    {
                        Constants.ObjLogger.LogError(CLASS_NAME, f_strMethodName + "[1st while loop] :: ", ex);
                        if (f_objZipEntry.FileName != null)
                        {
                            Constants.ObjLogger.LogError(CLASS_NAME, f_strMethodName, "File Name::" + f_objZipEntry.FileName);
                        }
                    }
                }

                // Second phase: once the workers are done, drains whatever is left. A stop request
                // ends it early.
                if (m_objQueue != null && m_objQueue.Count > 0)
                {
                    while (m_objQueue.Count > 0)
                    {
                        try
                        {
                            if (m_bStopProcess)
                            {
                                break;
                            }

                            f_objZipEntry = null;
                            f_objZipEntry = (ZipEntryOffset)m_objQueue.Dequeue();
                            if (f_objZipEntry == null)
                                continue;

                            if (!f_objZipEntry.isValidPK)
                                continue;

                            Read_FileEntry(f_objCFile, f_objZipEntry);

                            float f_fltProgress = (((float)f_objZipEntry.EndOffset / (float)f_objCFile.Length));

                            int f_iPercent = (int)(f_fltProgress * 100);
                            if (f_iPercent > 0 && f_iPercent <= 100)
                            {
                                if (evePercentage != null)
                                    evePercentage(f_iPercent);
                            }
                            f_objZipEntry = null;
                        }
                        catch (Exception ex)
                        {
                            Constants.ObjLogger.LogError(CLASS_NAME, f_strMethodName + "[2nd while loop]", ex);
                            if (f_objZipEntry.FileName != null)
                            {
                                Constants.ObjLogger.LogError(CLASS_NAME, f_strMethodName, "File Name::" + f_objZipEntry.FileName);
                            }
                        }
                    }

                }
                Constants.ObjLogger.LogInformation("-------------- Migration Stop Time ----------- ::" + DateTime.Now.ToString());
            }
            catch (Exception ex)
            {
                Constants.ObjLogger.LogError(CLASS_NAME, f_strMethodName + "[Main Method]", ex);
            }
            finally
            {
                // Reports 100 on a normal finish, even when the last entry's end was short of the
                // file length.
                if (evePercentage != null && !m_bStopProcess)
                {
                    evePercentage(100);
                }

                if (f_objCFile != null)
                    f_objCFile.Close();

                f_objCFile = null;
                f_objZipEntry = null;
                f_strMethodName = null;
                // Releases ScanZip, which is blocked on this event.
                m_objDqueueEvent.Set();
                m_objDqueueWaitEvent.Reset();
            }
        }
        #endregion

        /// <summary>
        /// Read file entry from zip file
        /// </summary>
        /// <param name="p_objZipFileStream"></param>
        /// <param name="p_objOffsetEntry"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void FetchData(FileStream p_objZipFileStream, ZipEntryOffset p_objOffsetEntry, string p_Path)
        {
            string f_strMethodName = "FetchData";
            string f_strSaveFilePath = null;
            SysFile f_objSysFile = null;
            BinaryReader f_objBinaryReader = null;
            try
            {
                // Wraps the consumer's shared stream without disposing it, so the stream stays
                // open for later entries.
                f_objBinaryReader = new BinaryReader(p_objZipFileStream);
                // StartOffset already points past the local header and name, because
                // InitZipLocalHeader moved it.
                f_objBinaryReader.BaseStream.Position = p_objOffsetEntry.StartOffset;
                f_objSysFile = new SysFile();
                f_objSysFile.FileID = new FileID();
                f_objSysFile.Name = Path.GetFileName(p_objOffsetEntry.FileName);
                f_objSysFile.FilePath = new List<string>();
                f_objSysFile.FilePath.Add(Path.GetDirectoryName(p_objOffsetEntry.FileName));
                f_objSysFile.FolderPath = p_Path;
                f_objSysFile.ReaderStream = p_objZipFileStream;

                #region Calulate the file size

                // SizeOnDisk takes the larger of the uncompressed and compressed sizes from the
                // local header.
                if (p_objOffsetEntry.ZipLocalHeader.UncompressedSize > p_objOffsetEntry.ZipLocalHeader.CompressedSize)
                {
                    f_objSysFile.SizeOnDisk = p_objOffsetEntry.ZipLocalHeader.UncompressedSize;
                }
                else
                {
                    f_objSysFile.SizeOnDisk = p_objOffsetEntry.ZipLocalHeader.CompressedSize;
                }
                #endregion
                if (f_objSysFile.Offsets == null)
                {
                    f_objSysFile.Offsets = new List<long>();
                }
                // Offsets holds the data start and the span end, in that order.
                f_objSysFile.Offsets.Add(p_objOffsetEntry.StartOffset);
                f_objSysFile.Offsets.Add(p_objOffsetEntry.EndOffset);
                // Only PREVIEW reads entry bytes. VIEW raises the file event with metadata only.
                if (m_ScanMode == SCAN_MODE.PREVIEW)
                {
                    if (p_objOffsetEntry.ZipLocalHeader.ExtraFieldLength > 0)
                    {
                        f_objBinaryReader.ReadBytes(p_objOffsetEntry.ZipLocalHeader.ExtraFieldLength);
                    }

                    #region Read File data into byte[]

                    try
                    {
                        // An uncompressed size larger than the compressed size is taken to mean
                        // compressed data, which is inflated natively into a buffer of the
                        // uncompressed size. Otherwise the raw bytes are kept as they are.
                        if (p_objOffsetEntry.ZipLocalHeader.UncompressedSize > p_objOffsetEntry.ZipLocalHeader.CompressedSize)
                        {
                            byte[] source = new byte[p_objOffsetEntry.ZipLocalHeader.UncompressedSize];

                            byte[] f_bytCompressed = f_objBinaryReader.ReadBytes(p_objOffsetEntry.ZipLocalHeader.CompressedSize);
                            // UncompressedSize is passed by reference, so the native call can
                            // replace it with the length it produced.
                            uncompress(source, ref p_objOffsetEntry.ZipLocalHeader.UncompressedSize, f_bytCompressed, f_bytCompressed.Length);

                            p_objOffsetEntry.FileData = source;
                        }
                        else
                        {
                            p_objOffsetEntry.FileData = f_objBinaryReader.ReadBytes(p_objOffsetEntry.ZipLocalHeader.CompressedSize);
                        }
                    }
                    catch (OutOfMemoryException)
                    {
                        // A buffer too large to allocate marks the entry FileTooLarge and moves
                        // the stream past its compressed bytes instead of ending the entry.
                        p_objOffsetEntry.FileTooLarge = true;
                        f_objBinaryReader.BaseStream.Position = f_objBinaryReader.BaseStream.Position + p_objOffsetEntry.ZipLocalHeader.CompressedSize;
                    }

                    #endregion

                    // Mirrors the entry's directory under the temp folder. Example: temp folder
                    // C:\tmp and entry docs/a.txt give C:\tmp\docs; a root entry uses C:\tmp
                    // itself.
                    f_strSaveFilePath = (f_objSysFile.FilePath[0] == "") ? m_strTmpFolderpath : m_strTmpFolderpath + "\\" + f_objSysFile.FilePath[0];

                    // Refuses entries whose resolved path leaves the temp folder. The IOException
                    // is caught below, so the entry is logged and no file event is raised.
                    if (!IsPathUnderFolder(m_strTmpFolderpath, f_strSaveFilePath + "\\" + f_objSysFile.Name))
                    {
                        throw new IOException("Entry path lies outside the extraction folder: " + p_objOffsetEntry.FileName);
                    }

                    if (!Directory.Exists(f_strSaveFilePath))
                    {
                        Directory.CreateDirectory(f_strSaveFilePath);
                    }

                    f_strSaveFilePath = f_strSaveFilePath + "\\" + f_objSysFile.Name;

                    // Overwrites any existing file at the same path.
                    File.WriteAllBytes(f_strSaveFilePath, p_objOffsetEntry.FileData);
                    f_objSysFile.SavedFilePath = f_strSaveFilePath;
                    
                }
                // Raised in both modes; in PREVIEW the object also carries SavedFilePath.
                eveFileFound(f_objSysFile);
            }
            catch (Exception ex)
            {
                Constants.ObjLogger.LogError(CLASS_NAME, f_strMethodName + "Read_FileEntry", ex);
            }
        }

        /// <summary>
        /// Read file entry from zip file
        /// </summary>
        /// <param name="p_objZipFileStream"></param>
        /// <param name="p_objOffsetEntry"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Read_FileEntry(FileStream p_objZipFileStream, ZipEntryOffset p_objOffsetEntry)
        {
            string f_strMethodName = "Read_FileEntry";
            try
            {
                if (m_bStopProcess)
                {
                    return;
                }
                if (p_objOffsetEntry != null)
                {
                    // Fills FileName and the header sizes and moves StartOffset to the start of
                    // the entry data. Every later step depends on this.
                    InitZipLocalHeader(ref p_objOffsetEntry);

                    try
                    {                        
                        string f_strFilePath = p_objOffsetEntry.FileName;
                        // Folder paths are rooted at the archive name without its extension.
                        string zipName = Path.GetFileNameWithoutExtension(m_strZipFilePath);
                        // Entries containing '/' are walked one segment at a time, building
                        // folders as they go.
                        if (f_strFilePath.Contains("/"))
                        {
                            int f_iCount = 0;
                            string f_strPath = null;
                            foreach (string f_strfolder in f_strFilePath.Split('/'))
                            {
                                try
                                {
                                    f_iCount = f_iCount + 1;
                                    FolderID f_objFolderID = new FolderID();
                                    PartitionId f_objPartitionId = new PartitionId();
                                    SysFolder f_objSysFolder = new SysFolder();
                                    // Appends the segment to the cumulative path, with any leading
                                    // or trailing backslashes trimmed. Example: for docs/a.txt in
                                    // pack.zip, the first pass gives pack\docs and the second
                                    // gives pack\docs\a.txt.
                                    zipName = zipName + "\\" + (f_strfolder + "\\").Trim('\\');
                                    f_strPath = f_strPath + "\\" + (f_strfolder + "\\").Trim('\\');
                                    f_strPath = f_strPath.Trim('\\');
                                    // Only an unseen path creates a SysFolder and is recorded. A
                                    // path already present raises no event and triggers no fetch.
                                    if (!m_FolderPathList.ContainsKey(zipName))
                                    {
                                        // Partition and folder IDs are random numbers from 10 to
                                        // 9999, so they differ between scans.
                                        f_objPartitionId = new PartitionId(m_objRandom.Next(10, 10000).ToString(), m_objRandom.Next(10, 10000).ToString());
                                        f_objFolderID = new FolderID(m_strReaderID, f_objPartitionId.PartitionIdOrOffset.ToString(), m_objRandom.Next(10, 10000).ToString());
                                        f_objSysFolder = new SysFolder();
                                        f_objSysFolder.FolderID = f_objFolderID;
                                        f_objSysFolder.FolderPath = zipName;
                                        f_objSysFolder.Name = f_strfolder;
                                        m_FolderPathList.Add(zipName, f_objSysFolder);
                                        // The last segment is the file itself and is fetched
                                        // rather than announced as a folder. Earlier segments
                                        // raise eveFolderFound.
                                        if (f_strFilePath.Split('/').Length == f_iCount)
                                        {
                                            if (m_FolderFilterList.Count > 0)
                                            {
                                                // The filter compares the entry's directory part as
                                                // written in the archive, with '/' separators, such
                                                // as docs/sub.
                                                if (m_FolderFilterList.Contains(f_strFilePath.Substring(0, f_strFilePath.LastIndexOf('/'))))
                                                {

                                                    if (m_objScanType == ScanType.ALL_FILES)
                                                    {
                                                        FetchData(p_objZipFileStream, p_objOffsetEntry, zipName);
                                                    }
                                                }
                                            }
                                            else if (m_objScanType == ScanType.ALL_FILES)
                                            {

                                                FetchData(p_objZipFileStream, p_objOffsetEntry, zipName);
                                            }
                                        }
                                        else
                                        {
                                            eveFolderFound(f_objSysFolder);
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Constants.ObjLogger.LogError(CLASS_NAME, f_strMethodName + "Read_FileEntry():: foreach ::", ex);
                                }
                            }
                        }
                        else if (m_objScanType == ScanType.ALL_FILES && (m_FolderFilterList.Count == 0 || m_FolderFilterList.Contains("")))
                        {
                            FetchData(p_objZipFileStream, p_objOffsetEntry, zipName);
                        }
                        ReplaceSpecialChar(p_objOffsetEntry.FileName);
                    }
                    catch (Exception ex)
                    {
                        Constants.ObjLogger.LogError(CLASS_NAME, f_strMethodName + "Read_FileEntry", ex + p_objOffsetEntry.FileName);
                    }

                }

                p_objZipFileStream = null;
                p_objOffsetEntry = null;
            }
            catch (Exception ex)
            {
                Constants.ObjLogger.LogError(CLASS_NAME, f_strMethodName + "[Main Method]", ex);
            }
            f_strMethodName = null;
        }

        /// <summary>
        /// Resolves both paths and checks the prefix case-insensitively. The base always ends with
        /// exactly one separator, so C:\tmp2\x is not taken as inside C:\tmp. Example:
        /// C:\tmp\..\x.txt resolves to C:\x.txt and is rejected.
        /// </summary>
        private bool IsPathUnderFolder(string p_strFolder, string p_strPath)
        {
            string f_strBase = Path.GetFullPath(p_strFolder + "\\").TrimEnd('\\', Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string f_strFull = Path.GetFullPath(p_strPath);
            return f_strFull.StartsWith(f_strBase, StringComparison.OrdinalIgnoreCase);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string ReplaceSpecialChar(string text)
        {
            string f_strMethodName = "ReplaceSpecialChar";
            try
            {
                foreach (char item in m_InvalidFileNameChars)
                {
                    if (item != '/')
                    {
                        text = text.Replace(item, '_');
                    }
                }
            }
            catch (Exception ex)
            {
                Constants.ObjLogger.LogError(CLASS_NAME, f_strMethodName, ex);
            }
            f_strMethodName = null;
            return text;
        }

        /// <summary>
        /// method to read and init zip local header
        /// </summary>
        /// <param name="p_objZipEntry"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitZipLocalHeader(ref ZipEntryOffset p_objZipEntry)
        {
            string f_strMethodName = "initZipLocalHeader";
            byte[] f_bytFixedData = null;
            byte[] f_bytFileName = null;
            FileStream f_objFileStream = null;
            BinaryReader f_objBinaryReader = null;
            ZipLocalHeader f_objZipLocalHeader = new ZipLocalHeader();

            try
            {
                // Signature gets a fixed value first and is overwritten by the first four header
                // bytes when parsing succeeds.
                f_objZipLocalHeader.Signature = 67324752;
                // Opens its own read-only stream, so the consumer's shared stream is not moved by
                // this call.
                f_objFileStream = new System.IO.FileStream(m_strZipFilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                f_objFileStream.Position = p_objZipEntry.StartOffset;
                f_objBinaryReader = new BinaryReader(f_objFileStream);

                //Fixted Header of 30 bytes
                f_bytFixedData = f_objBinaryReader.ReadBytes(30);
                try
                {
                    // Fields are read in header order with BitConverter, which follows the machine
                    // byte order. Offsets: signature 0, version 4, flags 6, method 8, time 10,
                    // date 12, CRC 14, compressed size 18, uncompressed size 22, name length 26,
                    // extra length 28.
                    int offset = 0;

                    f_objZipLocalHeader.Signature = BitConverter.ToInt32(f_bytFixedData, offset);
                    offset = offset + 4;
                    f_objZipLocalHeader.Version = BitConverter.ToInt16(f_bytFixedData, offset);
                    offset = offset + 2;
                    f_objZipLocalHeader.GenPurposeFlag = BitConverter.ToInt16(f_bytFixedData, offset);
                    offset = offset + 2;
                    f_objZipLocalHeader.CompressionMethod = BitConverter.ToInt16(f_bytFixedData, offset);
                    offset = offset + 2;
                    f_objZipLocalHeader.LastModFileTime = BitConverter.ToInt16(f_bytFixedData, offset);
                    offset = offset + 2;
                    f_objZipLocalHeader.LastModFileDate = BitConverter.ToInt16(f_bytFixedData, offset);
                    offset = offset + 2;
                    f_objZipLocalHeader.Crc = BitConverter.ToInt32(f_bytFixedData, offset);
                    offset = offset + 4;
                    f_objZipLocalHeader.CompressedSize = BitConverter.ToInt32(f_bytFixedData, offset);
                    offset = offset + 4;
                    f_objZipLocalHeader.UncompressedSize = BitConverter.ToInt32(f_bytFixedData, offset);
                    offset = offset + 4;
                    f_objZipLocalHeader.FileNameLength = BitConverter.ToInt16(f_bytFixedData, offset);
                    offset = offset + 2;
                    f_objZipLocalHeader.ExtraFieldLength = BitConverter.ToInt16(f_bytFixedData, offset);

                    try
                    {
                        // The name follows the fixed header directly, so the stream is already
                        // positioned at it.
                        f_bytFileName = f_objBinaryReader.ReadBytes(f_objZipLocalHeader.FileNameLength);

                        p_objZipEntry.int_compressed = f_objZipLocalHeader.CompressedSize;
                        p_objZipEntry.int_uncompressed = f_objZipLocalHeader.UncompressedSize;

                        p_objZipEntry.FileName = System.Text.Encoding.UTF8.GetString(f_bytFileName);
                        p_objZipEntry.ZipLocalHeader = f_objZipLocalHeader;
                    }
                    catch (Exception ex)
                    {
                        Constants.ObjLogger.LogError(CLASS_NAME, f_strMethodName, ex);
                    }
                    finally
                    {
                        f_bytFileName = null;
                    }

                    // Skips the extra field, so the position lands on the entry data.
                    if (f_objZipLocalHeader.ExtraFieldLength > 0)
                    {
                        f_objBinaryReader.BaseStream.Position = f_objBinaryReader.BaseStream.Position + f_objZipLocalHeader.ExtraFieldLength;
                    }
                    // StartOffset now points at the entry data, not the header. Example: a header
                    // at 1000 with a 10-byte name and a 4-byte extra field gives 1000 + 30 + 10 +
                    // 4 = 1044.
                    f_objZipLocalHeader.StartOffset = f_objFileStream.Position;
                    p_objZipEntry.StartOffset = f_objFileStream.Position;
                }
                catch (Exception ex)
                {
                    Constants.ObjLogger.LogError(CLASS_NAME, f_strMethodName, ex);
                }
                finally
                {
                    if (f_objFileStream != null)
                        f_objFileStream.Close();

                    f_objFileStream = null;
                    f_objBinaryReader = null;
                    f_bytFixedData = null;
                    f_strMethodName = null;
                    f_bytFileName = null;
                }
            }
            catch (Exception ex)
            {
                Constants.ObjLogger.LogError(CLASS_NAME, f_strMethodName, ex);
            }
        }
    }
}
