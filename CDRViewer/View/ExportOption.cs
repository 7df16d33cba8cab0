using System;
using System.Windows.Forms;
using CDRViewer.Classes;

namespace CDRViewer.View 
{
    class Navigator
    {
    }

    public partial class ExportOption : Form
    {
        #region Variable Decleration
        //Define Class Name
        string ClassName;

        //Define bool variable
        internal bool m_StartExport;
        #endregion
        #region Constructor
        /// <summary>
        /// m_StartExport starts false, so closing the form any way other than a valid Export tells
        /// the caller not to export.
        /// </summary>
        public ExportOption()
        {
            //Initialize Class name
            ClassName = "ExportOption";

            //Assingn default value
            m_StartExport = false;

            //Initialize designer
            InitializeComponent();
        }
        #endregion

        #region Events

        /// <summary>
        /// Enter also lands here, because this button is the form's AcceptButton. The text box is
        /// read-only, so only Browse can fill it, and an empty box means no folder was chosen.
        /// </summary>
        private void sysButtonExport_Click(object sender, EventArgs e)
        {
            try
            {
                //Check destination path is selected
                if (string.IsNullOrEmpty(this.sysTextBox1.Text))
                {
                    SysFramework.Tools.SysUtil.ShowAlert(CommonMessageClass.CompanyName + " " + CommonMessageClass.ProductName, "Please select destination path.", SysFramework.Tools.Choice.Ok, SysFramework.Tools.IconType.Information);
                    // The form stays open and m_StartExport stays false, so the user can browse
                    // and try again.
                    return;
                }

                //Assign bool variable
                m_StartExport = true;

                //Close form
                this.Close();
            }
            catch (Exception ex)
            {
                // The error is logged and not rethrown; if it happens before Close, the form stays
                // open.
                CommonMessageClass.ObjLogger.LogError(ClassName, "sysButtonExport_Click", ex);
            }
        }

        /// <summary>
        /// The form has no control box or border, so this button is the only visible way to close
        /// it.
        /// </summary>
        private void sysButton_cancel_Click(object sender, EventArgs e)
        {
            try
            {
                //Assign bool variable
                m_StartExport = false;

                this.Close();
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "sysButton_cancel_Click", ex);
            }
        }

        /// <summary>
        /// Cancelling the folder picker clears both the text box and the shared DestinationPath to
        /// null, so an earlier choice is lost and Export will refuse again.
        /// </summary>
        private void sysButton_Browse_Click(object sender, EventArgs e)
        {
            try
            {
                //Describe new instance of FolderBrowserDialog
                FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
                //Get Status of Selected Folder
                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    //Add Selected Folder status to textbox
                    this.sysTextBox1.Text = CommonMessageClass.DestinationPath = folderBrowserDialog.SelectedPath;
                }
                else
                    this.sysTextBox1.Text = CommonMessageClass.DestinationPath = null;
                folderBrowserDialog.Dispose();
            }
            catch (Exception ex)
            {
                //Log Error
                CommonMessageClass.ObjLogger.LogError(ClassName, "sysButton_Browse_Click", ex);
            }
        }
        #endregion

        #region Disposed Function
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            //Check Disposing status to true
            if (disposing && (components != null))
            {
                //Dispose All Comonents
                components.Dispose();
            }
            //Call Disposing Event of Base Class
            base.Dispose(disposing);
        }
        #endregion

    }
}
