/*
 * Lists the files chosen for export in a grid, each with a "Pending" status, above a destination
 * link, a progress bar and Stop and Close buttons. AddtoGridView walks m_SelectedFiles and passes
 * each path to AddFilepath, which runs on the UI thread, marshalling itself there through Invoke
 * when needed. ThreadCounter is raised before each add and lowered when the row is in. Stopping
 * works through the shared CommonMessageClass.StopExport flag, set by the Stop button or the
 * disk-space prompt.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using CDRViewer.Classes;
using SysFramework.Tools;

namespace CDRViewer.View
{
  public partial class ExportWindow : Form
  {
    #region Declarations

    private string ClassName = "ExportWindow";
    /// <summary>
    /// Read only by AddtoGridView; if it is empty, no rows are added.
    /// </summary>
    internal List<string> m_SelectedFiles = new List<string>();
    /// <summary>
    /// Counts adds that have started but not yet put their row in the grid.
    /// </summary>
    private int ThreadCounter = 0;
    private object m_ObjLock = new object();

    #endregion Declarations

    #region Constructor

    public ExportWindow()
    {
      InitializeComponent();
    }

    #endregion Constructor

    #region Events

    private void sysButtonStop_Click(object sender, EventArgs e)
    {
      try
      {
        // Answering Yes sets the stop flag, disables Stop and fills the bar. Answering No writes
        // false, which also clears a stop set earlier by ShowPopupMessage.
        if (DialogResult.Yes == SysUtil.ShowAlert(CommonMessageClass.CompanyName + " " + CommonMessageClass.ProductName, "Are you sure, you want to stop exporting?", Choice.noYes, IconType.Question))
        {
          CommonMessageClass.StopExport = true;
          this.sysButtonStop.Enabled = false;
          this.sysProgressBar1.Value = 100;
        }
        else
          CommonMessageClass.StopExport = false;
      }
      catch (Exception ex)
      {
        CommonMessageClass.ObjLogger.LogError(ClassName, "sysButtonStop_Click", ex);
      }
    }

    private void sysButton_close_Click(object sender, EventArgs e)
    {
      try
      {
        this.Close();
      }
      catch (Exception ex)
      {
        CommonMessageClass.ObjLogger.LogError(ClassName, "sysButton_close_Click", ex);
      }
    }

    private void sysDestpath_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      try
      {
        // Hands the label text to Process.Start, so a folder path opens in the shell. Any failure
        // is logged, not shown.
        Process.Start(sysDestpath.Text);
      }
      catch (Exception ex)
      {
        CommonMessageClass.ObjLogger.LogError(ClassName, "sysDestpath_LinkClicked", ex);
      }
    }

    #endregion

    #region Functions

    internal void AddtoGridView()
    {
      try
      {
        foreach (string path in m_SelectedFiles)
        {
          try
          {
            // Spins while five or more adds are pending, so at most four are outstanding when the
            // next one starts.
            while (this.ThreadCounter > 4)
            { }

            Interlocked.Increment(ref ThreadCounter);
            this.AddFilepath(path);
          }
          catch (Exception ex)
          {
            CommonMessageClass.ObjLogger.LogError(ClassName, "AddtoGridView::foreach :: ", ex);
          }
        }
      }
      catch (Exception ex)
      {
        CommonMessageClass.ObjLogger.LogError(ClassName, "AddtoGridView", ex);
      }
    }

    public delegate void InvokeDeleGateObj(object obj);
    private void AddFilepath(Object obj)
    {
      try
      {
        if (!this.sysDataGridView.InvokeRequired)
        {
          string path = (string)obj;

          lock (m_ObjLock)
          {
            this.sysDataGridView.Rows.Add(path, "Pending");
            this.sysDataGridView.Refresh();
          }
        }
        else
          this.sysDataGridView.Invoke(new InvokeDeleGateObj(AddFilepath), new object[] { obj });
      }
      catch (Exception ex)
      {
        CommonMessageClass.ObjLogger.LogError(ClassName, "AddFilepath", ex);
      }
      finally 
      {
        // Only the call that adds the row counts it done, not the call that marshals it to the
        // UI thread.
        if (!this.sysDataGridView.InvokeRequired)
          Interlocked.Decrement(ref ThreadCounter);
      }
    }

    internal void ShowPopupMessage()
    {
      try
      {
        // Only an explicit No sets the stop flag. Yes leaves it unchanged.
        if (DialogResult.No == SysUtil.ShowAlert(CommonMessageClass.CompanyName + " " + CommonMessageClass.ProductName, "Please free up some disk space and click on Yes to continue or No to cancel export process.", Choice.noYes, IconType.Critical))
          CommonMessageClass.StopExport = true;
      }
      catch (Exception ex)
      {
        CommonMessageClass.ObjLogger.LogError(ClassName, "ShowPopupMessage", ex);
      }
    }

    private void ExportWindow_Load(object sender, EventArgs e)
    {
      // Forces the borderless form visible and out of any minimized or maximized state once it
      // loads.
      this.Visible = true;
      this.WindowState = FormWindowState.Normal;
    }

    #endregion
  }
}
