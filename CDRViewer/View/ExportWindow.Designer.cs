namespace CDRViewer.View
{
  partial class ExportWindow
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportWindow));
      this.sysTableLayoutPanel1 = new SysFramework.Tools.SysTableLayout.SysTableLayoutPanel();
      this.sysPanel4 = new SysFramework.Tools.SysPanel.SysPanel();
      this.sysProgressBar1 = new SysFramework.Tools.SysProgressBar.SysProgressBar();
      this.sysPanel3 = new SysFramework.Tools.SysPanel.SysPanel();
      this.sysLabel1 = new SysFramework.Tools.SysLabel.SysLabel();
      this.sysPanel2 = new SysFramework.Tools.SysPanel.SysPanel();
      this.sysButtonStop = new SysFramework.Tools.SysButton.SysButton();
      this.sysButton_close = new SysFramework.Tools.SysButton.SysButton();
      this.sysMainpanel = new SysFramework.Tools.SysPanel.SysPanel();
      this.sysDataGridView = new SysFramework.Tools.SysDataGridView.SysDataGridView();
      this.cdrpath = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.status = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.sysPanel1 = new SysFramework.Tools.SysPanel.SysPanel();
      this.sysPictureBox1 = new SysFramework.Tools.SysPictureBox.SysPictureBox();
      this.sysLabel2 = new SysFramework.Tools.SysLabel.SysLabel();
      this.sysDestpath = new SysFramework.Tools.SysLinkLabel.SysLinkLabel();
      this.sysTableLayoutPanel1.SuspendLayout();
      this.sysPanel4.SuspendLayout();
      this.sysPanel3.SuspendLayout();
      this.sysPanel2.SuspendLayout();
      this.sysMainpanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.sysDataGridView)).BeginInit();
      this.sysPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.sysPictureBox1)).BeginInit();
      this.SuspendLayout();
      // 
      // sysTableLayoutPanel1
      // 
      this.sysTableLayoutPanel1.ColumnCount = 1;
      this.sysTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.sysTableLayoutPanel1.Controls.Add(this.sysPanel4, 0, 3);
      this.sysTableLayoutPanel1.Controls.Add(this.sysPanel3, 0, 2);
      this.sysTableLayoutPanel1.Controls.Add(this.sysPanel2, 0, 4);
      this.sysTableLayoutPanel1.Controls.Add(this.sysMainpanel, 0, 1);
      this.sysTableLayoutPanel1.Controls.Add(this.sysPanel1, 0, 0);
      this.sysTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.sysTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
      this.sysTableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
      this.sysTableLayoutPanel1.Name = "sysTableLayoutPanel1";
      this.sysTableLayoutPanel1.RowCount = 5;
      this.sysTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.006211F));
      this.sysTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 72.07792F));
      this.sysTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 19.15584F));
      this.sysTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
      this.sysTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 52F));
      this.sysTableLayoutPanel1.Size = new System.Drawing.Size(647, 397);
      this.sysTableLayoutPanel1.TabIndex = 6;
      // 
      // sysPanel4
      // 
      this.sysPanel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
      this.sysPanel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.sysPanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.sysPanel4.Controls.Add(this.sysProgressBar1);
      this.sysPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
      this.sysPanel4.DoubleBuffer = false;
      this.sysPanel4.IsCurledEdge = false;
      this.sysPanel4.Location = new System.Drawing.Point(0, 308);
      this.sysPanel4.Margin = new System.Windows.Forms.Padding(0);
      this.sysPanel4.Movable = false;
      this.sysPanel4.Name = "sysPanel4";
      this.sysPanel4.PanelBorderColor = SysFramework.Tools.SysPanel.SysPanel.MyEnum.Default;
      this.sysPanel4.Size = new System.Drawing.Size(647, 36);
      this.sysPanel4.TabIndex = 4;
      // 
      // sysProgressBar1
      // 
      this.sysProgressBar1.Location = new System.Drawing.Point(13, 9);
      this.sysProgressBar1.Name = "sysProgressBar1";
      this.sysProgressBar1.Size = new System.Drawing.Size(617, 14);
      this.sysProgressBar1.TabIndex = 5;
      // 
      // sysPanel3
      // 
      this.sysPanel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
      this.sysPanel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.sysPanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.sysPanel3.Controls.Add(this.sysDestpath);
      this.sysPanel3.Controls.Add(this.sysLabel1);
      this.sysPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
      this.sysPanel3.DoubleBuffer = false;
      this.sysPanel3.IsCurledEdge = false;
      this.sysPanel3.Location = new System.Drawing.Point(0, 249);
      this.sysPanel3.Margin = new System.Windows.Forms.Padding(0);
      this.sysPanel3.Movable = false;
      this.sysPanel3.Name = "sysPanel3";
      this.sysPanel3.PanelBorderColor = SysFramework.Tools.SysPanel.SysPanel.MyEnum.Default;
      this.sysPanel3.Size = new System.Drawing.Size(647, 59);
      this.sysPanel3.TabIndex = 3;
      // 
      // sysLabel1
      // 
      this.sysLabel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.sysLabel1.ForeColor = System.Drawing.Color.MidnightBlue;
      this.sysLabel1.Location = new System.Drawing.Point(10, 7);
      this.sysLabel1.Movable = false;
      this.sysLabel1.Name = "sysLabel1";
      this.sysLabel1.Size = new System.Drawing.Size(118, 20);
      this.sysLabel1.TabIndex = 4;
      this.sysLabel1.Text = "Destination Path:";
      // 
      // sysPanel2
      // 
      this.sysPanel2.BackgroundImage = global::CDRViewer.Properties.Resources.back3;
      this.sysPanel2.Controls.Add(this.sysButtonStop);
      this.sysPanel2.Controls.Add(this.sysButton_close);
      this.sysPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.sysPanel2.DoubleBuffer = false;
      this.sysPanel2.IsCurledEdge = false;
      this.sysPanel2.Location = new System.Drawing.Point(0, 344);
      this.sysPanel2.Margin = new System.Windows.Forms.Padding(0);
      this.sysPanel2.Movable = false;
      this.sysPanel2.Name = "sysPanel2";
      this.sysPanel2.PanelBorderColor = SysFramework.Tools.SysPanel.SysPanel.MyEnum.Default;
      this.sysPanel2.Size = new System.Drawing.Size(647, 53);
      this.sysPanel2.TabIndex = 2;
      // 
      // sysButtonStop
      // 
      this.sysButtonStop.BackColor = System.Drawing.Color.WhiteSmoke;
      this.sysButtonStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.sysButtonStop.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.sysButtonStop.ForeColor = System.Drawing.Color.MidnightBlue;
      this.sysButtonStop.Location = new System.Drawing.Point(223, 14);
      this.sysButtonStop.Name = "sysButtonStop";
      this.sysButtonStop.Size = new System.Drawing.Size(85, 28);
      this.sysButtonStop.TabIndex = 3;
      this.sysButtonStop.Text = "Stop";
      this.sysButtonStop.UseVisualStyleBackColor = false;
      this.sysButtonStop.Click += new System.EventHandler(this.sysButtonStop_Click);
      // 
      // sysButton_close
      // 
      this.sysButton_close.BackColor = System.Drawing.Color.WhiteSmoke;
      this.sysButton_close.Enabled = false;
      this.sysButton_close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.sysButton_close.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.sysButton_close.ForeColor = System.Drawing.Color.MidnightBlue;
      this.sysButton_close.Location = new System.Drawing.Point(330, 14);
      this.sysButton_close.Name = "sysButton_close";
      this.sysButton_close.Size = new System.Drawing.Size(85, 28);
      this.sysButton_close.TabIndex = 2;
      this.sysButton_close.Text = "Close";
      this.sysButton_close.UseVisualStyleBackColor = false;
      this.sysButton_close.Click += new System.EventHandler(this.sysButton_close_Click);
      // 
      // sysMainpanel
      // 
      this.sysMainpanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
      this.sysMainpanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.sysMainpanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.sysMainpanel.Controls.Add(this.sysDataGridView);
      this.sysMainpanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.sysMainpanel.DoubleBuffer = false;
      this.sysMainpanel.IsCurledEdge = false;
      this.sysMainpanel.Location = new System.Drawing.Point(0, 27);
      this.sysMainpanel.Margin = new System.Windows.Forms.Padding(0);
      this.sysMainpanel.Movable = false;
      this.sysMainpanel.Name = "sysMainpanel";
      this.sysMainpanel.PanelBorderColor = SysFramework.Tools.SysPanel.SysPanel.MyEnum.Default;
      this.sysMainpanel.Size = new System.Drawing.Size(647, 222);
      this.sysMainpanel.TabIndex = 0;
      // 
      // sysDataGridView
      // 
      this.sysDataGridView.AllowSort = true;
      this.sysDataGridView.AllowToolTipText = true;
      this.sysDataGridView.AllowUserToAddRows = false;
      this.sysDataGridView.AllowUserToDeleteRows = false;
      this.sysDataGridView.AllowUserToResizeRows = false;
      this.sysDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
      this.sysDataGridView.BackgroundColor = System.Drawing.Color.White;
      this.sysDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
      dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.sysDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
      this.sysDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.sysDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cdrpath,
            this.status});
      this.sysDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
      this.sysDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
      this.sysDataGridView.EnableHeadersVisualStyles = false;
      this.sysDataGridView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(218)))), ((int)(((byte)(255)))));
      this.sysDataGridView.Location = new System.Drawing.Point(0, 0);
      this.sysDataGridView.Name = "sysDataGridView";
      this.sysDataGridView.PagingSize = 0;
      this.sysDataGridView.ReadOnly = true;
      this.sysDataGridView.RowHeadersVisible = false;
      this.sysDataGridView.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.sysDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.sysDataGridView.Size = new System.Drawing.Size(645, 220);
      this.sysDataGridView.TabIndex = 0;
      // 
      // cdrpath
      // 
      this.cdrpath.FillWeight = 80F;
      this.cdrpath.HeaderText = "Source CDR File";
      this.cdrpath.Name = "cdrpath";
      this.cdrpath.ReadOnly = true;
      this.cdrpath.ToolTipText = "Source CDR File";
      // 
      // status
      // 
      this.status.FillWeight = 20F;
      this.status.HeaderText = "Status";
      this.status.Name = "status";
      this.status.ReadOnly = true;
      this.status.ToolTipText = "Status";
      // 
      // sysPanel1
      // 
      this.sysPanel1.BackgroundImage = global::CDRViewer.Properties.Resources.TitleBack;
      this.sysPanel1.Controls.Add(this.sysPictureBox1);
      this.sysPanel1.Controls.Add(this.sysLabel2);
      this.sysPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.sysPanel1.DoubleBuffer = false;
      this.sysPanel1.IsCurledEdge = false;
      this.sysPanel1.Location = new System.Drawing.Point(0, 0);
      this.sysPanel1.Margin = new System.Windows.Forms.Padding(0);
      this.sysPanel1.Movable = false;
      this.sysPanel1.Name = "sysPanel1";
      this.sysPanel1.PanelBorderColor = SysFramework.Tools.SysPanel.SysPanel.MyEnum.Default;
      this.sysPanel1.Size = new System.Drawing.Size(647, 27);
      this.sysPanel1.TabIndex = 1;
      // 
      // sysPictureBox1
      // 
      this.sysPictureBox1.BackColor = System.Drawing.Color.Transparent;
      this.sysPictureBox1.BackgroundImage = global::CDRViewer.Properties.Resources.prinovex2;
      this.sysPictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.sysPictureBox1.Location = new System.Drawing.Point(4, 4);
      this.sysPictureBox1.Name = "sysPictureBox1";
      this.sysPictureBox1.Size = new System.Drawing.Size(23, 20);
      this.sysPictureBox1.TabIndex = 6;
      this.sysPictureBox1.TabStop = false;
      // 
      // sysLabel2
      // 
      this.sysLabel2.BackColor = System.Drawing.Color.Transparent;
      this.sysLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.sysLabel2.ForeColor = System.Drawing.Color.White;
      this.sysLabel2.Location = new System.Drawing.Point(32, 7);
      this.sysLabel2.Movable = false;
      this.sysLabel2.Name = "sysLabel2";
      this.sysLabel2.Size = new System.Drawing.Size(154, 16);
      this.sysLabel2.TabIndex = 5;
      this.sysLabel2.Text = "PrinoVex CDR Recovery";
      // 
      // sysDestpath
      // 
      this.sysDestpath.Location = new System.Drawing.Point(134, 7);
      this.sysDestpath.Name = "sysDestpath";
      this.sysDestpath.Size = new System.Drawing.Size(496, 50);
      this.sysDestpath.TabIndex = 5;
      this.sysDestpath.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.sysDestpath_LinkClicked);
      // 
      // ExportWindow
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(647, 397);
      this.Controls.Add(this.sysTableLayoutPanel1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "ExportWindow";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "ExportWindow";
      this.Load += new System.EventHandler(this.ExportWindow_Load);
      this.sysTableLayoutPanel1.ResumeLayout(false);
      this.sysPanel4.ResumeLayout(false);
      this.sysPanel3.ResumeLayout(false);
      this.sysPanel2.ResumeLayout(false);
      this.sysMainpanel.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.sysDataGridView)).EndInit();
      this.sysPanel1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.sysPictureBox1)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private SysFramework.Tools.SysTableLayout.SysTableLayoutPanel sysTableLayoutPanel1;
    private SysFramework.Tools.SysPanel.SysPanel sysPanel2;
    private SysFramework.Tools.SysPanel.SysPanel sysMainpanel;
    private SysFramework.Tools.SysPanel.SysPanel sysPanel1;
    private SysFramework.Tools.SysLabel.SysLabel sysLabel2;
    internal SysFramework.Tools.SysButton.SysButton sysButtonStop;
    internal SysFramework.Tools.SysButton.SysButton sysButton_close;
    internal SysFramework.Tools.SysLabel.SysLabel sysLabel1;
    internal SysFramework.Tools.SysProgressBar.SysProgressBar sysProgressBar1;
    private SysFramework.Tools.SysPanel.SysPanel sysPanel4;
    private SysFramework.Tools.SysPanel.SysPanel sysPanel3;
    private System.Windows.Forms.DataGridViewTextBoxColumn cdrpath;
    private System.Windows.Forms.DataGridViewTextBoxColumn status;
    internal SysFramework.Tools.SysDataGridView.SysDataGridView sysDataGridView;
    private SysFramework.Tools.SysPictureBox.SysPictureBox sysPictureBox1;
    internal SysFramework.Tools.SysLinkLabel.SysLinkLabel sysDestpath;


  }
}
