/*
 * Tests the main form in DEMO mode from the outside. Menu items and tool-strip buttons are
 * clicked, private ProcessCmdKey is called directly, and the message boxes the form raises are
 * captured and answered through DialogDriver, so no dialog waits for a user. One test writes the
 * demo count file named by CommonMessageClass. It saves that file's text first and writes it back
 * in a finally block, together with the static demo fields, so later tests see the state they
 * started with.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CDRViewer;
using CDRViewer.Classes;
using Xunit;

namespace CDRRecovery.Tests
{
    public class AppTests
    {
        [Fact]
        public void AboutShowsProductVersionWebSiteCompanyAndYear()
        {
            Forms.Run("DEMO", l_Form =>
            {
                using (DialogDriver l_Driver = DialogDriver.AnswerMessages(DialogResult.OK))
                {
                    Private.Get<ToolStripMenuItem>(l_Form, "aboutUSToolStripMenuItem").PerformClick();
                    // Exactly one message box is expected, and it must carry the product name,
                    // version, site, company and year.
                    string l_About = Assert.Single(l_Driver.Messages);
                    foreach (string l_Part in new[] { "PrinoVex CDR Recovery", "v3.0.0.0", "http://www.vendor.example/cdr/recovery/", "2017 PrinoVex" })
                    {
                        Assert.Contains(l_Part, l_About);
                    }
                }
            });
        }

        [Fact]
        public void ConfirmedCloseSavesTheDemoCountThatTheNextStartReadsBack()
        {
            UiThread.Run(() =>
            {
                MainForm l_First = Forms.Open("DEMO");
                string l_CountFile = CommonMessageClass.DemoExportFilepath;
                string l_Saved = File.ReadAllText(l_CountFile);
                try
                {
                    // Answering No cancels the close; the confirmation question must be the only
                    // message raised.
                    using (DialogDriver l_Driver = DialogDriver.AnswerMessages(DialogResult.No))
                    {
                        Private.Get<ToolStripButton>(l_First, "toolStrip_Exit").PerformClick();
                        Assert.Equal(new[] { "Are you sure you want to close this application?" }, l_Driver.Messages);
                    }
                    Assert.True(l_First.Visible);

                    // Set before the confirmed exit so that 15 is the count written to the file.
                    CommonMessageClass.DemoExportCount = 15;
                    using (DialogDriver.AnswerMessages(DialogResult.Yes))
                    {
                        Private.Get<ToolStripMenuItem>(l_First, "exitToolStripMenuItem").PerformClick();
                    }
                    Assert.False(l_First.Visible);
                    // Rewritten with the count encrypted, not in plain text.
                    string l_Stored = System.Xml.Linq.XDocument.Load(l_CountFile).Root.Element("Data").FirstAttribute.Value;
                    Assert.NotEqual("15", l_Stored);
                    Assert.NotEqual(l_Saved, File.ReadAllText(l_CountFile));

                    // Zeroing the field first means a 15 after the second open can only come from
                    // the file.
                    CommonMessageClass.DemoExportCount = 0;
                    MainForm l_Second = Forms.Open("DEMO");
                    Forms.Dispose(l_Second);
                    Assert.Equal(15, CommonMessageClass.DemoExportCount);
                    // Reading back 15 is expected to mark the demo as expired.
                    Assert.True(CommonMessageClass.IsDemoExpired);
                }
                finally
                {
                    // Restores the file even when an assertion above fails.
                    File.WriteAllText(l_CountFile, l_Saved);
                    CommonMessageClass.DemoExportCount = 0;
                    CommonMessageClass.IsDemoExpired = false;
                    Forms.Dispose(l_First);
                }
            });
        }

        [Fact]
        public void ShortcutKeysReachTheMenuHandlers()
        {
            Forms.Run("DEMO", l_Form =>
            {
                bool l_Bought = false;
                Private.Get<ToolStripMenuItem>(l_Form, "buyToolStripMenuItem").Click += (sender, e) => l_Bought = true;
                // A default Message is enough here, since the command is chosen from the key data
                // alone.
                Message l_Message = new Message();
                Private.Call(l_Form, "ProcessCmdKey", l_Message, Keys.Alt | Keys.B);
                Assert.True(l_Bought);

                using (DialogDriver l_Driver = DialogDriver.AnswerMessages(DialogResult.OK))
                {
                    // With nothing checked, Ctrl+E raises the "select files" message and Alt+A the
                    // About box. Both are answered OK and recorded in that order.
                    Private.Call(l_Form, "ProcessCmdKey", l_Message, Keys.Control | Keys.E);
                    Private.Call(l_Form, "ProcessCmdKey", l_Message, Keys.Alt | Keys.A);
                    Assert.Equal("Please select files to recover.", l_Driver.Messages[0]);
                    Assert.StartsWith("PrinoVex CDR Recovery", l_Driver.Messages[1]);
                }
            });
        }
    }
}
