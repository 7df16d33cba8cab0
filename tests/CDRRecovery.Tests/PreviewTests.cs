/*
 * Tests the preview pane. After its folder is selected, a drawing's preview image is shown, and
 * the slider, Ctrl key combinations and the mouse wheel set its zoom. A second test calls the
 * presenter's image conversion directly. A third covers a drawing without a preview image and a
 * drawing deleted after the folder was listed.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CDRViewer;
using CDRViewer.Classes;
using CDRViewer.Presenter;
using DevComponents.DotNetBar.Controls;
using Xunit;

namespace CDRRecovery.Tests
{
    public class PreviewTests
    {
        [Fact]
        public void TheFilesPreviewEntryIsShownAndZoomedBySliderKeysAndWheel()
        {
            string l_Folder = TestFiles.NewFolder();
            string l_Drawing = Path.Combine(l_Folder, "drawing.cdr");
            TestFiles.WriteZip(l_Drawing, true,
                TestFiles.Entry("content/riffData.cdr", TestFiles.Text("riff", 50), true),
                TestFiles.Entry("previews/thumbnail.png", TestFiles.Png(640, 480), false));
            Forms.Run("DEMO", l_Form =>
            {
                Forms.SelectFolder(l_Form, l_Folder);
                ImagePanel l_Panel = l_Form.imagePanel;
                Slider l_Slider = Private.Get<Slider>(l_Form, "slider");
                Assert.Equal(new Size(640, 480), l_Panel.Image.Size);
                Assert.Equal("File Name : drawing.cdr", Private.Get<Label>(l_Form, "lbl_ImageName").Text);
                Assert.False(l_Form.lbl_PreviewError.Visible);
                Assert.True(l_Slider.Enabled);
                // The read has let go of the drawing: nothing holds it open.
                using (new FileStream(l_Drawing, FileMode.Open, FileAccess.ReadWrite, FileShare.None)) { }

                // The slider sets the zoom (value x 0.02); the scroll bars follow the scaled image.
                l_Slider.Value = 10;
                // 10 x 0.02 = 0.2, so 640 x 480 scales to 128 x 96 and needs no scroll bars; the
                // precision of 3 absorbs float rounding.
                Assert.Equal(0.2F, l_Panel.Zoom, 3);
                Assert.False(l_Panel.hScrollBar1.Visible || l_Panel.vScrollBar1.Visible);
                l_Slider.Value = 150;
                // 150 x 0.02 = 3, which scales the image to 1920 x 1440, and both scroll bars
                // appear.
                Assert.Equal(3F, l_Panel.Zoom, 3);
                Assert.True(l_Panel.hScrollBar1.Visible && l_Panel.vScrollBar1.Visible);

                // Ctrl+plus and Ctrl+minus move the slider one step.
                Message l_Message = new Message();
                Private.Call(l_Form, "ProcessCmdKey", l_Message, Keys.Control | Keys.Oemplus);
                Assert.Equal(151, l_Slider.Value);
                Private.Call(l_Form, "ProcessCmdKey", l_Message, Keys.Control | Keys.Subtract);
                Assert.Equal(150, l_Slider.Value);

                // The wheel over the focused preview moves it five steps, clamped to the range.
                l_Panel.Focus();
                Application.DoEvents();
                // 0x020A is the Windows mouse wheel message; 120 shifted into the high word of
                // wParam is one notch forward. It goes straight to PreFilterMessage, the filter
                // Forms.Open registered.
                Message l_Wheel = Message.Create(l_Panel.Handle, 0x020A, (System.IntPtr)(120 << 16), System.IntPtr.Zero);
                l_Form.PreFilterMessage(ref l_Wheel);
                // One notch moves the slider from 150 to 155.
                Assert.Equal(155, l_Slider.Value);
                l_Slider.Value = 199;
                l_Form.PreFilterMessage(ref l_Wheel);
                // From 199 a notch would reach 204, but the value stops at 200.
                Assert.Equal(200, l_Slider.Value);
            });
        }

        [Fact]
        public void ConvertImageBytesEncodesTheImageInTheAskedFormat()
        {
            string l_Directory = System.Environment.CurrentDirectory;
            // The process-wide working directory is switched to a fresh folder and restored in
            // finally, so a failed assert cannot leave it changed for later tests.
            System.Environment.CurrentDirectory = TestFiles.NewFolder();
            try
            {
                // ConvertImageBytes is called on a presenter built with null, without opening any
                // window.
                byte[] l_Bmp = new MainFormPresenter(null).ConvertImageBytes(TestFiles.Png(40, 30), ImageFormat.Bmp);
                // "BM" is the signature that opens a BMP file.
                Assert.Equal("BM", System.Text.Encoding.ASCII.GetString(l_Bmp, 0, 2));
                using (Image l_Image = Image.FromStream(new MemoryStream(l_Bmp)))
                {
                    // Decoding the BMP gives back the source's 40 x 30.
                    Assert.Equal(new Size(40, 30), l_Image.Size);
                }
            }
            finally
            {
                System.Environment.CurrentDirectory = l_Directory;
            }
        }

        [Fact]
        public void AFileWithoutPreviewShowsTheNoPreviewImageAndADeletedFileIsNotFound()
        {
            string l_Folder = TestFiles.NewFolder();
            string l_Gone = Path.Combine(l_Folder, "gone.cdr");
            TestFiles.WriteZip(Path.Combine(l_Folder, "plain.cdr"), true, TestFiles.Entry("content/riffData.cdr", new byte[10], false));
            TestFiles.WriteZip(l_Gone, true, TestFiles.Entry("content/riffData.cdr", new byte[10], false));
            Forms.Run("DEMO", l_Form =>
            {
                Forms.SelectFolder(l_Form, l_Folder);
                // Deleting the file after the listing leaves its row in the grid, pointing at a
                // missing file.
                File.Delete(l_Gone);
                System.Func<string, int> l_Row = name => l_Form.SysCdrDataGridView.Rows.Cast<DataGridViewRow>().Single(row => (string)row.Cells[1].Value == name).Index;

                // Clicking the name cell runs the preview through the private handler, and
                // WaitIdle then waits for the read to finish.
                Private.Call(l_Form, "sysDataGridView1_CellClick", l_Form.SysCdrDataGridView, new DataGridViewCellEventArgs(1, l_Row("plain.cdr")));
                Forms.WaitIdle(l_Form);
                Assert.True(l_Form.lbl_PreviewError.Visible);
                Assert.Equal(CDRViewer.Properties.Resources.no_preview_available_new.Size, l_Form.imagePanel.Image.Size);
                // While the placeholder image is shown, the zoom slider is disabled.
                Assert.False(Private.Get<Slider>(l_Form, "slider").Enabled);

                using (DialogDriver l_Driver = DialogDriver.AnswerMessages(DialogResult.OK))
                {
                    Private.Call(l_Form, "sysDataGridView1_CellClick", l_Form.SysCdrDataGridView, new DataGridViewCellEventArgs(1, l_Row("gone.cdr")));
                    // Assert.Single also fails if any other message box appeared.
                    Assert.Equal("File not found." + System.Environment.NewLine + System.Environment.NewLine + l_Gone, Assert.Single(l_Driver.Messages));
                }
            });
        }
    }
}
