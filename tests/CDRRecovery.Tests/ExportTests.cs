/*
 * Drives the export path of the main window end to end. Export clicks the toolbar button and
 * answers every modal window that follows: the options dialog with a destination, message boxes
 * with Yes or OK, and the export window through a callback. CloseWhenDone is the usual callback;
 * it waits for the final message, records what the grid and bar show, then closes the window. The
 * tests check what a DEMO licence refuses, what a FULL export writes with its two reports, and
 * what Stop leaves behind.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using CDRViewer;
using CDRViewer.Classes;
using CDRViewer.View;
using Xunit;

namespace CDRRecovery.Tests
{
    public class ExportTests
    {
        /// <summary>
        /// Clicks toolbar Export and answers what opens: the options dialog with p_Destination, as
        /// Browse fills it, then Export (null: Cancel at once; refused: Cancel after), each message
        /// box with OK or Yes, and the export window through p_OnExportWindow, which returns true
        /// once it has closed it.
        /// </summary>
        private static DialogDriver Export(MainForm p_Form, string p_Destination, Func<ExportWindow, DialogDriver, bool> p_OnExportWindow)
        {
            // l_Driver is declared before it is assigned so the answer lambda can pass the driver
            // itself, with its recorded messages, to p_OnExportWindow.
            DialogDriver l_Driver = null;
            l_Driver = new DialogDriver(form =>
            {
                ExportOption l_Options = form as ExportOption;
                ExportWindow l_Window = form as ExportWindow;
                if (l_Options != null)
                {
                    // Both the dialog's text box and CommonMessageClass.DestinationPath get the
                    // destination, in place of Browse; an empty string reaches the dialog as an
                    // empty path, which the first test expects to be refused.
                    Private.Get<TextBox>(l_Options, "sysTextBox1").Text = CommonMessageClass.DestinationPath = p_Destination;
                    // The clicks are posted with BeginInvoke so they run after the timer tick
                    // returns, inside the dialog's own message loop. If Export was clicked and
                    // m_StartExport stayed false, Cancel follows; with null only Cancel is
                    // clicked.
                    l_Options.BeginInvoke((Action)(() =>
                    {
                        if (p_Destination != null)
                        {
                            Private.Get<Button>(l_Options, "sysButtonExport").PerformClick();
                        }
                        if (!l_Options.m_StartExport)
                        {
                            Private.Get<Button>(l_Options, "sysButton_cancel").PerformClick();
                        }
                    }));
                    // Returning true marks the options dialog answered, so a later tick does not
                    // fill it and click it again.
                    return true;
                }
                if (l_Window != null)
                {
                    // The callback's result decides whether the driver offers this window again on
                    // later ticks; CloseWhenDone returns false until the export has finished.
                    return p_OnExportWindow(l_Window, l_Driver);
                }
                string l_Text = DialogDriver.MessageText(form);
                // Only the stop question starting with "Are you sure" gets Yes, and every other
                // message box gets OK. Any other window returns false and is offered again on each
                // tick.
                return l_Text != null && DialogDriver.Close(form, l_Text.StartsWith("Are you sure") ? DialogResult.Yes : DialogResult.OK);
            });
            using (l_Driver)
            {
                // The private handler returns only after its modal windows close, which the timer
                // answers in the meantime; disposing the driver then stops the timer, while
                // Messages stays readable.
                Private.Call(p_Form, "toolStripButton_Export_Click", p_Form, EventArgs.Empty);
            }
            return l_Driver;
        }

        /// <summary>
        /// Once the export is done, notes each row as path|status and the bar's value in p_Shown
        /// (the window is disposed when closed) and closes the window.
        /// </summary>
        private static bool CloseWhenDone(ExportWindow p_Window, DialogDriver p_Driver, List<string> p_Shown)
        {
            // The rows are read only after the final message has been seen and Close is enabled,
            // so the grid is not captured mid-export.
            if (!p_Driver.Messages.Any(text => text.StartsWith("Exporting is")) || !p_Window.sysButton_close.Enabled)
            {
                return false;
            }
            // Each row is noted as cell 0, a bar, then cell 1, for example a path followed by
            // "|Completed".
            p_Shown.AddRange(p_Window.sysDataGridView.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[0].Value + "|" + row.Cells[1].Value));
            p_Shown.Add("Progress " + p_Window.sysProgressBar1.Value);
            // Posting the click lets this tick finish before the window closes.
            p_Window.BeginInvoke((Action)(() => p_Window.sysButton_close.PerformClick()));
            return true;
        }

        private static void CheckRow(MainForm p_Form, string p_Name)
        {
            // Single throws unless exactly one row has that name in column 1; the click goes to
            // column 0, the check box, through the private handler.
            DataGridViewRow l_Row = p_Form.SysCdrDataGridView.Rows.Cast<DataGridViewRow>().Single(row => (string)row.Cells[1].Value == p_Name);
            Private.Call(p_Form, "SysCdrDataGridView_CellContentClick", p_Form.SysCdrDataGridView, new DataGridViewCellEventArgs(0, l_Row.Index));
        }

        [Fact]
        public void ExportAsksForFilesThenADestinationAndTheDemoWritesNothing()
        {
            string l_Folder = TestFiles.NewFolder();
            string l_Destination = TestFiles.NewFolder();
            TestFiles.WriteZip(Path.Combine(l_Folder, "drawing.cdr"), true, TestFiles.Entry("content/riffData.cdr", new byte[100], true));
            Forms.Run("DEMO", l_Form =>
            {
                // With no row checked, the export stops at its first message and opens nothing
                // else.
                Assert.Equal(new[] { "Please select files to recover." }, Export(l_Form, l_Destination, null).Messages);

                Forms.SelectFolder(l_Form, l_Folder);
                CheckRow(l_Form, "drawing.cdr");
                Assert.Equal(new[] { "Please select destination path." }, Export(l_Form, "", null).Messages);
                // Null clicks only Cancel in the options dialog, so no message appears.
                Assert.Empty(Export(l_Form, null, null).Messages);
                Assert.Equal(new[] { "Demo version allows to preview the CDR files. For exporting the CDR files, please purchase full version." }, Export(l_Form, l_Destination, null).Messages);
                // In DEMO only the purchase message appears and the destination stays empty.
                Assert.Empty(Directory.GetFileSystemEntries(l_Destination));
            });
        }

        [Fact]
        public void FullExportRecoversEachFileUnderAFreeNameAndWritesTheReports()
        {
            string l_Folder = TestFiles.NewFolder();
            string l_Destination = TestFiles.NewFolder();
            string l_Good = Path.Combine(l_Folder, "good.cdr");
            string l_Bad = Path.Combine(l_Folder, "bad.cdr");
            byte[] l_Riff = TestFiles.Text("riff", 300);
            byte[] l_Png = TestFiles.Png(32, 24);
            TestFiles.WriteZip(l_Good, true, TestFiles.Entry("content/riffData.cdr", l_Riff, true), TestFiles.Entry("previews/thumbnail.png", l_Png, false));
            // bad.cdr is plain text, not a container, so its row ends as Cancel and no bad.cdr is
            // written.
            File.WriteAllBytes(l_Bad, TestFiles.Text("not a container", 20));
            // The destination already holds a good.cdr, so the recovered copy must take the free
            // name good (1).cdr, which the name-change report records.
            File.WriteAllText(Path.Combine(l_Destination, "good.cdr"), "taken");
            Forms.Run("FULL", l_Form =>
            {
                Forms.SelectFolder(l_Form, l_Folder);
                CheckRow(l_Form, "good.cdr");
                CheckRow(l_Form, "bad.cdr");
                List<string> l_Shown = new List<string>();
                DialogDriver l_Driver = Export(l_Form, l_Destination, (window, driver) => CloseWhenDone(window, driver, l_Shown));

                Assert.Equal(new[] { "Exporting is completed." }, l_Driver.Messages);
                // Rows keep their check order, good then bad, and the bar ends at 100.
                Assert.Equal(new[] { l_Good + "|Completed", l_Bad + "|Cancel", "Progress 100" }, l_Shown);
                // The next preview shows the processing form again.
                Assert.False(Private.Get<Common.Processing>(l_Form, "m_ObjProcessing").IsDisposed);

                using (ZipArchive l_Archive = ZipFile.OpenRead(Path.Combine(l_Destination, "good (1).cdr")))
                {
                    Assert.Equal(new[] { "content/riffData.cdr", "previews/thumbnail.png" }, l_Archive.Entries.Select(entry => entry.FullName).OrderBy(name => name));
                    using (MemoryStream l_Bytes = new MemoryStream())
                    {
                        l_Archive.GetEntry("content/riffData.cdr").Open().CopyTo(l_Bytes);
                        Assert.Equal(l_Riff, l_Bytes.ToArray());
                    }
                }
                // The status report writes Done where the grid showed Completed, and every data
                // line ends with a comma.
                Assert.Equal(new[] { "CDR File Path,Status", l_Good + ",Done,", l_Bad + ",Cancel," }, File.ReadAllLines(Directory.GetFiles(l_Destination, "StatusReport_*.csv").Single()));
                Assert.Equal(new[] { "Source CDR File, Changed File Name", l_Good + ",good (1).cdr" }, File.ReadAllLines(Directory.GetFiles(l_Destination, "ChangeFileName_*.csv").Single()));
                Assert.False(File.Exists(Path.Combine(l_Destination, "bad.cdr")));
            });
        }

        [Fact]
        public void StopAsksAndMarksTheRemainingFilesCancel()
        {
            string l_Folder = TestFiles.NewFolder();
            string l_Destination = TestFiles.NewFolder();
            foreach (string l_Name in new[] { "one.cdr", "two.cdr" })
            {
                TestFiles.WriteZip(Path.Combine(l_Folder, l_Name), true, TestFiles.Entry("content/riffData.cdr", new byte[100], true));
            }
            Forms.Run("FULL", l_Form =>
            {
                Forms.SelectFolder(l_Form, l_Folder);
                // Checking the header selects both rows before Export.
                l_Form.headerChkBox.Checked = true;
                ExportWindow l_Window = null;
                List<string> l_Shown = new List<string>();
                DialogDriver l_Driver = Export(l_Form, l_Destination, (window, driver) =>
                {
                    // Stop is posted only the first time the window is seen. Export's driver
                    // answers its question with Yes, and CloseWhenDone then waits for the
                    // "Exporting is" message.
                    if (l_Window == null)
                    {
                        l_Window = window;
                        window.BeginInvoke((Action)(() => window.sysButtonStop.PerformClick()));
                    }
                    return CloseWhenDone(window, driver, l_Shown);
                });

                Assert.Equal(new[] { "Are you sure, you want to stop exporting?", "Exporting is stopped." }, l_Driver.Messages);
                // Filtering on the folder prefix drops the "Progress" line, and ordinal sorting
                // makes the check independent of row order.
                Assert.Equal(new[] { "one.cdr|Cancel", "two.cdr|Cancel" }, l_Shown.Where(row => row.StartsWith(l_Folder)).Select(row => Path.GetFileName(row)).OrderBy(row => row, StringComparer.Ordinal));
                // Every file in the destination must begin with the 13 characters "StatusReport_":
                // a stopped export writes no drawing and no name-change report.
                Assert.Equal(new[] { "StatusReport_" }, Directory.GetFiles(l_Destination).Select(file => Path.GetFileName(file).Substring(0, 13)));
            });
        }
    }
}
