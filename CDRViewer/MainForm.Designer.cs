namespace CDRViewer
{
    partial class MainForm
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.TLP_ClientArea = new System.Windows.Forms.TableLayoutPanel();
            this.pnl_Folderview = new System.Windows.Forms.Panel();
            this.LNPfolderView = new LogicNP.FolderViewControl.FolderView();
            this.pnl_MenuBar = new System.Windows.Forms.Panel();
            this.panel_ToolsStrip = new System.Windows.Forms.Panel();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_Export = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip_Upgradepro = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolstrip_Buy = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip_Exit = new System.Windows.Forms.ToolStripButton();
            this.pnl_Main = new System.Windows.Forms.Panel();
            this.TLP_ImagePreview = new System.Windows.Forms.TableLayoutPanel();
            this.panelDatagrid = new System.Windows.Forms.Panel();
            this.SysCdrDataGridView = new SysFramework.Tools.SysDataGridView.SysDataGridView();
            this.ContextMenu_Export = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FileDataGridView = new System.Windows.Forms.DataGridView();
            this.panelPreview = new System.Windows.Forms.Panel();
            this.TLP_Preview = new System.Windows.Forms.TableLayoutPanel();
            this.panel_Slider = new System.Windows.Forms.Panel();
            this.progressBar = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.lbl_ZoomIn = new System.Windows.Forms.Label();
            this.lbl_ZoomOut = new System.Windows.Forms.Label();
            this.slider = new DevComponents.DotNetBar.Controls.Slider();
            this.Panel_IMgName = new System.Windows.Forms.Panel();
            this.lbl_ImageName = new System.Windows.Forms.Label();
            this.TLP_ImageSummary = new System.Windows.Forms.TableLayoutPanel();
            this.panel_Icon = new System.Windows.Forms.Panel();
            this.label_Icon = new System.Windows.Forms.Label();
            this.panel_FolderName = new System.Windows.Forms.Panel();
            this.lbl_FolderName = new System.Windows.Forms.Label();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.upgradeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.upgradeToProToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.upgradeToProToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutUSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.buyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.supportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel_Main = new System.Windows.Forms.TableLayoutPanel();
            this.panel_Menustrip = new System.Windows.Forms.Panel();
            this.panel_Bottom = new System.Windows.Forms.Panel();
            this.lbl_PreviewError = new System.Windows.Forms.Label();
            this.lbl_ItemCount = new System.Windows.Forms.Label();
            this.miniToolStrip = new System.Windows.Forms.ToolStrip();
            this.folderView1 = new LogicNP.FolderViewControl.FolderView();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.imagePanel = new CDRViewer.Classes.ImagePanel();
            this.TLP_ClientArea.SuspendLayout();
            this.pnl_Folderview.SuspendLayout();
            this.pnl_MenuBar.SuspendLayout();
            this.panel_ToolsStrip.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.pnl_Main.SuspendLayout();
            this.TLP_ImagePreview.SuspendLayout();
            this.panelDatagrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SysCdrDataGridView)).BeginInit();
            this.ContextMenu_Export.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FileDataGridView)).BeginInit();
            this.panelPreview.SuspendLayout();
            this.TLP_Preview.SuspendLayout();
            this.panel_Slider.SuspendLayout();
            this.Panel_IMgName.SuspendLayout();
            this.TLP_ImageSummary.SuspendLayout();
            this.panel_Icon.SuspendLayout();
            this.panel_FolderName.SuspendLayout();
            this.menuStrip.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel_Main.SuspendLayout();
            this.panel_Menustrip.SuspendLayout();
            this.panel_Bottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // TLP_ClientArea
            // 
            this.TLP_ClientArea.ColumnCount = 2;
            this.TLP_ClientArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.45841F));
            this.TLP_ClientArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 78.54159F));
            this.TLP_ClientArea.Controls.Add(this.pnl_Folderview, 0, 1);
            this.TLP_ClientArea.Controls.Add(this.pnl_MenuBar, 0, 0);
            this.TLP_ClientArea.Controls.Add(this.pnl_Main, 1, 1);
            this.TLP_ClientArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_ClientArea.Location = new System.Drawing.Point(0, 21);
            this.TLP_ClientArea.Margin = new System.Windows.Forms.Padding(0);
            this.TLP_ClientArea.Name = "TLP_ClientArea";
            this.TLP_ClientArea.RowCount = 2;
            this.TLP_ClientArea.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TLP_ClientArea.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TLP_ClientArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TLP_ClientArea.Size = new System.Drawing.Size(1132, 600);
            this.TLP_ClientArea.TabIndex = 0;
            // 
            // pnl_Folderview
            // 
            this.pnl_Folderview.Controls.Add(this.LNPfolderView);
            this.pnl_Folderview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Folderview.Location = new System.Drawing.Point(0, 21);
            this.pnl_Folderview.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.pnl_Folderview.Name = "pnl_Folderview";
            this.pnl_Folderview.Size = new System.Drawing.Size(242, 593);
            this.pnl_Folderview.TabIndex = 2;
            // 
            // LNPfolderView
            // 
            this.LNPfolderView.AllowDragDrop = false;
            this.LNPfolderView.AllowNodeRenaming = false;
            this.LNPfolderView.DefaultKeyHandling = false;
            this.LNPfolderView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LNPfolderView.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LNPfolderView.FullRowSelect = true;
            this.LNPfolderView.Location = new System.Drawing.Point(0, 0);
            this.LNPfolderView.Name = "LNPfolderView";
            this.LNPfolderView.ShowContextMenus = false;
            this.LNPfolderView.Size = new System.Drawing.Size(242, 593);
            this.LNPfolderView.TabIndex = 3;
            this.LNPfolderView.AfterCheck += new LogicNP.FolderViewControl.AfterCheckHandler(this.LNPfolderView_AfterCheck);
            this.LNPfolderView.AfterSelect += new LogicNP.FolderViewControl.AfterSelectHandler(this.LNPfolderView_AfterSelect);
            this.LNPfolderView.Click += new System.EventHandler(this.LNPfolderView_Click);
            this.LNPfolderView.MouseClick += new System.Windows.Forms.MouseEventHandler(this.LNPfolderView_MouseClick);
            // 
            // pnl_MenuBar
            // 
            this.TLP_ClientArea.SetColumnSpan(this.pnl_MenuBar, 2);
            this.pnl_MenuBar.Controls.Add(this.panel_ToolsStrip);
            this.pnl_MenuBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_MenuBar.Location = new System.Drawing.Point(0, 0);
            this.pnl_MenuBar.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_MenuBar.Name = "pnl_MenuBar";
            this.pnl_MenuBar.Size = new System.Drawing.Size(1132, 21);
            this.pnl_MenuBar.TabIndex = 1;
            // 
            // panel_ToolsStrip
            // 
            this.panel_ToolsStrip.BackColor = System.Drawing.Color.White;
            this.panel_ToolsStrip.Controls.Add(this.toolStrip);
            this.panel_ToolsStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_ToolsStrip.Location = new System.Drawing.Point(0, 0);
            this.panel_ToolsStrip.Name = "panel_ToolsStrip";
            this.panel_ToolsStrip.Size = new System.Drawing.Size(1132, 21);
            this.panel_ToolsStrip.TabIndex = 0;
            // 
            // toolStrip
            // 
            this.toolStrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.toolStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_Export,
            this.toolStripSeparator1,
            this.toolStrip_Upgradepro,
            this.toolStripSeparator3,
            this.toolstrip_Buy,
            this.toolStripSeparator4,
            this.toolStrip_Exit});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(1132, 21);
            this.toolStrip.TabIndex = 0;
            this.toolStrip.Text = "toolStrip1";
            this.toolStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            // 
            // toolStripButton_Export
            // 
            this.toolStripButton_Export.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Export.Image")));
            this.toolStripButton_Export.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Export.Name = "toolStripButton_Export";
            this.toolStripButton_Export.Size = new System.Drawing.Size(60, 18);
            this.toolStripButton_Export.Text = "Export";
            this.toolStripButton_Export.ToolTipText = "Export  (Ctrl+E)";
            this.toolStripButton_Export.Click += new System.EventHandler(this.toolStripButton_Export_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 21);
            // 
            // toolStrip_Upgradepro
            // 
            this.toolStrip_Upgradepro.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_Upgradepro.Image")));
            this.toolStrip_Upgradepro.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_Upgradepro.Name = "toolStrip_Upgradepro";
            this.toolStrip_Upgradepro.Size = new System.Drawing.Size(107, 18);
            this.toolStrip_Upgradepro.Text = "Upgrade to Pro";
            this.toolStrip_Upgradepro.Visible = false;
            this.toolStrip_Upgradepro.Click += new System.EventHandler(this.toolStrip_Upgradepro_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 21);
            this.toolStripSeparator3.Visible = false;
            // 
            // toolstrip_Buy
            // 
            this.toolstrip_Buy.Image = global::CDRViewer.Properties.Resources.buy;
            this.toolstrip_Buy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolstrip_Buy.Name = "toolstrip_Buy";
            this.toolstrip_Buy.Size = new System.Drawing.Size(47, 18);
            this.toolstrip_Buy.Text = "Buy";
            this.toolstrip_Buy.ToolTipText = "Buy  (Alt+b)";
            this.toolstrip_Buy.Visible = false;
            this.toolstrip_Buy.Click += new System.EventHandler(this.toolstrip_Buy_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 21);
            // 
            // toolStrip_Exit
            // 
            this.toolStrip_Exit.Image = global::CDRViewer.Properties.Resources.close;
            this.toolStrip_Exit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_Exit.Name = "toolStrip_Exit";
            this.toolStrip_Exit.Size = new System.Drawing.Size(45, 18);
            this.toolStrip_Exit.Text = "Exit";
            this.toolStrip_Exit.ToolTipText = "Close application  (Alt+F4)";
            this.toolStrip_Exit.Click += new System.EventHandler(this.toolStrip_Exit_Click_1);
            // 
            // pnl_Main
            // 
            this.pnl_Main.Controls.Add(this.TLP_ImagePreview);
            this.pnl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Main.Location = new System.Drawing.Point(242, 21);
            this.pnl_Main.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_Main.Name = "pnl_Main";
            this.pnl_Main.Size = new System.Drawing.Size(890, 596);
            this.pnl_Main.TabIndex = 0;
            // 
            // TLP_ImagePreview
            // 
            this.TLP_ImagePreview.ColumnCount = 1;
            this.TLP_ImagePreview.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_ImagePreview.Controls.Add(this.panelDatagrid, 0, 1);
            this.TLP_ImagePreview.Controls.Add(this.panelPreview, 0, 3);
            this.TLP_ImagePreview.Controls.Add(this.Panel_IMgName, 0, 2);
            this.TLP_ImagePreview.Controls.Add(this.TLP_ImageSummary, 0, 0);
            this.TLP_ImagePreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_ImagePreview.Location = new System.Drawing.Point(0, 0);
            this.TLP_ImagePreview.Margin = new System.Windows.Forms.Padding(0);
            this.TLP_ImagePreview.Name = "TLP_ImagePreview";
            this.TLP_ImagePreview.RowCount = 4;
            this.TLP_ImagePreview.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.TLP_ImagePreview.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 92F));
            this.TLP_ImagePreview.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 19F));
            this.TLP_ImagePreview.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 363F));
            this.TLP_ImagePreview.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TLP_ImagePreview.Size = new System.Drawing.Size(890, 596);
            this.TLP_ImagePreview.TabIndex = 0;
            // 
            // panelDatagrid
            // 
            this.panelDatagrid.Controls.Add(this.SysCdrDataGridView);
            this.panelDatagrid.Controls.Add(this.FileDataGridView);
            this.panelDatagrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDatagrid.Location = new System.Drawing.Point(3, 20);
            this.panelDatagrid.Name = "panelDatagrid";
            this.panelDatagrid.Size = new System.Drawing.Size(884, 190);
            this.panelDatagrid.TabIndex = 3;
            // 
            // SysCdrDataGridView
            // 
            this.SysCdrDataGridView.AllowSort = true;
            this.SysCdrDataGridView.AllowToolTipText = true;
            this.SysCdrDataGridView.AllowUserToAddRows = false;
            this.SysCdrDataGridView.AllowUserToDeleteRows = false;
            this.SysCdrDataGridView.AllowUserToResizeColumns = false;
            this.SysCdrDataGridView.AllowUserToResizeRows = false;
            this.SysCdrDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.SysCdrDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.SysCdrDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SysCdrDataGridView.CausesValidation = false;
            this.SysCdrDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.SysCdrDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.SysCdrDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.SysCdrDataGridView.ContextMenuStrip = this.ContextMenu_Export;
            this.SysCdrDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SysCdrDataGridView.EnableHeadersVisualStyles = false;
            this.SysCdrDataGridView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(218)))), ((int)(((byte)(255)))));
            this.SysCdrDataGridView.Location = new System.Drawing.Point(0, 0);
            this.SysCdrDataGridView.MultiSelect = false;
            this.SysCdrDataGridView.Name = "SysCdrDataGridView";
            this.SysCdrDataGridView.PagingSize = 0;
            this.SysCdrDataGridView.ReadOnly = true;
            this.SysCdrDataGridView.RowHeadersVisible = false;
            this.SysCdrDataGridView.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.SysCdrDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.SysCdrDataGridView.Size = new System.Drawing.Size(884, 190);
            this.SysCdrDataGridView.TabIndex = 1;
            this.SysCdrDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.sysDataGridView1_CellClick);
            this.SysCdrDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.SysCdrDataGridView_CellContentClick);
            this.SysCdrDataGridView.CellToolTipTextNeeded += new System.Windows.Forms.DataGridViewCellToolTipTextNeededEventHandler(this.sysDataGridView_CellToolTipTextNeeded);
            this.SysCdrDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.SysCdrDataGridView_DataError);
            this.SysCdrDataGridView.Scroll += new System.Windows.Forms.ScrollEventHandler(this.SysCdrDataGridView_Scroll);
            this.SysCdrDataGridView.SelectionChanged += new System.EventHandler(this.SysCdrDataGridView_SelectionChanged);
            this.SysCdrDataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sysDataGridView_KeyDown);
            this.SysCdrDataGridView.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SysCdrDataGridView_MouseClick);
            // 
            // ContextMenu_Export
            // 
            this.ContextMenu_Export.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.ContextMenu_Export.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportToolStripMenuItem});
            this.ContextMenu_Export.Name = "ContextMenu_Export";
            this.ContextMenu_Export.Size = new System.Drawing.Size(108, 26);
            this.ContextMenu_Export.Text = "Export";
            // 
            // exportToolStripMenuItem
            // 
            this.exportToolStripMenuItem.BackgroundImage = global::CDRViewer.Properties.Resources.control_back;
            this.exportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exportToolStripMenuItem.Image")));
            this.exportToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.exportToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            this.exportToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.exportToolStripMenuItem.Text = "Export";
            this.exportToolStripMenuItem.Click += new System.EventHandler(this.exportToolStripMenuItem_Click);
            // 
            // FileDataGridView
            // 
            this.FileDataGridView.AllowUserToAddRows = false;
            this.FileDataGridView.AllowUserToDeleteRows = false;
            this.FileDataGridView.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.ActiveCaption;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.FileDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.FileDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FileDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FileDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.FileDataGridView.Location = new System.Drawing.Point(0, 0);
            this.FileDataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.FileDataGridView.Name = "FileDataGridView";
            this.FileDataGridView.RowHeadersVisible = false;
            this.FileDataGridView.Size = new System.Drawing.Size(884, 190);
            this.FileDataGridView.TabIndex = 0;
            this.FileDataGridView.Visible = false;
            // 
            // panelPreview
            // 
            this.panelPreview.Controls.Add(this.TLP_Preview);
            this.panelPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPreview.Location = new System.Drawing.Point(3, 235);
            this.panelPreview.Name = "panelPreview";
            this.panelPreview.Size = new System.Drawing.Size(884, 358);
            this.panelPreview.TabIndex = 2;
            // 
            // TLP_Preview
            // 
            this.TLP_Preview.ColumnCount = 1;
            this.TLP_Preview.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TLP_Preview.Controls.Add(this.panel_Slider, 0, 1);
            this.TLP_Preview.Controls.Add(this.imagePanel, 0, 0);
            this.TLP_Preview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_Preview.Location = new System.Drawing.Point(0, 0);
            this.TLP_Preview.Name = "TLP_Preview";
            this.TLP_Preview.RowCount = 2;
            this.TLP_Preview.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90.05682F));
            this.TLP_Preview.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.943182F));
            this.TLP_Preview.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TLP_Preview.Size = new System.Drawing.Size(884, 358);
            this.TLP_Preview.TabIndex = 4;
            // 
            // panel_Slider
            // 
            this.panel_Slider.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.panel_Slider.Controls.Add(this.progressBar);
            this.panel_Slider.Controls.Add(this.lbl_ZoomIn);
            this.panel_Slider.Controls.Add(this.lbl_ZoomOut);
            this.panel_Slider.Controls.Add(this.slider);
            this.panel_Slider.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Slider.Location = new System.Drawing.Point(0, 322);
            this.panel_Slider.Margin = new System.Windows.Forms.Padding(0);
            this.panel_Slider.Name = "panel_Slider";
            this.panel_Slider.Size = new System.Drawing.Size(884, 36);
            this.panel_Slider.TabIndex = 4;
            // 
            // progressBar
            // 
            this.progressBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressBar.Location = new System.Drawing.Point(408, 27);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(91, 12);
            this.progressBar.TabIndex = 1;
            this.progressBar.Visible = false;
            // 
            // lbl_ZoomIn
            // 
            this.lbl_ZoomIn.BackColor = System.Drawing.Color.Transparent;
            this.lbl_ZoomIn.Location = new System.Drawing.Point(755, 5);
            this.lbl_ZoomIn.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_ZoomIn.Name = "lbl_ZoomIn";
            this.lbl_ZoomIn.Size = new System.Drawing.Size(56, 13);
            this.lbl_ZoomIn.TabIndex = 2;
            this.lbl_ZoomIn.Text = "Maximize";
            this.lbl_ZoomIn.MouseLeave += new System.EventHandler(this.lbl_ZoomIn_MouseLeave);
            this.lbl_ZoomIn.MouseHover += new System.EventHandler(this.lbl_ZoomIn_MouseHover);
            // 
            // lbl_ZoomOut
            // 
            this.lbl_ZoomOut.BackColor = System.Drawing.Color.Transparent;
            this.lbl_ZoomOut.Location = new System.Drawing.Point(506, 3);
            this.lbl_ZoomOut.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_ZoomOut.Name = "lbl_ZoomOut";
            this.lbl_ZoomOut.Size = new System.Drawing.Size(52, 16);
            this.lbl_ZoomOut.TabIndex = 1;
            this.lbl_ZoomOut.Text = "Minimize";
            this.lbl_ZoomOut.MouseLeave += new System.EventHandler(this.lbl_ZoomOut_MouseLeave);
            this.lbl_ZoomOut.MouseHover += new System.EventHandler(this.lbl_ZoomOut_MouseHover);
            // 
            // slider
            // 
            this.slider.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.slider.LabelVisible = false;
            this.slider.Location = new System.Drawing.Point(562, 2);
            this.slider.Maximum = 200;
            this.slider.Minimum = 10;
            this.slider.Name = "slider";
            this.slider.Size = new System.Drawing.Size(186, 23);
            this.slider.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.slider.TabIndex = 0;
            this.slider.TrackMarker = false;
            this.slider.Value = 100;
            this.slider.ValueChanged += new System.EventHandler(this.slider1_ValueChanged);
            // 
            // Panel_IMgName
            // 
            this.Panel_IMgName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.Panel_IMgName.Controls.Add(this.lbl_ImageName);
            this.Panel_IMgName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_IMgName.Location = new System.Drawing.Point(0, 213);
            this.Panel_IMgName.Margin = new System.Windows.Forms.Padding(0);
            this.Panel_IMgName.Name = "Panel_IMgName";
            this.Panel_IMgName.Size = new System.Drawing.Size(890, 19);
            this.Panel_IMgName.TabIndex = 4;
            // 
            // lbl_ImageName
            // 
            this.lbl_ImageName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_ImageName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ImageName.Location = new System.Drawing.Point(0, 0);
            this.lbl_ImageName.Name = "lbl_ImageName";
            this.lbl_ImageName.Size = new System.Drawing.Size(890, 19);
            this.lbl_ImageName.TabIndex = 1;
            // 
            // TLP_ImageSummary
            // 
            this.TLP_ImageSummary.ColumnCount = 2;
            this.TLP_ImageSummary.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.35955F));
            this.TLP_ImageSummary.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 97.64045F));
            this.TLP_ImageSummary.Controls.Add(this.panel_Icon, 0, 0);
            this.TLP_ImageSummary.Controls.Add(this.panel_FolderName, 1, 0);
            this.TLP_ImageSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_ImageSummary.Location = new System.Drawing.Point(0, 0);
            this.TLP_ImageSummary.Margin = new System.Windows.Forms.Padding(0);
            this.TLP_ImageSummary.Name = "TLP_ImageSummary";
            this.TLP_ImageSummary.RowCount = 1;
            this.TLP_ImageSummary.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TLP_ImageSummary.Size = new System.Drawing.Size(890, 17);
            this.TLP_ImageSummary.TabIndex = 5;
            // 
            // panel_Icon
            // 
            this.panel_Icon.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.panel_Icon.Controls.Add(this.label_Icon);
            this.panel_Icon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Icon.Location = new System.Drawing.Point(0, 0);
            this.panel_Icon.Margin = new System.Windows.Forms.Padding(0);
            this.panel_Icon.Name = "panel_Icon";
            this.panel_Icon.Size = new System.Drawing.Size(20, 17);
            this.panel_Icon.TabIndex = 6;
            // 
            // label_Icon
            // 
            this.label_Icon.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.label_Icon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Icon.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Icon.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label_Icon.Image = ((System.Drawing.Image)(resources.GetObject("label_Icon.Image")));
            this.label_Icon.Location = new System.Drawing.Point(0, 0);
            this.label_Icon.Name = "label_Icon";
            this.label_Icon.Size = new System.Drawing.Size(20, 17);
            this.label_Icon.TabIndex = 0;
            this.label_Icon.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel_FolderName
            // 
            this.panel_FolderName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.panel_FolderName.Controls.Add(this.lbl_FolderName);
            this.panel_FolderName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_FolderName.Location = new System.Drawing.Point(20, 0);
            this.panel_FolderName.Margin = new System.Windows.Forms.Padding(0);
            this.panel_FolderName.Name = "panel_FolderName";
            this.panel_FolderName.Size = new System.Drawing.Size(870, 17);
            this.panel_FolderName.TabIndex = 5;
            // 
            // lbl_FolderName
            // 
            this.lbl_FolderName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_FolderName.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_FolderName.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lbl_FolderName.Location = new System.Drawing.Point(0, 0);
            this.lbl_FolderName.Name = "lbl_FolderName";
            this.lbl_FolderName.Size = new System.Drawing.Size(870, 17);
            this.lbl_FolderName.TabIndex = 0;
            this.lbl_FolderName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // menuStrip
            // 
            this.menuStrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.menuStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(1132, 21);
            this.menuStrip.TabIndex = 1;
            this.menuStrip.Text = "menuStrip1";
            this.menuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem,
            this.upgradeToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 17);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = global::CDRViewer.Properties.Resources.close;
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.exitToolStripMenuItem.Text = "Exit      (Alt+F4)";
            this.exitToolStripMenuItem.ToolTipText = "Exit    (Alt+F4)";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // upgradeToolStripMenuItem
            // 
            this.upgradeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.upgradeToProToolStripMenuItem,
            this.upgradeToProToolStripMenuItem1});
            this.upgradeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("upgradeToolStripMenuItem.Image")));
            this.upgradeToolStripMenuItem.Name = "upgradeToolStripMenuItem";
            this.upgradeToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.upgradeToolStripMenuItem.Text = "Upgrade   (Alt+u)";
            this.upgradeToolStripMenuItem.Visible = false;
            // 
            // upgradeToProToolStripMenuItem
            // 
            this.upgradeToProToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("upgradeToProToolStripMenuItem.Image")));
            this.upgradeToProToolStripMenuItem.Name = "upgradeToProToolStripMenuItem";
            this.upgradeToProToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.upgradeToProToolStripMenuItem.Text = "Upgrade To Pro     (Alt+u)";
            this.upgradeToProToolStripMenuItem.Click += new System.EventHandler(this.toolStrip_Upgradepro_Click);
            // 
            // upgradeToProToolStripMenuItem1
            // 
            this.upgradeToProToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("upgradeToProToolStripMenuItem1.Image")));
            this.upgradeToProToolStripMenuItem1.Name = "upgradeToProToolStripMenuItem1";
            this.upgradeToProToolStripMenuItem1.Size = new System.Drawing.Size(212, 22);
            this.upgradeToProToolStripMenuItem1.Text = "Upgrade To Pro+   (Alt+u)";
            this.upgradeToProToolStripMenuItem1.Click += new System.EventHandler(this.toolStrip_Upgradepro_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.AutoSize = false;
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutUSToolStripMenuItem,
            this.helpToolStripMenuItem1,
            this.buyToolStripMenuItem,
            this.supportToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(37, 19);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // aboutUSToolStripMenuItem
            // 
            this.aboutUSToolStripMenuItem.Image = global::CDRViewer.Properties.Resources.Abouts1;
            this.aboutUSToolStripMenuItem.Name = "aboutUSToolStripMenuItem";
            this.aboutUSToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.aboutUSToolStripMenuItem.Text = "About Us      (Alt+a)";
            this.aboutUSToolStripMenuItem.ToolTipText = "About Us   (Alt+a)";
            this.aboutUSToolStripMenuItem.Click += new System.EventHandler(this.aboutUSToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.Image = global::CDRViewer.Properties.Resources.Help;
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
            this.helpToolStripMenuItem1.Text = "Help              (Alt+h)";
            this.helpToolStripMenuItem1.ToolTipText = "Help  (Alt+h)";
            this.helpToolStripMenuItem1.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
            // 
            // buyToolStripMenuItem
            // 
            this.buyToolStripMenuItem.Image = global::CDRViewer.Properties.Resources.buy;
            this.buyToolStripMenuItem.Name = "buyToolStripMenuItem";
            this.buyToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.buyToolStripMenuItem.Text = "Buy                (Alt+b)";
            this.buyToolStripMenuItem.ToolTipText = "Buy    (Alt+b)";
            this.buyToolStripMenuItem.Click += new System.EventHandler(this.buyToolStripMenuItem_Click);
            // 
            // supportToolStripMenuItem
            // 
            this.supportToolStripMenuItem.Image = global::CDRViewer.Properties.Resources.support___Copy1;
            this.supportToolStripMenuItem.Name = "supportToolStripMenuItem";
            this.supportToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.supportToolStripMenuItem.Text = "Support         (Alt+s)";
            this.supportToolStripMenuItem.ToolTipText = "Support    (Alt+s)";
            this.supportToolStripMenuItem.Click += new System.EventHandler(this.supportToolStripMenuItem_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tableLayoutPanel_Main);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1132, 645);
            this.panel2.TabIndex = 2;
            // 
            // tableLayoutPanel_Main
            // 
            this.tableLayoutPanel_Main.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(215)))), ((int)(((byte)(255)))));
            this.tableLayoutPanel_Main.ColumnCount = 1;
            this.tableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Main.Controls.Add(this.panel_Menustrip, 0, 0);
            this.tableLayoutPanel_Main.Controls.Add(this.TLP_ClientArea, 0, 1);
            this.tableLayoutPanel_Main.Controls.Add(this.panel_Bottom, 0, 2);
            this.tableLayoutPanel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Main.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_Main.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_Main.Name = "tableLayoutPanel_Main";
            this.tableLayoutPanel_Main.RowCount = 3;
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.332609F));
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 93.17829F));
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.565892F));
            this.tableLayoutPanel_Main.Size = new System.Drawing.Size(1132, 645);
            this.tableLayoutPanel_Main.TabIndex = 1;
            // 
            // panel_Menustrip
            // 
            this.panel_Menustrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.panel_Menustrip.Controls.Add(this.menuStrip);
            this.panel_Menustrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Menustrip.Location = new System.Drawing.Point(0, 0);
            this.panel_Menustrip.Margin = new System.Windows.Forms.Padding(0);
            this.panel_Menustrip.Name = "panel_Menustrip";
            this.panel_Menustrip.Size = new System.Drawing.Size(1132, 21);
            this.panel_Menustrip.TabIndex = 0;
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(215)))), ((int)(((byte)(255)))));
            this.panel_Bottom.Controls.Add(this.lbl_PreviewError);
            this.panel_Bottom.Controls.Add(this.lbl_ItemCount);
            this.panel_Bottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Bottom.Location = new System.Drawing.Point(0, 621);
            this.panel_Bottom.Margin = new System.Windows.Forms.Padding(0);
            this.panel_Bottom.Name = "panel_Bottom";
            this.panel_Bottom.Size = new System.Drawing.Size(1132, 24);
            this.panel_Bottom.TabIndex = 0;
            // 
            // lbl_PreviewError
            // 
            this.lbl_PreviewError.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_PreviewError.ForeColor = System.Drawing.Color.Red;
            this.lbl_PreviewError.Location = new System.Drawing.Point(345, 3);
            this.lbl_PreviewError.Name = "lbl_PreviewError";
            this.lbl_PreviewError.Size = new System.Drawing.Size(289, 18);
            this.lbl_PreviewError.TabIndex = 1;
            this.lbl_PreviewError.Text = "Unable to preview file. File might be highly corrupt.";
            this.lbl_PreviewError.Visible = false;
            // 
            // lbl_ItemCount
            // 
            this.lbl_ItemCount.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ItemCount.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lbl_ItemCount.Location = new System.Drawing.Point(16, 4);
            this.lbl_ItemCount.Name = "lbl_ItemCount";
            this.lbl_ItemCount.Size = new System.Drawing.Size(127, 18);
            this.lbl_ItemCount.TabIndex = 0;
            // 
            // miniToolStrip
            // 
            this.miniToolStrip.AutoSize = false;
            this.miniToolStrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.miniToolStrip.CanOverflow = false;
            this.miniToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.miniToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.miniToolStrip.Location = new System.Drawing.Point(307, 3);
            this.miniToolStrip.Name = "miniToolStrip";
            this.miniToolStrip.Size = new System.Drawing.Size(1132, 25);
            this.miniToolStrip.TabIndex = 0;
            // 
            // folderView1
            // 
            this.folderView1.Location = new System.Drawing.Point(0, 0);
            this.folderView1.Name = "folderView1";
            this.folderView1.Size = new System.Drawing.Size(200, 200);
            this.folderView1.TabIndex = 0;
            // 
            // imagePanel
            // 
            this.imagePanel.AllowDrop = true;
            this.imagePanel.AutoScroll = true;
            this.imagePanel.BackColor = System.Drawing.Color.White;
            this.imagePanel.CanvasSize = new System.Drawing.Size(910, 245);
            this.imagePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imagePanel.Image = ((System.Drawing.Bitmap)(resources.GetObject("imagePanel.Image")));
            this.imagePanel.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
            this.imagePanel.Location = new System.Drawing.Point(0, 0);
            this.imagePanel.Margin = new System.Windows.Forms.Padding(0);
            this.imagePanel.Name = "imagePanel";
            this.imagePanel.Size = new System.Drawing.Size(884, 322);
            this.imagePanel.TabIndex = 5;
            this.imagePanel.Zoom = 1F;
            this.imagePanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.imagePanel_MouseClick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1132, 645);
            this.Controls.Add(this.panel2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip;
            this.Name = "MainForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.MaximumSizeChanged += new System.EventHandler(this.MainForm_MaximumSizeChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.SizeChanged += new System.EventHandler(this.MainForm_SizeChanged);
            this.TLP_ClientArea.ResumeLayout(false);
            this.pnl_Folderview.ResumeLayout(false);
            this.pnl_MenuBar.ResumeLayout(false);
            this.panel_ToolsStrip.ResumeLayout(false);
            this.panel_ToolsStrip.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.pnl_Main.ResumeLayout(false);
            this.TLP_ImagePreview.ResumeLayout(false);
            this.panelDatagrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SysCdrDataGridView)).EndInit();
            this.ContextMenu_Export.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FileDataGridView)).EndInit();
            this.panelPreview.ResumeLayout(false);
            this.TLP_Preview.ResumeLayout(false);
            this.panel_Slider.ResumeLayout(false);
            this.Panel_IMgName.ResumeLayout(false);
            this.TLP_ImageSummary.ResumeLayout(false);
            this.panel_Icon.ResumeLayout(false);
            this.panel_FolderName.ResumeLayout(false);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.tableLayoutPanel_Main.ResumeLayout(false);
            this.panel_Menustrip.ResumeLayout(false);
            this.panel_Menustrip.PerformLayout();
            this.panel_Bottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel TLP_ClientArea;
        private System.Windows.Forms.Panel pnl_Main;
        private System.Windows.Forms.TableLayoutPanel TLP_ImagePreview;
        private System.Windows.Forms.Panel panelDatagrid;
        private System.Windows.Forms.DataGridView FileDataGridView;
        private System.Windows.Forms.MenuStrip menuStrip;

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Main;
        private System.Windows.Forms.Panel panel_Menustrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem supportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutUSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
        private System.Windows.Forms.Panel panel_ToolsStrip;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStrip_Exit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStrip miniToolStrip;
        private System.Windows.Forms.Panel pnl_MenuBar;
        private System.Windows.Forms.Panel panelPreview;
        private System.Windows.Forms.Panel panel_Bottom;
        private System.Windows.Forms.Panel pnl_Folderview;
        private LogicNP.FolderViewControl.FolderView folderView1;
        private System.Windows.Forms.ToolStripButton toolStrip_Upgradepro;
        private System.Windows.Forms.TableLayoutPanel TLP_Preview;
        private System.Windows.Forms.Panel panel_Slider;
        private System.Windows.Forms.ToolStripMenuItem upgradeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem upgradeToProToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem upgradeToProToolStripMenuItem1;
        public Classes.ImagePanel imagePanel;
        public System.Windows.Forms.Label lbl_ZoomIn;
        public System.Windows.Forms.Label lbl_ZoomOut;
        private System.Windows.Forms.Panel panel_FolderName;
        private System.Windows.Forms.Label lbl_FolderName;
        private System.Windows.Forms.Panel Panel_IMgName;
        private System.Windows.Forms.Label lbl_ImageName;
        private System.Windows.Forms.TableLayoutPanel TLP_ImageSummary;
        private System.Windows.Forms.Panel panel_Icon;
        private System.Windows.Forms.Label label_Icon;
        internal System.Windows.Forms.Label lbl_ItemCount;
        internal DevComponents.DotNetBar.Controls.ProgressBarX progressBar;

        internal LogicNP.FolderViewControl.FolderView LNPfolderView;
        public SysFramework.Tools.SysDataGridView.SysDataGridView SysCdrDataGridView;
        private System.Windows.Forms.ToolTip toolTip;
        private DevComponents.DotNetBar.Controls.Slider slider;
        private System.Windows.Forms.ToolStripButton toolStripButton_Export;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ContextMenuStrip ContextMenu_Export;
        private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem buyToolStripMenuItem;
        internal System.Windows.Forms.Label lbl_PreviewError;
        private System.Windows.Forms.ToolStripButton toolstrip_Buy;
    }
}
