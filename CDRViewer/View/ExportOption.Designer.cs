namespace CDRViewer.View
{
    partial class ExportOption
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportOption));
            this.sysMainpanel = new SysFramework.Tools.SysPanel.SysPanel();
            this.sysLabel1 = new SysFramework.Tools.SysLabel.SysLabel();
            this.sysButton_Browse = new SysFramework.Tools.SysButton.SysButton();
            this.sysTextBox1 = new SysFramework.Tools.SysTextBox.SysTextBox();
            this.sysTableLayoutPanel1 = new SysFramework.Tools.SysTableLayout.SysTableLayoutPanel();
            this.sysButtonExport = new SysFramework.Tools.SysButton.SysButton();
            this.sysPanel2 = new SysFramework.Tools.SysPanel.SysPanel();
            this.sysButton_cancel = new SysFramework.Tools.SysButton.SysButton();
            this.sysPanel1 = new SysFramework.Tools.SysPanel.SysPanel();
            this.sysLabel2 = new SysFramework.Tools.SysLabel.SysLabel();
            this.sysPictureBox1 = new SysFramework.Tools.SysPictureBox.SysPictureBox();
            this.sysMainpanel.SuspendLayout();
            this.sysTableLayoutPanel1.SuspendLayout();
            this.sysPanel2.SuspendLayout();
            this.sysPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sysPictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // sysMainpanel
            // 
            this.sysMainpanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.sysMainpanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.sysMainpanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sysMainpanel.Controls.Add(this.sysLabel1);
            this.sysMainpanel.Controls.Add(this.sysButton_Browse);
            this.sysMainpanel.Controls.Add(this.sysTextBox1);
            this.sysMainpanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysMainpanel.DoubleBuffer = false;
            this.sysMainpanel.IsCurledEdge = false;
            this.sysMainpanel.Location = new System.Drawing.Point(0, 25);
            this.sysMainpanel.Margin = new System.Windows.Forms.Padding(0);
            this.sysMainpanel.Movable = false;
            this.sysMainpanel.Name = "sysMainpanel";
            this.sysMainpanel.PanelBorderColor = SysFramework.Tools.SysPanel.SysPanel.MyEnum.Flat;
            this.sysMainpanel.Size = new System.Drawing.Size(567, 84);
            this.sysMainpanel.TabIndex = 0;
            // 
            // sysLabel1
            // 
            this.sysLabel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysLabel1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.sysLabel1.Location = new System.Drawing.Point(8, 19);
            this.sysLabel1.Movable = false;
            this.sysLabel1.Name = "sysLabel1";
            this.sysLabel1.Size = new System.Drawing.Size(148, 23);
            this.sysLabel1.TabIndex = 4;
            this.sysLabel1.Text = "Destination Path:";
            // 
            // sysButton_Browse
            // 
            this.sysButton_Browse.BackColor = System.Drawing.Color.WhiteSmoke;
            this.sysButton_Browse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sysButton_Browse.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysButton_Browse.ForeColor = System.Drawing.Color.MidnightBlue;
            this.sysButton_Browse.Location = new System.Drawing.Point(462, 44);
            this.sysButton_Browse.Name = "sysButton_Browse";
            this.sysButton_Browse.Size = new System.Drawing.Size(80, 24);
            this.sysButton_Browse.TabIndex = 1;
            this.sysButton_Browse.Text = "Browse";
            this.sysButton_Browse.UseVisualStyleBackColor = false;
            this.sysButton_Browse.Click += new System.EventHandler(this.sysButton_Browse_Click);
            // 
            // sysTextBox1
            // 
            this.sysTextBox1.BackColor = System.Drawing.Color.White;
            this.sysTextBox1.CueText = null;
            this.sysTextBox1.Location = new System.Drawing.Point(11, 45);
            this.sysTextBox1.Name = "sysTextBox1";
            this.sysTextBox1.ReadOnly = true;
            this.sysTextBox1.Size = new System.Drawing.Size(438, 21);
            this.sysTextBox1.TabIndex = 0;
            // 
            // sysTableLayoutPanel1
            // 
            this.sysTableLayoutPanel1.ColumnCount = 1;
            this.sysTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.sysTableLayoutPanel1.Controls.Add(this.sysPanel2, 0, 2);
            this.sysTableLayoutPanel1.Controls.Add(this.sysMainpanel, 0, 1);
            this.sysTableLayoutPanel1.Controls.Add(this.sysPanel1, 0, 0);
            this.sysTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.sysTableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.sysTableLayoutPanel1.Name = "sysTableLayoutPanel1";
            this.sysTableLayoutPanel1.RowCount = 3;
            this.sysTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17.21854F));
            this.sysTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 56.29139F));
            this.sysTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 27.15232F));
            this.sysTableLayoutPanel1.Size = new System.Drawing.Size(567, 151);
            this.sysTableLayoutPanel1.TabIndex = 5;
            // 
            // sysButtonExport
            // 
            this.sysButtonExport.BackColor = System.Drawing.Color.WhiteSmoke;
            this.sysButtonExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sysButtonExport.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysButtonExport.ForeColor = System.Drawing.Color.MidnightBlue;
            this.sysButtonExport.Location = new System.Drawing.Point(198, 10);
            this.sysButtonExport.Name = "sysButtonExport";
            this.sysButtonExport.Size = new System.Drawing.Size(80, 25);
            this.sysButtonExport.TabIndex = 3;
            this.sysButtonExport.Text = "Export";
            this.sysButtonExport.UseVisualStyleBackColor = false;
            this.sysButtonExport.Click += new System.EventHandler(this.sysButtonExport_Click);
            // 
            // sysPanel2
            // 
            this.sysPanel2.BackgroundImage = global::CDRViewer.Properties.Resources.back3;
            this.sysPanel2.Controls.Add(this.sysButtonExport);
            this.sysPanel2.Controls.Add(this.sysButton_cancel);
            this.sysPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysPanel2.DoubleBuffer = false;
            this.sysPanel2.IsCurledEdge = false;
            this.sysPanel2.Location = new System.Drawing.Point(0, 109);
            this.sysPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.sysPanel2.Movable = false;
            this.sysPanel2.Name = "sysPanel2";
            this.sysPanel2.PanelBorderColor = SysFramework.Tools.SysPanel.SysPanel.MyEnum.Flat;
            this.sysPanel2.Size = new System.Drawing.Size(567, 42);
            this.sysPanel2.TabIndex = 2;
            // 
            // sysButton_cancel
            // 
            this.sysButton_cancel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.sysButton_cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sysButton_cancel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysButton_cancel.ForeColor = System.Drawing.Color.MidnightBlue;
            this.sysButton_cancel.Location = new System.Drawing.Point(302, 10);
            this.sysButton_cancel.Name = "sysButton_cancel";
            this.sysButton_cancel.Size = new System.Drawing.Size(80, 25);
            this.sysButton_cancel.TabIndex = 2;
            this.sysButton_cancel.Text = "Cancel";
            this.sysButton_cancel.UseVisualStyleBackColor = false;
            this.sysButton_cancel.Click += new System.EventHandler(this.sysButton_cancel_Click);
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
            this.sysPanel1.PanelBorderColor = SysFramework.Tools.SysPanel.SysPanel.MyEnum.Flat;
            this.sysPanel1.Size = new System.Drawing.Size(567, 25);
            this.sysPanel1.TabIndex = 1;
            // 
            // sysLabel2
            // 
            this.sysLabel2.BackColor = System.Drawing.Color.Transparent;
            this.sysLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysLabel2.ForeColor = System.Drawing.Color.White;
            this.sysLabel2.Location = new System.Drawing.Point(32, 5);
            this.sysLabel2.Movable = false;
            this.sysLabel2.Name = "sysLabel2";
            this.sysLabel2.Size = new System.Drawing.Size(154, 16);
            this.sysLabel2.TabIndex = 5;
            this.sysLabel2.Text = "PrinoVex CDR Recovery";
            // 
            // sysPictureBox1
            // 
            this.sysPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.sysPictureBox1.BackgroundImage = global::CDRViewer.Properties.Resources.prinovex2;
            this.sysPictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.sysPictureBox1.Location = new System.Drawing.Point(5, 2);
            this.sysPictureBox1.Name = "sysPictureBox1";
            this.sysPictureBox1.Size = new System.Drawing.Size(23, 20);
            this.sysPictureBox1.TabIndex = 7;
            this.sysPictureBox1.TabStop = false;
            // 
            // ExportOption
            // 
            this.AcceptButton = this.sysButtonExport;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(567, 151);
            this.ControlBox = false;
            this.Controls.Add(this.sysTableLayoutPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExportOption";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PrinoVex CDR Recovery";
            this.sysMainpanel.ResumeLayout(false);
            this.sysMainpanel.PerformLayout();
            this.sysTableLayoutPanel1.ResumeLayout(false);
            this.sysPanel2.ResumeLayout(false);
            this.sysPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sysPictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        private SysFramework.Tools.SysPanel.SysPanel sysMainpanel;
        private SysFramework.Tools.SysLabel.SysLabel sysLabel1;
        private SysFramework.Tools.SysButton.SysButton sysButtonExport;
        private SysFramework.Tools.SysButton.SysButton sysButton_cancel;
        private SysFramework.Tools.SysButton.SysButton sysButton_Browse;
        private SysFramework.Tools.SysTextBox.SysTextBox sysTextBox1;
        private SysFramework.Tools.SysTableLayout.SysTableLayoutPanel sysTableLayoutPanel1;
        private SysFramework.Tools.SysPanel.SysPanel sysPanel2;
        private SysFramework.Tools.SysPanel.SysPanel sysPanel1;
        private SysFramework.Tools.SysLabel.SysLabel sysLabel2;
        private SysFramework.Tools.SysPictureBox.SysPictureBox sysPictureBox1;
    }
}
