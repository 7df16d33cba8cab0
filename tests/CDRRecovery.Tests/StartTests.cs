/*
 * Checks that opening the main form in demo mode runs its startup to the end, with the demo count
 * file removed first so the start behaves as a first one. The test body runs on the shared UI
 * thread through UiThread.Run and reads private controls through Private.Get. It compares the
 * error-log line count before and after, to catch failures the start only logs. The finally block
 * closes the form and puts back any count file it replaced.
 */
using System.IO;
using System.Linq;
using CDRViewer;
using CDRViewer.Classes;
using Xunit;

namespace CDRRecovery.Tests
{
    public class StartTests
    {
        /// <summary>
        /// Counts lines tagged "[ERROR]" in the log beside the test binaries; a missing log counts
        /// as 0.
        /// </summary>
        private static int ErrorCount()
        {
            string l_Log = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "ErrorWarning.log");
            return File.Exists(l_Log) ? File.ReadAllLines(l_Log).Count(line => line.Contains("[ERROR]")) : 0;
        }

        [Fact]
        public void DemoStartRunsLoadFormToItsEnd()
        {
            UiThread.Run(() =>
            {
                // A first start seeds the count file from Xml/Data.xml.
                string l_CountFile = "/BRASATRO/Data/Data.xml";
                // Keeps any existing count file so the finally block can restore it after the
                // delete below.
                string l_Saved = File.Exists(l_CountFile) ? File.ReadAllText(l_CountFile) : null;
                File.Delete(l_CountFile);
                // Set to -1 so the assert that it equals 0 proves the start itself reset the
                // count.
                CommonMessageClass.DemoExportCount = -1;
                // Baseline taken before the start, so errors logged by earlier tests are not
                // charged to this one.
                int l_ErrorsBefore = ErrorCount();
                MainForm l_Form = Forms.Open("DEMO");
                try
                {
                    // GetFullPath lets a relative or differently written path still compare equal
                    // to the rooted one.
                    Assert.Equal(l_CountFile, Path.GetFullPath(CommonMessageClass.DemoExportFilepath));
                    Assert.Equal(0, CommonMessageClass.DemoExportCount);
                    Assert.Equal("PrinoVex CDR Recovery v3.0 - Demo version", l_Form.Text);
                    Assert.True(Private.Get<System.Windows.Forms.ToolStripMenuItem>(l_Form, "buyToolStripMenuItem").Available);
                    Assert.True(Private.Get<System.Windows.Forms.ToolStripButton>(l_Form, "toolstrip_Buy").Available);
                    Assert.Equal(new[] { " ", "CDR File Name", "Size (KB)", "Date", "CDR File Path" }, l_Form.SysCdrDataGridView.Columns.Cast<System.Windows.Forms.DataGridViewColumn>().Select(column => column.HeaderText));
                    // The path column exists but must stay hidden.
                    Assert.False(l_Form.SysCdrDataGridView.Columns[4].Visible);
                    Assert.True(l_Form.SysCdrDataGridView.Controls.Contains(l_Form.headerChkBox));
                    Assert.NotNull(l_Form.imagePanel.Image);
                    // An equal count means the start logged no new "[ERROR]" line.
                    Assert.Equal(l_ErrorsBefore, ErrorCount());
                }
                finally
                {
                    Forms.Dispose(l_Form);
                    // When no file existed before, the one written by the start is left in place.
                    if (l_Saved != null)
                    {
                        File.WriteAllText(l_CountFile, l_Saved);
                    }
                }
            });
        }
    }
}
