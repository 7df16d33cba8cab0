/*
 * Holds one worker thread's inputs: a completion event, a context number, the total file size and
 * a chunk range.
 */
using System.Threading;

namespace PelroLin
{
    class ThreadParams
    {
        internal ManualResetEvent m_doneEvent = null;
        internal int m_iThreadContext;
        internal long m_lTotalFileSize;
        internal long m_lEndChunk;
        internal long m_lStartChunk;
    }
}
