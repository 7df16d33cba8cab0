/*
 * Drives the main window of a viewer that lists the files of a chosen folder, previews one at a
 * time and exports the checked ones. Selecting a folder in the tree starts bgWorker, which has the
 * presenter fill m_SrcFilesDT while a modal Processing form is shown; RunWorkerCompleted then
 * rebinds the grid, writes the item count and previews the first row. Row clicks and selection
 * changes call ExecuteSelection, which asks the presenter to read the file, and the presenter
 * answers through events that load the image into imagePanel, switch the Processing form and
 * report export status. The grid's checkbox column and the header checkbox keep the presenter's
 * selected-file list in step, and startExport hands that list to a modal ExportWindow. In demo
 * mode an export count is kept encrypted in an XML file, read in LoadForm and written back on
 * expiry and on close.
 */
#region References

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Logger;
using CDRViewer.View;
using CDRViewer.Presenter;
using Common;
using System.Runtime.InteropServices;
using CDRViewer.Properties;
using System.Xml.XPath;
using System.Xml;
using System.Configuration;
using CDRViewer.Classes;
using System.Drawing.Drawing2D;

using SysFramework.Tools;
using SysFramework.Tools.SysLinkLabel;
using System.Security.Cryptography;

using SYSLocalLibrary;
using System.Collections;
using SysFramework.Tools.SysDataGridView;
using DevComponents.DotNetBar.Controls;

#endregion

namespace CDRViewer
{
    public partial class MainForm : Form, IMessageFilter
    {
        #region Member Variables

        /// <summary>
        /// Source tag passed to each LogError call in this class.
        /// </summary>
        private string ClassName = "MainForm";
        /// <summary>
        /// Loads one folder's file list off the UI thread; ReadSelectedFolder starts it only when
        /// it is not busy, and LoadForm wires its handlers and enables progress reporting and
        /// cancellation.
        /// </summary>
        private BackgroundWorker bgWorker = new BackgroundWorker();
        private BackgroundWorker bgReaderWorker = new BackgroundWorker();
        /// <summary>
        /// Modal busy form. CloseProcessForm replaces it with a new instance each time it runs, so
        /// code holding an earlier reference has to compare it against this field, as eveOnProcess
        /// does.
        /// </summary>
        internal Processing m_ObjProcessing = new Processing();
        private MainFormPresenter m_ObjMainFrmPresenter;
        /// <summary>
        /// Set by ProcessCmdKey for F5 and cleared by any other key or a click on the tree; while
        /// it is true, LNPfolderView_AfterSelect does not load the selected folder.
        /// </summary>
        internal bool m_IsRefresh = false;
        /// <summary>
        /// When false, the next headerChkBox_CheckedChanged skips its loop over the rows and then
        /// sets this back to true. SysCdrDataGridView_CellContentClick clears it just before
        /// changing the header checkbox to match a single row.
        /// </summary>
        internal bool m_Isuncheck = true;
        /// <summary>
        /// Signatures used with Invoke and BeginInvoke to rerun a method on the thread that owns
        /// the target control; the object form carries one argument, such as a boxed bool or a file
        /// name.
        /// </summary>
        public delegate void InvokeDelegate();
        public delegate void InvokeDeleGateObj(object obj);
        /// <summary>
        /// Set by startExport for the lifetime of one export dialog and set to null after that
        /// dialog closes. updateUIStatus, eveOnDriveFull and eveOnDemoExpire write to its controls.
        /// </summary>
        internal ExportWindow m_ExportWindow;

        /// <summary>
        /// Select-all checkbox drawn over the header of grid column 0. LoadForm replaces this
        /// instance, wires its handlers and adds it to the grid's own controls; SetSysDataGridView
        /// and MainForm_SizeChanged move it back over the header cell.
        /// </summary>
        internal System.Windows.Forms.CheckBox headerChkBox = new System.Windows.Forms.CheckBox();
        /// <summary>
        /// Matches updateUIStatus, so a status line can be posted to the export window's thread
        /// with BeginInvoke.
        /// </summary>
        public delegate void InvokeExportDelegate(string p_Path, string p_Status);

        /// <summary>
        /// Number of files reported Completed in the current export. updateUIStatus divides it by
        /// the selected-file count to drive the progress bar, and startExport sets it back to 0
        /// before each full-version export.
        /// </summary>
        private int m_ExportedCount = 0;

        #endregion Member Variables

        #region Common Functions


        /// <summary>
        /// constructor
        /// </summary>
        public MainForm(string p_LiscCode, string p_UniqueCode)
        {
            // The licence code picks the mode before InitializeComponent and LoadForm run, because
            // LoadForm reads IsDemoversion to decide whether to load the demo export count and
            // which title to show. Codes other than "DEMO" and "FULL" leave IsDemoversion at
            // whatever value it already had. Any exception during construction, including one from
            // InitializeComponent, is swallowed.
            try
            {
                if (p_LiscCode == "DEMO")
                {
                    CommonMessageClass.IsDemoversion = true;

                }
                if (p_LiscCode == "FULL")
                {
                    CommonMessageClass.IsDemoversion = false;
                    // With a full licence, a unique code of "101" also shows the activation
                    // message before the window is built.
                    if (p_UniqueCode == "101")
                    {
                        SysUtil.ShowAlert(CommonMessageClass.CompanyName + " " + CommonMessageClass.ProductName, "License activated successfully.", Choice.Ok, IconType.Info);
                    }
                }
                InitializeComponent();
                LoadForm();

                // The Buy menu entry and the separator after the Export toolbar button are shown
                // only in demo mode; the toolbar Buy button is switched on separately inside
                // LoadForm.
                if (CommonMessageClass.IsDemoversion)
                {
                    buyToolStripMenuItem.Visible = true;
                    toolStripSeparator1.Visible = true;
                }
                else
                {
                    buyToolStripMenuItem.Visible = false;
                    toolStripSeparator1.Visible = false;
                }
            }
            catch (Exception)
            { }
        }


        /// <summary>
        /// Loads the form
        /// </summary>
        private void LoadForm()
        {
            // Order matters here: the demo counter is read first, then the presenter is created
            // and its events wired, and only then is the grid bound to the presenter's table,
            // which creates the columns indexed below. Column 0 is the row checkbox, column 1 the
            // displayed name and column 4 the full file path, which is hidden and used as the key
            // for selecting, previewing and tooltips.
            string methodName = "LoadForm()";
            try
            {
                // Read Exported count
                if (CommonMessageClass.IsDemoversion)
                {
                    try
                    {
                        toolstrip_Buy.Visible = true;
                        // The demo counter is kept in a Data.xml under a folder in the Windows
                        // directory. On first run the folder is created and the template shipped
                        // in the application's Xml folder is copied there.
                        CommonMessageClass.DemoExportFilepath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Windows) + "\\BRASATRO\\Data\\Data.xml";
                        if (!System.IO.File.Exists(CommonMessageClass.DemoExportFilepath))
                        {
                            Directory.CreateDirectory(Path.GetDirectoryName(CommonMessageClass.DemoExportFilepath));
                            System.IO.File.Copy(Application.StartupPath + "\\Xml\\Data.xml", CommonMessageClass.DemoExportFilepath);
                        }

                        // Read 
                        XmlDocument doc = new XmlDocument();
                        doc.Load(CommonMessageClass.DemoExportFilepath);
                        // The count is the first attribute of the /ApplicationSetings/Data
                        // element, holding the Base64 text written by Encrypt. Any failure here,
                        // such as a missing node or a value Decrypt cannot read, is logged and
                        // DemoExportCount keeps the value it already had.
                        XmlNode node = doc.SelectSingleNode("/ApplicationSetings/Data");
                        string encrypted = node.Attributes[0].Value;
                        CommonMessageClass.DemoExportCount = Convert.ToInt32(Decrypt(encrypted, "<passphrase>"));

                        // Fifteen or more recorded exports mark the demo as expired: a stored
                        // count of 15 sets IsDemoExpired, while 14 leaves it unset.
                        if (CommonMessageClass.DemoExportCount >= 15)
                        {
                            CommonMessageClass.IsDemoExpired = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        CommonMessageClass.ObjLogger.LogError(ClassName, methodName + "::Demo::", ex);

                    }
                }

                if (CommonMessageClass.IsDemoversion)
                {
                    this.Text = CommonMessageClass.CompanyName + " " + CommonMessageClass.ProductName + " v" + CommonMessageClass.Version + " - Demo version";
                }
                else
                {
                    this.Text = CommonMessageClass.CompanyName + " " + CommonMessageClass.ProductName + " v" + CommonMessageClass.Version + " - Full version";
                }

                // Shortcut keys come from the resource manager as a map from the integer Keys
                // value to a command name; ProcessCmdKey looks up every key press in it.
                ClassResourceManager ObjRm = new ClassResourceManager();
                CommonMessageClass.DictShortcutKeys = ObjRm.m_dictShortcutKeys;
                // The presenter receives this form as its view. Its events can arrive on worker
                // threads, which is why most of the handlers below check InvokeRequired before
                // touching controls.
                this.m_ObjMainFrmPresenter = new MainFormPresenter(this);
                this.m_ObjMainFrmPresenter.eveOnUpdateSysGridview += new MainFormPresenter.OnUpdateSysGridView(m_ObjMainFrmPresenter_eveOnUpdateSysGridview);
                this.m_ObjMainFrmPresenter.eveOnProcess += new MainFormPresenter.OnProcess(this.m_ObjMainFrmPresenter_eveOnProcess);
                this.m_ObjMainFrmPresenter.eveOndisplayImage += new MainFormPresenter.OnDisplayImage(this.m_ObjMainFrmPresenter_eveOndisplayImage);
                this.m_ObjMainFrmPresenter.eveExportReportDelegate += new MainFormPresenter.ExportReportDelegate(this.m_ObjMainFrmPresenter_eveExportReportDelegate);
                this.m_ObjMainFrmPresenter.eveOnDemoExpire += new MainFormPresenter.OnDemoExpire(this.m_ObjMainFrmPresenter_eveOnDemoExpire);
                this.m_ObjMainFrmPresenter.eveOnDriveFull += new MainFormPresenter.OnDriveFull(this.m_ObjMainFrmPresenter_eveOnDriveFull);

                // A fixed single border together with Maximized keeps the window at full screen
                // with a frame the user cannot drag to resize.
                this.FormBorderStyle = FormBorderStyle.FixedSingle;
                this.WindowState = FormWindowState.Maximized;

                SysCdrDataGridView.AllowToolTipText = false;
                // Binding to m_SrcFilesDT generates the grid columns from the table, so every
                // Columns[...] access after this line depends on this assignment having run.
                SysCdrDataGridView.DataSource = this.m_ObjMainFrmPresenter.m_SrcFilesDT;
                SysCdrDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                SysCdrDataGridView.ColumnHeadersVisible = true;
                SysCdrDataGridView.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;

                // For removing export node
                SysCdrDataGridView.Columns[4].Visible = false;
                // Pending messages are processed so the grid lays out its newly generated columns
                // before header fonts and alignments are applied.
                Application.DoEvents();

                SysCdrDataGridView.Columns[1].HeaderCell.Style.Font = new Font("Tahoma", 8.75F, FontStyle.Bold);
                SysCdrDataGridView.Columns[2].HeaderCell.Style.Font = new Font("Tahoma", 8.75F, FontStyle.Bold);
                SysCdrDataGridView.Columns[3].HeaderCell.Style.Font = new Font("Tahoma", 8.75F, FontStyle.Bold);

                SysCdrDataGridView.ScrollBars = ScrollBars.None;
                SysCdrDataGridView.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // Column 1 ends up left-aligned, since this assignment overrides the MiddleCenter
                // one just before it.
                SysCdrDataGridView.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                SysCdrDataGridView.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                SysCdrDataGridView.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                SysCdrDataGridView.PagingSize = 100;

                Application.DoEvents();
                bgWorker.DoWork += new DoWorkEventHandler(bgWorker_DoWork);
                bgWorker.ProgressChanged += new ProgressChangedEventHandler(bgWorker_ProgressChanged);
                bgWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgWorker_RunWorkerCompleted);
                // Without progress reporting, the ReportProgress(0) call in bgWorker_DoWork would
                // throw InvalidOperationException; being caught there, the folder read would be
                // skipped.
                bgWorker.WorkerReportsProgress = true;
                bgWorker.WorkerSupportsCancellation = true;

                // Set no preview available image
                imagePanel.Image = Resources.no_preview_available_new;

                // Set the label to normal
                lbl_FolderName.ForeColor = Color.FromArgb(61, 80, 138);
                lbl_ImageName.ForeColor = Color.FromArgb(61, 80, 138);

                // Disable slider
                slider.Enabled = false;

                // Working folder under the application's startup path; a failure to create it is
                // logged and startup continues.
                CommonMessageClass.TempFolderPath = System.Windows.Forms.Application.StartupPath + "\\BRASATRO";
                try
                {
                    if (!Directory.Exists(CommonMessageClass.TempFolderPath))
                    {
                        Directory.CreateDirectory(CommonMessageClass.TempFolderPath);
                    }
                }
                catch (Exception exx)
                {
                    CommonMessageClass.ObjLogger.LogError(ClassName, "whileCreatingTempDir :: ", exx);
                }
                // Fill weights are relative and sum to 100 here, so on the designer's 884-pixel
                // grid column 1 gets about 0.66 × 884 ≈ 583 pixels and the checkbox column about
                // 35. SetSysDataGridView applies the same weights again after each rebind.
                SysCdrDataGridView.Columns[0].FillWeight = 4;
                SysCdrDataGridView.Columns[1].FillWeight = 66;
                SysCdrDataGridView.Columns[2].FillWeight = 10;
                SysCdrDataGridView.Columns[3].FillWeight = 20;
                SysCdrDataGridView.Refresh();


                // A new CheckBox replaces the one made by the field initializer. It is 12 × 12 and
                // hosted inside the grid, so its Location is in grid coordinates.
                this.headerChkBox = new System.Windows.Forms.CheckBox();
                this.headerChkBox.Size = new System.Drawing.Size(12, 12);
                this.headerChkBox.BackColor = Color.Transparent;

                //get the column header cell bounds.  
                DataGridViewHeaderCell chkColHeader = SysCdrDataGridView.Columns[0].HeaderCell;
                System.Drawing.Rectangle rect = chkColHeader.ContentBounds;
                int x = rect.Location.X;
                // The first placement is 15 pixels right of the header content's left edge and 2
                // below its top; SetSysDataGridView and MainForm_SizeChanged later place it at the
                // edge itself, without the 15-pixel offset.
                headerChkBox.Location = new System.Drawing.Point(x + 15, chkColHeader.ContentBounds.Top + 2);
                this.headerChkBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.headerChkBox_MouseClick);
                this.headerChkBox.CheckedChanged += new System.EventHandler(this.headerChkBox_CheckedChanged);
                this.headerChkBox.MouseHover += new System.EventHandler(this.headerChkBox_MouseHover);
                SysCdrDataGridView.Controls.Add(this.headerChkBox);
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, methodName, ex);
            }
        }

        private void headerChkBox_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Forwards the presenter's drive-full event to the export window: a call from another
        /// thread is re-run through Invoke, and on the window's own thread ShowPopupMessage runs.
        /// Exceptions are logged, not raised.
        /// </summary>
        private void m_ObjMainFrmPresenter_eveOnDriveFull()
        {
            try
            {
                // m_ExportWindow exists only while an export window is open.
                if (m_ExportWindow.InvokeRequired)
                {
                    m_ExportWindow.Invoke(new InvokeDelegate(m_ObjMainFrmPresenter_eveOnDriveFull));
                }
                else
                {
                    m_ExportWindow.ShowPopupMessage();
                }
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "m_ObjMainFrmPresenter_eveOnDriveFull", ex);
            }
        }

        /// <summary>
        /// Handles mouse hover on header checkbox tp display tool tip
        /// </summary>
        private void headerChkBox_MouseHover(object sender, EventArgs e)
        {
            try
            {
                // The tooltip stays for 4000 ms; the CheckAll command in ProcessCmdKey toggles
                // this same checkbox from the keyboard.
                this.toolTip.Show("Select All  (Ctrl+A)", headerChkBox, 4000);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// On demo expire
        /// </summary>
        private void m_ObjMainFrmPresenter_eveOnDemoExpire()
        {
            // Ends the export dialog's running state by disabling Stop, enabling Close and filling
            // the bar to 100, then writes the current DemoExportCount, freshly encrypted, into the
            // demo XML file so the count is read again by LoadForm on the next start.
            try
            {
                m_ExportWindow.sysButtonStop.Enabled = false;
                m_ExportWindow.sysButton_close.Enabled = true;
                m_ExportWindow.sysProgressBar1.Value = 100;

                // Every Encrypt call draws a new random salt and IV, so the stored text changes on
                // each save even when the count itself has not.
                string encrypted = Encrypt(CommonMessageClass.DemoExportCount.ToString(), "<passphrase>");
                XmlDocument doc = new XmlDocument();
                doc.Load(CommonMessageClass.DemoExportFilepath);
                XmlNode node = doc.SelectSingleNode("/ApplicationSetings/Data");
                node.Attributes[0].Value = encrypted;
                doc.Save(CommonMessageClass.DemoExportFilepath);
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "m_ObjMainFrmPresenter_eveOnDemoExpire", ex);
            }
        }

        /// <summary>
        /// Encrypts the export count for demo version
        /// </summary>
        private string Encrypt(string plainText, string passPhrase)
        {
            // Output layout is salt (32 bytes), IV (32 bytes), then ciphertext, all
            // Base64-encoded; Decrypt splits its input at the same offsets. The 32-byte key is
            // derived from the passphrase and salt with PBKDF2 at 1000 iterations, and Rijndael
            // runs with a 256-bit block in CBC mode with PKCS7 padding. For a one-digit count such
            // as "7", the single byte pads to one 32-byte block, giving 32 + 32 + 32 = 96 bytes
            // and a 128-character Base64 string.
            var saltStringBytes = Generate256BitsOfRandomEntropy();
            var ivStringBytes = Generate256BitsOfRandomEntropy();
            var plainTextBytes = Encoding.UTF8.GetBytes(plainText);
            using (var password = new Rfc2898DeriveBytes(passPhrase, saltStringBytes, 1000))
            {
                var keyBytes = password.GetBytes(256 / 8);
                using (var symmetricKey = new RijndaelManaged())
                {
                    // A 256-bit block needs a 32-byte IV, which the same 32-byte generator used
                    // for the salt supplies.
                    symmetricKey.BlockSize = 256;
                    symmetricKey.Mode = CipherMode.CBC;
                    symmetricKey.Padding = PaddingMode.PKCS7;
                    using (var encryptor = symmetricKey.CreateEncryptor(keyBytes, ivStringBytes))
                    {
                        using (var memoryStream = new MemoryStream())
                        {
                            using (var cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write))
                            {
                                cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);
                                // FlushFinalBlock writes the padded last block into memoryStream;
                                // the stream's bytes are read only after it, as they would
                                // otherwise lack that final block.
                                cryptoStream.FlushFinalBlock();
                                var cipherTextBytes = saltStringBytes;
                                cipherTextBytes = cipherTextBytes.Concat(ivStringBytes).ToArray();
                                cipherTextBytes = cipherTextBytes.Concat(memoryStream.ToArray()).ToArray();
                                memoryStream.Close();
                                cryptoStream.Close();
                                return Convert.ToBase64String(cipherTextBytes);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Dcrypts the exported cont
        /// </summary>
        private string Decrypt(string cipherText, string passPhrase)
        {
            // Reverses Encrypt: the first 32 bytes are the salt, the next 32 the IV and the rest
            // the ciphertext. The same passphrase and salt derive the same key, so a value written
            // by Encrypt comes back as the original digits. Input that is not Base64 or fails the
            // padding check throws, and its caller in LoadForm catches and logs it.
            var cipherTextBytesWithSaltAndIv = Convert.FromBase64String(cipherText);
            var saltStringBytes = cipherTextBytesWithSaltAndIv.Take(256 / 8).ToArray();
            var ivStringBytes = cipherTextBytesWithSaltAndIv.Skip(256 / 8).Take(256 / 8).ToArray();
            var cipherTextBytes = cipherTextBytesWithSaltAndIv.Skip((256 / 8) * 2).Take(cipherTextBytesWithSaltAndIv.Length - ((256 / 8) * 2)).ToArray();
            using (var password = new Rfc2898DeriveBytes(passPhrase, saltStringBytes, 1000))
            {
                var keyBytes = password.GetBytes(256 / 8);
                using (var symmetricKey = new RijndaelManaged())
                {
                    symmetricKey.BlockSize = 256;
                    symmetricKey.Mode = CipherMode.CBC;
                    symmetricKey.Padding = PaddingMode.PKCS7;
                    using (var decryptor = symmetricKey.CreateDecryptor(keyBytes, ivStringBytes))
                    {
                        using (var memoryStream = new MemoryStream(cipherTextBytes))
                        {
                            using (var cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read))
                            {
                                // The plaintext is never longer than the ciphertext, so a buffer
                                // of cipherTextBytes.Length is large enough; only
                                // decryptedByteCount bytes are turned back into text.
                                var plainTextBytes = new byte[cipherTextBytes.Length];
                                var decryptedByteCount = cryptoStream.Read(plainTextBytes, 0, plainTextBytes.Length);
                                memoryStream.Close();
                                cryptoStream.Close();
                                return Encoding.UTF8.GetString(plainTextBytes, 0, decryptedByteCount);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Generates the random entropy
        /// </summary>
        private static byte[] Generate256BitsOfRandomEntropy()
        {
            // 32 bytes from the cryptographic random generator, used for both the salt and the IV.
            var randomBytes = new byte[32];
            using (var rngCsp = new RNGCryptoServiceProvider())
            {
                rngCsp.GetBytes(randomBytes);
            }
            return randomBytes;
        }

        // To export the process message
        private void m_ObjMainFrmPresenter_eveExportReportDelegate(string p_FilePath, string Status)
        {
            // Receives per-file export status from the presenter and hands it to updateUIStatus,
            // which does the thread switch.
            try
            {
                updateUIStatus(p_FilePath, Status);
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "m_ObjMainFrmPresenter_eveExportReportDelegate", ex);
            }
        }

        // To update UI status of the export process
        private void updateUIStatus(string p_FilePath, string Status)
        {
            // Called from export threads, it posts itself with BeginInvoke so the caller does not
            // wait for the UI. On the UI thread it looks for the row whose column 0 equals the
            // file path and sets that row's status in column 1, or appends a new row when no row
            // matches.
            string methodName = "updateUIStatus";
            try
            {

                if (m_ExportWindow.InvokeRequired)
                {
                    m_ExportWindow.BeginInvoke(new InvokeExportDelegate(updateUIStatus), new object[] { p_FilePath, Status });
                }
                else
                {
                    bool isPresent = false;
                    foreach (DataGridViewRow row in m_ExportWindow.sysDataGridView.Rows)
                    {
                        try
                        {
                            // A row with a null cell throws here; the per-row catch skips that row
                            // and the search continues.
                            if (row.Cells[0].Value.ToString() == p_FilePath)
                            {
                                isPresent = true;
                                row.Cells[1].Value = Status;
                                break;
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                    if (!isPresent)
                    {
                        m_ExportWindow.sysDataGridView.Rows.Add(new object[] { p_FilePath, Status });
                    }

                    // Update the progress bar
                    if (m_ExportWindow.sysDataGridView.Rows != null && m_ExportWindow.sysDataGridView.Rows.Count > 0 && Status == "Completed")
                    {
                        m_ExportedCount++;
                        // Integer percentage of the selected list: with 8 files selected, the
                        // third Completed gives 3 × 100 / 8 = 37, and the eighth gives exactly
                        // 100, which then disables Stop below.
                        int progress = m_ExportedCount * 100 / m_ObjMainFrmPresenter.m_SelectedCDRFilesList.Count;
                        m_ExportWindow.sysProgressBar1.Value = progress;
                    }
                    // A Cancel status fills the bar at once, so the same 100 check below disables
                    // Stop.
                    if (Status == "Cancel")
                    {
                        m_ExportWindow.sysProgressBar1.Value = 100;
                    }
                    if (m_ExportWindow.sysProgressBar1.Value == 100)
                    {
                        m_ExportWindow.sysButtonStop.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, methodName, ex);
            }
        }
        /// <summary>
        /// Applies the header checkbox to every row: each row's column 0 is set to match and the
        /// presenter's selection is updated with that row's path from column 4. The loop runs only
        /// when m_Isuncheck is true and the grid has rows, and a row that throws is logged while
        /// the rest are still processed. m_Isuncheck is reset to true on each call, so a skip
        /// applies to a single change.
        /// </summary>
        private void headerChkBox_CheckedChanged(object sender, EventArgs e)
        {
            string methodName = "headerChkBox_CheckedChanged";
            try
            {
                if (m_Isuncheck && SysCdrDataGridView.Rows.Count > 0)
                {

                    foreach (DataGridViewRow row in this.SysCdrDataGridView.Rows)
                    {
                        try
                        {
                            if (((System.Windows.Forms.CheckBox)sender).Checked)
                            {
                                row.Cells[0].Value = true;
                                m_ObjMainFrmPresenter.SelectCDRFiles(true, row.Cells[4].Value.ToString());

                            }
                            else
                            {
                                row.Cells[0].Value = false;
                                m_ObjMainFrmPresenter.SelectCDRFiles(false, row.Cells[4].Value.ToString());
                            }
                        }
                        catch (Exception ex)
                        {
                            CommonMessageClass.ObjLogger.LogError(ClassName, methodName + "::foreach::", ex);
                        }
                    }
                }
                m_Isuncheck = true;
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, methodName, ex);
            }
        }



        /// <summary>
        /// Displays image in preview
        /// </summary>
        /// <param name="p_tmpImgPath"></param>
        private void m_ObjMainFrmPresenter_eveOndisplayImage(string p_tmpImgPath)
        {
            // Loads the preview file the presenter wrote at p_tmpImgPath. Reading all bytes first
            // means the file is closed again before decoding starts. On any failure the error
            // label is shown, the placeholder returns at zoom 1, and the slider is disabled and
            // reset.
            try
            {
                try
                {
                    byte[] imgByteArr = File.ReadAllBytes(p_tmpImgPath);
                    using (MemoryStream ms = new System.IO.MemoryStream(imgByteArr))
                    {
                        imagePanel.Image = null;
                        // The old image is cleared before the new one is assigned. Zoom is reset
                        // to 1 for each newly shown file.
                        // The image is copied, since one decoded from a stream needs that stream
                        // for as long as it lives.
                        using (Image img = Image.FromStream(ms, true, false))
                        {
                            imagePanel.Image = new Bitmap(img);
                        }

                        imagePanel.Zoom = 1;
                        imagePanel.Invalidate();
                        // SetSlider(true) enables the slider and sets it to 100; when that changes
                        // its value, slider1_ValueChanged sets Zoom to 100 × 0.02 = 2.0 in place
                        // of the 1 set above.
                        SetSlider(true);
                    }
                }
                catch (Exception ex)
                {
                    CommonMessageClass.ObjLogger.LogError(ClassName, "m_ObjMainFrmPresenter_eveOndisplayImage ", ex);
                    lbl_PreviewError.Visible = true;
                    imagePanel.Image = Resources.no_preview_available_new;
                    imagePanel.Zoom = 1;
                    SetSlider(false);
                }
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "m_ObjMainFrmPresenter_eveOndisplayImage", ex);
            }
        }

        /// <summary>
        /// Sets slider
        /// </summary>
        private void SetSlider(Object p_Obj)
        {
            // The argument is a boxed bool so the method fits InvokeDeleGateObj for the
            // cross-thread call; true enables the slider, false disables it, and in both cases its
            // value returns to 100.
            try
            {
                if (slider.InvokeRequired)
                {
                    slider.Invoke(new InvokeDeleGateObj(SetSlider), p_Obj);
                }
                else
                {
                    if ((bool)p_Obj)
                    {
                        slider.Enabled = true;
                    }
                    else
                    {
                        slider.Enabled = false;
                    }
                    slider.Value = 100;
                }
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "SetSlider", ex);
            }
        }

        /// <summary>
        /// Displays processing
        /// </summary>
        private void m_ObjMainFrmPresenter_eveOnProcess(object p_Flag)
        {
            // true shows the Processing form modally and this call does not return until the form
            // is closed; false closes it. A call from another thread is re-run with Invoke, which
            // is synchronous, so a worker asking to show the form waits until it closes. An open
            // export window gets Stop disabled and Close enabled for either value.
            bool show = false;
            try
            {
                show = (bool)p_Flag;
                if (m_ObjProcessing.InvokeRequired)
                {
                    m_ObjProcessing.Invoke(new InvokeDeleGateObj(m_ObjMainFrmPresenter_eveOnProcess), new object[] { show });
                }
                else
                {
                    if (m_ExportWindow != null)
                    {
                        m_ExportWindow.sysButtonStop.Enabled = false;
                        m_ExportWindow.sysButton_close.Enabled = true;
                    }
                    if (show == true)
                    {
                        // CloseProcessForm may replace the form while it is shown; the replaced
                        // one is disposed once its dialog has returned.
                        Processing l_ObjProcessing = m_ObjProcessing;
                        l_ObjProcessing.ShowDialog();
                        if (l_ObjProcessing != m_ObjProcessing)
                            l_ObjProcessing.Dispose();
                    }
                    else
                    {
                        // Only a shown form is closed: closing one that is not shown disposes it,
                        // and the next ShowDialog would fail.
                        if (m_ObjProcessing.Visible)
                            m_ObjProcessing.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "m_ObjMainFrmPresenter_eveOnProcess", ex);
            }
        }

        /// <summary>
        /// Updates datagridview
        /// </summary>
        /// <param name="marker"></param>
        private void m_ObjMainFrmPresenter_eveOnUpdateSysGridview(int marker)
        {
            // Marker 0 shows "Loading...", 1 repaints the grid and 2 reports progress 2 through
            // bgWorker; bgWorker_ProgressChanged acts only on 0, so marker 2 has no visible effect
            // there. Other markers are ignored.
            try
            {
                switch (marker)
                {
                    case 0:
                        SetLabelText();
                        break;
                    case 1:
                        SetDataSource();
                        break;
                    case 2:
                        bgWorker.ReportProgress(2);
                        break;
                }
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "m_ObjMainFrmPresenter_eveOnUpdateSysGridview", ex);
            }
        }


        /// <summary>
        /// Sets label text
        /// </summary>
        private void SetLabelText()
        {
            // "Loading..." doubles as a busy flag: the grid's click and selection handlers compare
            // against this exact text and do nothing while it is shown, until SetItemCount
            // replaces it.
            try
            {
                if (lbl_ItemCount.InvokeRequired)
                {
                    lbl_ItemCount.Invoke(new InvokeDelegate(SetLabelText));
                }
                else
                {
                    lbl_ItemCount.Text = "Loading...";
                }
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "SetLabelText", ex);
            }
        }


        /// <summary>
        /// Disables F5 refresh key in folderview
        /// </summary>
        private void f_ObjNPFolderView_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F5)
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "f_ObjNPFolderView_KeyDown", ex);
            }
        }

        /// <summary>
        /// change in ref command
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Runs before the focused control sees the key. The key is mapped to a command name
            // through DictShortcutKeys and dispatched; a key missing from the map leaves key null
            // and nothing is dispatched. The result returned is always the base implementation's.
            string key = null;
            try
            {
                // F5 sets m_IsRefresh so that LNPfolderView_AfterSelect ignores the selection event
                // a refresh raises. Any other key clears it.
                if (keyData == Keys.F5)
                {
                    m_IsRefresh = true;
                }
                else
                {
                    m_IsRefresh = false;
                }

                // The map is keyed by the whole Keys value including modifier bits, so Ctrl+A and
                // plain A are separate entries.
                if (CommonMessageClass.DictShortcutKeys.ContainsKey((int)keyData))
                {
                    CommonMessageClass.DictShortcutKeys.TryGetValue(((int)keyData), out key);

                }

                if (!string.IsNullOrEmpty(key))
                {
                    switch (key)
                    {
                        case "Upgrade"://alt+u
                            break;
                        case "Upgarde+"://alt+y
                            break;
                        case "Buy"://alt+b
                            this.buyToolStripMenuItem.PerformClick();
                            break;
                        case "AboutUs"://alt+a
                            this.aboutUSToolStripMenuItem.PerformClick();
                            break;
                        case "Support"://alt+s
                            this.supportToolStripMenuItem.PerformClick();
                            break;
                        case "Help"://alt+h
                            this.helpToolStripMenuItem1.PerformClick();
                            break;
                        case "CloseApp"://alt+f4
                            break;
                        case "ZoomIn"://ctrl+plus
                            // Keyboard zoom moves the slider by 1, which PictureBoxZoom turns into
                            // a 0.02 step, and only while the slider is enabled, that is, while a
                            // preview is shown.
                            if (this.slider.Enabled)
                            {
                                this.slider.Value += 1;
                            }
                            break;
                        case "ZoomOut"://ctrl+ -
                            if (this.slider.Enabled)
                            {
                                this.slider.Value -= 1;
                            }
                            break;
                        case "ScrollUp":
                            // The scroll commands call setScrollbarValues on the image panel only
                            // when the matching scroll bar is visible.
                            if (this.imagePanel.vScrollBar1.Visible)
                            {
                                this.imagePanel.setScrollbarValues();
                            }
                            break;
                        case "ScrollDown":
                            if (this.imagePanel.vScrollBar1.Visible)
                            {
                                this.imagePanel.setScrollbarValues();
                            }
                            break;
                        case "ScrollForward":

                            if (this.imagePanel.hScrollBar1.Visible)
                            {
                                this.imagePanel.setScrollbarValues();
                            }
                            break;
                        case "ScrollBackward":

                            if (this.imagePanel.hScrollBar1.Visible)
                            {
                                this.imagePanel.setScrollbarValues();
                            }
                            break;
                        case "Export":
                            this.toolStripButton_Export.PerformClick();
                            break;
                        case "Check"://ctrl+r
                            break;
                        // Toggling the header checkbox raises headerChkBox_CheckedChanged, which
                        // checks or unchecks every row.
                        case "CheckAll"://ctrl+A
                            if (this.headerChkBox.Checked)
                            {
                                this.headerChkBox.Checked = false;
                            }
                            else
                            {
                                this.headerChkBox.Checked = true;
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "ProcessCmdKey", ex);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Handles after selectioon of folderview
        /// </summary>
        private void LNPfolderView_AfterSelect(object sender, LogicNP.FolderViewControl.FolderViewEventArgs e)
        {
            try
            {
                if (m_IsRefresh)
                {
                    return;
                }
                // The folder's display name and small shell icon go into the summary strip above
                // the grid.
                lbl_FolderName.Text = ((LogicNP.FolderViewControl.FolderView)sender).SelectedNode.DisplayName.ToString();
                label_Icon.Image = ((LogicNP.FolderViewControl.FolderView)sender).SelectedNode.GetShellIcon(LogicNP.FolderViewControl.ShellIconTypes.Small).ToBitmap();

                // The header checkbox mirrors the node's check state; when that changes the state,
                // headerChkBox_CheckedChanged runs before the folder is read.
                headerChkBox.Checked = e.Node.Checked;
                ReadSelectedFolder(e.Node.Path);
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "LNPfolderView_AfterSelect() ", ex);
            }
        }

        /// <summary>
        /// Reads the selected folder
        /// </summary>
        /// <param name="p_Path"></param>
        private void ReadSelectedFolder(string p_Path)
        {
            // A selection made while bgWorker is still loading is dropped, not queued. Otherwise
            // the table and grid are emptied, the scroll bars hidden until SetSysDataGridView
            // turns the vertical one back on, and the worker started with the path as its
            // argument.
            try
            {
                if (!bgWorker.IsBusy)
                {
                    lbl_PreviewError.Visible = false;
                    m_ObjMainFrmPresenter.m_SrcFilesDT.Rows.Clear();
                    m_ObjMainFrmPresenter.m_SrcFilesDT.Clear();
                    SysCdrDataGridView.ScrollBars = ScrollBars.None;
                    SysCdrDataGridView.Refresh();
                    if (SysCdrDataGridView.Rows.Count > 0)
                    {
                        SysCdrDataGridView.Rows.Clear();
                    }
                    // For removing export node
                    SysCdrDataGridView.Columns[4].Visible = false;

                    Application.DoEvents();

                    bgWorker.RunWorkerAsync(p_Path);
                }
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "ReadSelectedFolder() ", ex);
            }
        }

        /// <summary>
        /// Handlers bulk worker
        /// </summary>
        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a pool thread. ReportProgress(0) makes ProgressChanged show "Loading..." and
            // the modal Processing form on the UI thread; the file count and the selected-file
            // list are then reset, so checks from a previously shown folder do not carry over, and
            // GetCDRFiles reads the new folder.
            string methodName = "bgWorker_DoWork()";
            try
            {
                SetDataSource();
                this.bgWorker.ReportProgress(0);
                m_ObjMainFrmPresenter.FileCount = 0;
                string p_Path = (string)e.Argument;
                m_ObjMainFrmPresenter.m_SelectedCDRFilesList.Clear();
                m_ObjMainFrmPresenter.GetCDRFiles(p_Path, ref bgWorker);

                // GetCDRFiles counts each file read in ThreadCounter. Polling every 200 ms until it
                // reaches 0 keeps RunWorkerCompleted from running before every file has been
                // added.
                while (m_ObjMainFrmPresenter.ThreadCounter > 0)
                {
                    Thread.Sleep(200);
                }
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, methodName, ex);
            }
        }

        /// <summary>
        /// Sets datasource
        /// </summary>
        private void SetDataSource()
        {
            // It only repaints the grid on the grid's own thread; the binding itself is set in
            // LoadForm and SetSysDataGridView.
            try
            {
                if (SysCdrDataGridView.InvokeRequired)
                {
                    SysCdrDataGridView.Invoke(new InvokeDelegate(SetDataSource));
                }
                else
                {
                    SysCdrDataGridView.Refresh();
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Operation after completion of bulk worker
        /// </summary>
        private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            // Runs on the UI thread after DoWork returns. It rebinds and styles the grid, replaces
            // "Loading..." with the item count, closes the Processing form, then either shows the
            // placeholder for an empty folder or previews the first row by calling the cell-click
            // handler for row 0. Because the label no longer reads "Loading...", that simulated
            // click is acted on.
            string methodName = "bgWorker_RunWorkerCompleted()";
            try
            {
                try
                {
                    SetSysDataGridView();
                    SetItemCount();
                    CloseProcessForm();

                    //reset slider
                    slider.Value = 100;

                    if (SysCdrDataGridView.Rows.Count <= 0)
                    {
                        SetImagePanel();
                        lbl_ImageName.Text = "";
                        SetSlider(false);
                    }
                    else
                    {
                        sysDataGridView1_CellClick(SysCdrDataGridView, new DataGridViewCellEventArgs(0, 0));
                    }

                }
                catch (Exception ex)
                {
                    CommonMessageClass.ObjLogger.LogError(ClassName, methodName, ex);
                }
            }
            finally
            {
                try
                {
                    // The finally block closes the Processing form again even when the steps above
                    // threw; each call also swaps in a fresh instance.
                    CloseProcessForm();
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Sets image panel
        /// </summary>
        private void SetImagePanel()
        {
            // Resets the preview to the built-in placeholder at zoom 1, switching to the panel's
            // thread when needed.
            try
            {
                if (imagePanel.InvokeRequired)
                {
                    imagePanel.Invoke(new InvokeDelegate(SetImagePanel));
                }
                else
                {
                    imagePanel.Image = Resources.no_preview_available_new;
                    imagePanel.Zoom = 1;
                    imagePanel.Refresh();

                }
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "SetImagePanel", ex);
            }
        }

        /// <summary>
        /// closes processing form
        /// </summary>
        private void CloseProcessForm()
        {
            // Close ends the ShowDialog started in eveOnProcess; the field then receives a new
            // Processing, and eveOnProcess disposes the old one after its ShowDialog returns
            // because the two references no longer match.
            try
            {
                if (m_ObjProcessing.InvokeRequired)
                {
                    m_ObjProcessing.Invoke(new InvokeDelegate(CloseProcessForm));
                }
                else
                {
                    m_ObjProcessing.Close();
                    m_ObjProcessing = new Processing();
                    System.Windows.Forms.Application.DoEvents();
                }
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "CloseProcessForm", ex);
            }
        }


        /// <summary>
        /// Sets item count
        /// </summary>
        private void SetItemCount()
        {
            // Writes the presenter's FileCount, e.g. 12 becomes "12 Items". This also removes the
            // "Loading..." text that blocks grid selection.
            try
            {
                if (lbl_ItemCount.InvokeRequired)
                {
                    lbl_ItemCount.Invoke(new InvokeDelegate(SetItemCount));
                }
                else
                {
                    lbl_ItemCount.Text = m_ObjMainFrmPresenter.FileCount.ToString() + " Items";
                }
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "SetItemCount() ::", ex);
            }
        }


        /// <summary>
        /// Sets sysdatagridview properties
        /// </summary>
        private void SetSysDataGridView()
        {
            // Reassigns the data source and hides the path column again; a failure there is logged
            // and styling still goes ahead. Weights, alignments and header fonts are reapplied
            // only when binding produced columns, after which the vertical scroll bar is turned on
            // and the header checkbox moved to the header's content edge.
            try
            {
                if (SysCdrDataGridView.InvokeRequired)
                {
                    SysCdrDataGridView.Invoke(new InvokeDelegate(SetSysDataGridView));
                }
                else
                {
                    try
                    {
                        SysCdrDataGridView.DataSource = this.m_ObjMainFrmPresenter.m_SrcFilesDT;
                        // For removing export node
                        SysCdrDataGridView.Columns[4].Visible = false;
                    }
                    catch (Exception ex)
                    {
                        CommonMessageClass.ObjLogger.LogError(ClassName, "SetSysDataGridColumsWidth() ::DataSource::", ex);
                    }
                    if (SysCdrDataGridView.Columns.Count > 0)
                    {
                        SysCdrDataGridView.Columns[0].FillWeight = 4;
                        SysCdrDataGridView.Columns[1].FillWeight = 66;
                        SysCdrDataGridView.Columns[2].FillWeight = 10;
                        SysCdrDataGridView.Columns[3].FillWeight = 20;
                        SysCdrDataGridView.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        SysCdrDataGridView.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        SysCdrDataGridView.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        SysCdrDataGridView.Columns[1].HeaderCell.Style.Font = new Font("Tahoma", 8.75F, FontStyle.Bold);
                        SysCdrDataGridView.Columns[2].HeaderCell.Style.Font = new Font("Tahoma", 8.75F, FontStyle.Bold);
                        SysCdrDataGridView.Columns[3].HeaderCell.Style.Font = new Font("Tahoma", 8.75F, FontStyle.Bold);

                        SysCdrDataGridView.ScrollBars = ScrollBars.Vertical;

                        //get the column header cell bounds.  
                        DataGridViewHeaderCell chkColHeader = SysCdrDataGridView.Columns[0].HeaderCell;
                        System.Drawing.Rectangle rect = chkColHeader.ContentBounds;
                        int x = rect.Location.X;
                        headerChkBox.Location = new System.Drawing.Point(x, chkColHeader.ContentBounds.Top + 2);
                    }

                    // Invalidate, Update and Refresh together force an immediate full repaint of
                    // the rebound grid.
                    SysCdrDataGridView.Invalidate();
                    SysCdrDataGridView.Update();
                    SysCdrDataGridView.Refresh();
                }

            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "SetSysDataGridColumsWirdth() ", ex);
            }
        }

        /// <summary>
        /// Runs Process window
        /// </summary>
        public void RunProcessWindow()
        {
            // Shows the current Processing form modally on its owning thread; a caller on another
            // thread is blocked until the form closes.
            try
            {
                if (m_ObjProcessing.InvokeRequired)
                {
                    m_ObjProcessing.Invoke(new InvokeDelegate(RunProcessWindow));
                }
                else
                {
                    m_ObjProcessing.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "RunProcessWindow", ex);
            }
        }

        /// <summary>
        /// Progress change
        /// </summary>
        private void bgWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            string methodName = "bgWorker_ProgressChanged";
            try
            {
                // Only percentage 0, sent once at the start of DoWork, does anything. Showing the
                // Processing form here keeps this handler inside a modal loop until
                // CloseProcessForm closes it from RunWorkerCompleted.
                if (e.ProgressPercentage == 0)
                {
                    SetLabelText();
                    m_ObjMainFrmPresenter_eveOnProcess(true);
                }
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, methodName, ex);
            }
        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }
        /// <summary>
        /// Displays About US
        /// </summary>
        private void aboutUSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The version is shown as "v" + Version + ".0.0", so a Version of 3 displays v3.0.0. A
            // missing ProductURL setting throws at ToString and is logged, and no dialog appears.
            try
            {
                // Read the web site to be displayed
                string publisherWebSite = System.Configuration.ConfigurationManager.AppSettings["ProductURL"].ToString();

                SysUtil.ShowAboutUs(new AboutUsParams() { ProductName = CommonMessageClass.CompanyName + " " + CommonMessageClass.ProductName, ProductVersion = "v" + CommonMessageClass.Version + ".0.0", ProductWebSite = publisherWebSite, CompanyName = CommonMessageClass.CompanyName, Year = CommonMessageClass.YEAR });
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "aboutUSToolStripMenuItem_Click", ex);
            }
        }

        /// <summary>
        /// Displays image wrt to the select datagridview cell
        /// </summary>
        private void sysDataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header clicks carry row index -1 and are ignored, as are clicks while a folder
                // is still loading.
                if (e.RowIndex < 0)
                {
                    return;
                }

                if (lbl_ItemCount.Text == "Loading...")
                {
                    return;
                }


                ExecuteSelection(e.RowIndex);
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "sysDataGridView1_CellClick() ", ex);
            }
        }

        /// <summary>
        /// Previews the file whose path is in column 4 of the given row. A path equal to
        /// CommonMessageClass.SelectedImagePath returns at once, so the click, mouse-click and
        /// selection-change handlers that can all fire for one click read the file only once.
        /// Otherwise the slider goes back to 100 and SliderMarker to 0 before the presenter reads
        /// the file, then the row is highlighted and its name shown.
        /// </summary>
        private void ExecuteSelection(int p_RowIndex)
        {
            try
            {
                if (CommonMessageClass.SelectedImagePath != null && CommonMessageClass.SelectedImagePath.Equals(SysCdrDataGridView.Rows[p_RowIndex].Cells[4].Value.ToString()))
                {
                    return;
                }
                slider.Value = 100;
                CommonMessageClass.SliderMarker = 0;
                lbl_PreviewError.Visible = false;
                // A false flag asks for a preview read; startExport calls the same method with a
                // null path and true to start exporting.
                m_ObjMainFrmPresenter.ReadCDR(SysCdrDataGridView.Rows[p_RowIndex].Cells[4].Value.ToString(), false);
                SysCdrDataGridView.Rows[p_RowIndex].Selected = true;
                DataGridViewCellStyle s = new DataGridViewCellStyle();
                s.SelectionBackColor = SystemColors.Highlight;
                SysCdrDataGridView.Rows[p_RowIndex].DefaultCellStyle = s;
                // The label shows only the file-name part of column 1, so a value of C:\a\b.cdr is
                // shown as b.cdr.
                SetImageName(Path.GetFileName(SysCdrDataGridView.Rows[p_RowIndex].Cells[1].Value.ToString()));

                Application.DoEvents();
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "ExecuteSelection", ex);
            }
        }
        /// <summary>
        /// sets image text
        /// </summary>
        private void SetImageName(Object p_Name)
        {
            // Prefixes "File Name : " to the name; the object parameter lets it go through
            // InvokeDeleGateObj when called from another thread, and any failure is silently
            // ignored.
            try
            {
                if (lbl_ImageName.InvokeRequired)
                {
                    lbl_ImageName.Invoke(new InvokeDeleGateObj(SetImageName), p_Name);
                }
                else
                {
                    lbl_ImageName.Text = "File Name : " + p_Name;

                }
            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// resize image to fit the preview
        /// </summary>
        private void ResizeImage(int width, int height)
        {
            try
            {
                Rectangle r = new Rectangle(0, 0, width, height);

                Bitmap b = new Bitmap(width, height);

                b.SetResolution(CommonMessageClass.SourceImage.HorizontalResolution, CommonMessageClass.SourceImage.VerticalResolution);

                using (Graphics g = Graphics.FromImage(CommonMessageClass.SourceImage))
                {
                    g.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
                    g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                    g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                    using (ImageAttributes wrapMode = new ImageAttributes())
                    {
                        wrapMode.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    }
                }
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "ResizeImage", ex);
            }
        }


        /// <summary>
        /// To zoom the preview image
        /// </summary>
        public void PictureBoxZoom()
        {
            try
            {
                // Zoom is 0.02 per slider step: the designer's range 10 to 200 maps to 0.2 to 4.0,
                // and the reset value 100 gives 2.0.
                this.imagePanel.Zoom = this.slider.Value * 0.02F;
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "PictureBoxZoom", ex);
            }
        }

        private void slider1_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The slider position is shared through CommonMessageClass.SliderMarker;
                // ExecuteSelection sets it to 0 whenever a new file is chosen.
                CommonMessageClass.SliderMarker = this.slider.Value;

                PictureBoxZoom();
                Application.DoEvents();
            }
            catch (Exception)
            { }
        }

        private void toolStrip_Exit_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "toolStrip_Exit_Click", ex);
            }
        }

        #endregion Common Functions

        private void upgradeToProToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(ConfigurationManager.AppSettings["ProductURL"].Trim());
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "upgradeToProToolStripMenuItem1_Click()", ex);
            }
        }

        /// <summary>
        /// Opens the HelpURL app setting with the shell's default handler; a missing key throws at
        /// Trim and is logged.
        /// </summary>
        private void helpToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(ConfigurationManager.AppSettings["HelpURL"].Trim());
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "helpToolStripMenuItem1_Click()", ex);
            }
        }

        private void supportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the SupportURL app setting the same way; a missing key is logged.
                System.Diagnostics.Process.Start(ConfigurationManager.AppSettings["SupportURL"].Trim());
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "supportToolStripMenuItem_Click()", ex);
            }
        }

        /// <summary>
        /// Asks for confirmation, and No cancels the close. On Yes in demo mode the current count
        /// is encrypted and saved into the demo XML so that LoadForm reads it on the next start.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (SysUtil.ShowAlert(CommonMessageClass.CompanyName + " " + CommonMessageClass.ProductName, "Are you sure you want to close this application?", Choice.YesNo, IconType.Question) == DialogResult.Yes)
                {
                    if (CommonMessageClass.IsDemoversion)
                    {
                        string encrypted = Encrypt(CommonMessageClass.DemoExportCount.ToString(), "<passphrase>");
                        // When the file is missing, the template is copied back and the count
                        // encrypted above is not written to it in this branch.
                        if (!System.IO.File.Exists(CommonMessageClass.DemoExportFilepath))
                        {
                            Directory.CreateDirectory(Path.GetDirectoryName(CommonMessageClass.DemoExportFilepath));
                            System.IO.File.Copy(Application.StartupPath + "\\Xml\\Data.xml", CommonMessageClass.DemoExportFilepath);
                        }
                        else
                        {
                            XmlDocument doc = new XmlDocument();
                            doc.Load(CommonMessageClass.DemoExportFilepath);
                            XmlNode node = doc.SelectSingleNode("/ApplicationSetings/Data");
                            node.Attributes[0].Value = encrypted;
                            doc.Save(CommonMessageClass.DemoExportFilepath);
                        }
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "MainForm_FormClosing()", ex);
            }
        }

        private void toolStrip_Upgradepro_Click(object sender, EventArgs e)
        {
            try
            {
                // Shared by the hidden toolbar button and both Upgrade menu entries; each of them
                // opens the BuyURL setting.
                System.Diagnostics.Process.Start(ConfigurationManager.AppSettings["BuyURL"].Trim());
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "toolStrip_Upgradepro_Click()", ex);
            }
        }

        private void toolStrip_Exit_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Close raises MainForm_FormClosing, which asks for confirmation and can cancel.
                this.Close();
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "toolStrip_Exit_Click_1()", ex);
            }
        }

        private void imagePanel_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Focus on the image panel is what lets PreFilterMessage turn mouse-wheel messages
                // into zoom steps.
                imagePanel.Focus();
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "imagePanel_MouseClick()", ex);
            }
        }

        /// <summary>
        /// Handles the mouse wheel
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            // Message filter for the mouse wheel while the image panel has focus: each wheel
            // message moves the slider by 5, that is 0.1 of zoom. The wheel delta sits in the high
            // word of WParam, so forward rotation gives a positive Int32 and backward rotation a
            // negative one. Returning false lets the message go on to its control.
            const int WM_MOUSEWHEEL = 0x020A;
            if (m.Msg == WM_MOUSEWHEEL && imagePanel.Focused)
            {
                if (this.slider.Enabled)
                {
                    if (0 < m.WParam.ToInt32())
                    {
                        this.slider.Value = (this.slider.Value + 5);
                    }
                    else
                    {
                        this.slider.Value = (this.slider.Value - 5);
                    }
                }
                Application.DoEvents();
            }
            return false;
        }

        [DllImport("user32.dll")]
        private static extern IntPtr WindowFromPoint(Point pt);
        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp);

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void sysDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // F5 is left unhandled here, so it continues through normal key processing.
                if (SysCdrDataGridView.Focused && e.KeyCode == Keys.F5)
                {
                    e.Handled = false;
                }
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "sysDataGridView_KeyDown()", ex);
            }
        }

        private void LNPfolderView_Click(object sender, EventArgs e)
        {
            // A click on the tree ends the refresh state set by F5, so the next selection loads
            // its folder.
            this.m_IsRefresh = false;
        }

        private void sysDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {

                SysCdrDataGridView[1, e.RowIndex].ToolTipText = this.m_ObjMainFrmPresenter.m_SrcFilesDT.Rows[e.RowIndex][4].ToString();
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "sysDataGridView_CellFormatting()", ex);
            }
        }

        private void sysDataGridView_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            try
            {
                // Column 1's tooltip is filled with the full path from hidden column 4 for the
                // hovered row; header cells (row -1) are skipped.
                if (e.RowIndex >= 0)
                {
                    SysCdrDataGridView[1, e.RowIndex].ToolTipText = SysCdrDataGridView.Rows[e.RowIndex].Cells[4].Value.ToString();
                }
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "sysDataGridView_CellToolTipTextNeeded()", ex);
            }
        }

        private void SysCdrDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Keyboard moves and programmatic selection also raise this event; the loading
                // check keeps previews from starting while the grid is being refilled.
                if (lbl_ItemCount.Text == "Loading...")
                {
                    return;
                }
                if (this.SysCdrDataGridView.CurrentRow != null)
                {
                    int selectedRow = this.SysCdrDataGridView.CurrentRow.Index;


                    ExecuteSelection(selectedRow);
                }
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "SysCdrDataGridView_SelectionChanged()", ex);
            }
        }

        private void lbl_ZoomOut_MouseHover(object sender, EventArgs e)
        {
            try
            {
                // The tooltip is switched on here and off again on leave, so it shows only while
                // the pointer is over the label.
                toolTip.Active = true;
                toolTip.Show("Minimize   (Ctrl,-)", this.lbl_ZoomOut);
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "lbl_ZoomOut_MouseHover()", ex);
            }
        }

        private void lbl_ZoomOut_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                toolTip.Active = false;
                toolTip.Hide(lbl_ZoomOut);
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "lbl_ZoomOut_MouseLeave()", ex);
            }
        }

        private void lbl_ZoomIn_MouseHover(object sender, EventArgs e)
        {
            try
            {
                toolTip.Active = true;
                toolTip.Show("Maximize   (Ctrl,+)", this.lbl_ZoomIn);
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "lbl_ZoomIn_MouseHover()", ex);
            }
        }

        private void lbl_ZoomIn_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                toolTip.Active = false;
                toolTip.Hide(lbl_ZoomIn);
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "lbl_ZoomIn_MouseLeave()", ex);
            }
        }

        private void SysCdrDataGridView_Scroll(object sender, ScrollEventArgs e)
        {
            try
            {
                // Repaints the whole grid on every scroll.
                SysCdrDataGridView.Invalidate();
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "SysCdrDataGridView_Scroll()", ex);
            }
        }

        private void SysCdrDataGridView_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Right-clicks never change the preview. Left clicks preview the current row
                // through ExecuteSelection, which returns at once if that row is already shown.
                if (e.Button == MouseButtons.Right)
                {
                    int index = this.SysCdrDataGridView.HitTest(e.X, e.Y).RowIndex;
                    if (index == -1)
                    {
                        return;
                    }

                }
                else
                {
                    if (this.SysCdrDataGridView.CurrentRow != null)
                    {
                        int selectedRow = this.SysCdrDataGridView.CurrentRow.Index;

                        ExecuteSelection(selectedRow);
                    }
                }
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "SysCdrDataGridView_MouseClick()", ex);
            }
        }

        /// <summary>
        /// Propagates a tree check down the folder hierarchy: the header checkbox takes the node's
        /// state, the presenter is told about the node, and then each child is visited by reusing
        /// the same event args with Node replaced and calling this handler again. For folder A with
        /// children B and C, the presenter receives A, then B with all of B's descendants, then C.
        /// The sender is not used, so a new FolderView is passed in the recursive call.
        /// </summary>
        private void LNPfolderView_AfterCheck(object sender, LogicNP.FolderViewControl.FolderViewEventArgs e)
        {
            try
            {
                //Selected folder
                string selectedFolderPath = e.Node.Path;
                bool isSelected = headerChkBox.Checked = e.Node.Checked;
                this.m_ObjMainFrmPresenter.CheckSelectedFolders(selectedFolderPath, isSelected);

                //Sub-folders
                if (e.Node.HasChildren)
                {
                    foreach (LogicNP.FolderViewControl.FOVTreeNode childNode in e.Node.GetChildNodes())
                    {
                        e.Node = childNode;
                        LNPfolderView_AfterCheck(new LogicNP.FolderViewControl.FolderView(), e);
                    }
                }
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "LNPfolderView_AfterCheck", ex);
            }
        }

        /// <summary>
        /// Handles export opetion
        /// </summary>
        private void startExport()
        {
            // Needs at least one selected file, otherwise an error is shown. The options dialog is
            // shown modally and its m_StartExport flag decides whether to continue. Demo mode
            // stops here with a purchase message, so the export window and the presenter's export
            // run only in the full version.
            try
            {

                if (this.m_ObjMainFrmPresenter.m_SelectedCDRFilesList.Count > 0)
                {
                    //show export options before export
                    ExportOption ObjExport = new ExportOption();
                    ObjExport.ShowDialog();
                    ObjExport.Dispose();
                    if (ObjExport.m_StartExport)
                    {
                        if (CommonMessageClass.IsDemoversion)
                        {
                            SysUtil.ShowAlert(CommonMessageClass.CompanyName + " " + CommonMessageClass.ProductName, "Demo version allows to preview the CDR files. For exporting the CDR files, please purchase full version.", Choice.Ok, IconType.Info);
                            return;
                        }
                        if (!(CommonMessageClass.IsDemoversion))
                        {
                            m_ExportedCount = 0;
                        }
                        CommonMessageClass.StopExport = false;
                        m_ExportWindow = new ExportWindow();

                        m_ExportWindow.m_SelectedFiles = this.m_ObjMainFrmPresenter.m_SelectedCDRFilesList;

                        m_ExportWindow.AddtoGridView();

                        // set destination folder
                        if (Environment.GetFolderPath(Environment.SpecialFolder.Desktop) == CommonMessageClass.DestinationPath)
                        {
                            // When the destination is the desktop, a subfolder named after company
                            // and product is appended and created. Because DestinationPath is
                            // rewritten, a later export in the same session no longer equals the
                            // desktop and uses that subfolder directly.
                            string destinationPath = CommonMessageClass.DestinationPath + "\\" + CommonMessageClass.CompanyName + " " + CommonMessageClass.ProductName;
                            CommonMessageClass.DestinationPath = destinationPath;
                            m_ExportWindow.sysDestpath.Text = destinationPath;
                            if (!Directory.Exists(CommonMessageClass.DestinationPath))
                            {
                                Directory.CreateDirectory(CommonMessageClass.DestinationPath);
                            }
                        }
                        else
                        {
                            // set the desitnation path to windows explorer
                            m_ExportWindow.sysDestpath.Text = CommonMessageClass.DestinationPath;
                        }

                        m_ExportWindow.sysProgressBar1.Value = 0;
                        m_ExportWindow.sysButton_close.Enabled = false;
                        m_ExportWindow.sysButtonStop.Enabled = true;

                        // ReadCDR(null, true) starts the export before the modal window opens, and
                        // status then arrives through eveExportReportDelegate. After the dialog
                        // closes the window is disposed and the field set to null.
                        m_ObjMainFrmPresenter.ReadCDR(null, true);
                        m_ExportWindow.ShowDialog();
                        m_ExportWindow.Dispose();
                        m_ExportWindow = null;
                    }
                }
                else
                {
                    SysUtil.ShowAlert(CommonMessageClass.CompanyName + " " + CommonMessageClass.ProductName, "Please select files to recover.", Choice.Ok, IconType.Error);
                }
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "toolStripButton_Export_Click", ex);
            }
        }

        //export button excution
        private void toolStripButton_Export_Click(object sender, EventArgs e)
        {
            try
            {
                startExport();
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "toolStripButton_Export_Click", ex);
            }
        }

        private void SysCdrDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Toggles column 0 directly and updates the presenter's selection with the row's
                // path. Before the header checkbox is changed to match, m_Isuncheck is cleared so
                // headerChkBox_CheckedChanged does not overwrite every row.
                if (e.ColumnIndex == 0)
                {
                    if ((bool)SysCdrDataGridView.Rows[e.RowIndex].Cells[0].Value)
                    {
                        SysCdrDataGridView.Rows[e.RowIndex].Cells[0].Value = false;
                        m_ObjMainFrmPresenter.SelectCDRFiles(false, SysCdrDataGridView.Rows[e.RowIndex].Cells[4].Value.ToString());
                        if (headerChkBox.Checked)
                        {
                            m_Isuncheck = false;
                            headerChkBox.Checked = false;
                        }
                    }
                    else
                    {
                        SysCdrDataGridView.Rows[e.RowIndex].Cells[0].Value = true;
                        m_ObjMainFrmPresenter.SelectCDRFiles(true, SysCdrDataGridView.Rows[e.RowIndex].Cells[4].Value.ToString());
                        // The header becomes checked once every row is checked: with 5 rows of
                        // which 4 are checked, checking the fifth makes the count 5, equal to
                        // Rows.Count.
                        IEnumerable<DataGridViewRow> checkedRows = SysCdrDataGridView.Rows.Cast<DataGridViewRow>().Where(row => ((bool)(row.Cells[0].Value)).Equals(true));
                        if (checkedRows != null && checkedRows.Count() == SysCdrDataGridView.Rows.Count)
                        {
                            m_Isuncheck = false;
                            headerChkBox.Checked = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "SysCdrDataGridView_CellContentClick", ex);
            }
        }

        private void exportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Context-menu export follows the same path as the toolbar button.
                startExport();
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "exportToolStripMenuItem_Click", ex);
            }
        }

        private void buyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(ConfigurationManager.AppSettings["BuyURL"].Trim());
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "buyToolStripMenuItem_Click", ex);
            }
        }

        private void LNPfolderView_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    return;
                }
            }
            catch (Exception)
            {
            }
        }

        private void toolstrip_Buy_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(ConfigurationManager.AppSettings["BuyURL"].Trim());
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "toolstrip_Buy_Click", ex);
            }
        }

        private void SysCdrDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {
                // Data errors are logged twice, once with the exception and once with the context
                // flags; with this handler attached, the grid shows no default error dialog.
                CommonMessageClass.ObjLogger.LogError(ClassName, "SysCdrDataGridView_DataError:::", e.Exception);
                CommonMessageClass.ObjLogger.LogError(ClassName, "SysCdrDataGridView_DataError::Context :: ", e.Context.ToString());
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "SysCdrDataGridView_DataError", ex);
            }
        }

        private void MainForm_MaximumSizeChanged(object sender, EventArgs e)
        {


        }

        private void MainForm_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                // Keeps the header checkbox over column 0's header cell after a resize, using the
                // same placement as SetSysDataGridView; errors are ignored.
                DataGridViewHeaderCell chkColHeader = SysCdrDataGridView.Columns[0].HeaderCell;
                System.Drawing.Rectangle rect = chkColHeader.ContentBounds;

                int x = rect.Location.X;
                headerChkBox.Location = new System.Drawing.Point(x, chkColHeader.ContentBounds.Top + 2);
            }
            catch (Exception) { }
        }


    }
}
