using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using CDRViewer;
using CDRViewer.Presenter;
using LogicNP.FolderViewControl;

namespace CDRRecovery.Tests
{
    /// <summary>
    /// Opens the main window as the start does and drives it as a user would.
    /// </summary>
    internal static class Forms
    {
        public static MainForm Open(string p_LicenceCode)
        {
            MainForm l_Form = new MainForm(p_LicenceCode, null);
            Application.AddMessageFilter(l_Form);
            l_Form.Show();
            Application.DoEvents();
            return l_Form;
        }

        /// <summary>
        /// Runs p_Body on the UI thread against a main window opened as the start opens it, and
        /// disposes the window afterwards.
        /// </summary>
        public static void Run(string p_LicenceCode, System.Action<MainForm> p_Body)
        {
            UiThread.Run(() =>
            {
                MainForm l_Form = Open(p_LicenceCode);
                try
                {
                    p_Body(l_Form);
                }
                finally
                {
                    Dispose(l_Form);
                }
            });
        }

        /// <summary>
        /// Closes the window without its exit question, so the count file stays as it is.
        /// </summary>
        public static void Dispose(MainForm p_Form)
        {
            Application.RemoveMessageFilter(p_Form);
            using (DialogDriver.AnswerMessages(DialogResult.No))
            {
                p_Form.Hide();
                p_Form.Dispose();
            }
        }

        public static MainFormPresenter Presenter(MainForm p_Form)
        {
            return Private.Get<MainFormPresenter>(p_Form, "m_ObjMainFrmPresenter");
        }

        /// <summary>
        /// Selects the folder in the tree and waits until it is listed and its first file read.
        /// </summary>
        public static void SelectFolder(MainForm p_Form, string p_Folder)
        {
            FOVTreeNode l_Node = new FOVTreeNode(p_Folder, Path.GetFileName(p_Folder));
            p_Form.LNPfolderView.Nodes.Add(l_Node);
            p_Form.LNPfolderView.SelectedNode = l_Node;
            WaitIdle(p_Form);
        }

        /// <summary>
        /// Waits until neither the folder scan nor a read of a file is running.
        /// </summary>
        public static void WaitIdle(MainForm p_Form)
        {
            BackgroundWorker l_Scan = Private.Get<BackgroundWorker>(p_Form, "bgWorker");
            BackgroundWorker l_Read = Private.Get<BackgroundWorker>(Presenter(p_Form), "m_PreviewBGWorker");
            UiThread.PumpUntil(() => !l_Scan.IsBusy && !l_Read.IsBusy && p_Form.lbl_ItemCount.Text != "Loading...", 30000);
            Application.DoEvents();
        }
    }
}
