namespace XPIntercom
{
    partial class MainForm
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.ErrorProvider errorProviderSpeaker;
        private System.Windows.Forms.SplitContainer windowSplitContainer;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbTalkAll;
        private System.Windows.Forms.ToolStripButton tsbListenAll;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem configLockedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rowsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem row1toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem row2toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem row3toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem row4toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem row5toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem columnsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem col1toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem col2toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem col3toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem col4toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem col5toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip viewsMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem viewsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem viewsToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem viewsToolStripMenuItem3;
        private System.Windows.Forms.SplitContainer viewContainerLeft;
        private System.Windows.Forms.SplitContainer viewContainerCenterRight;
        private System.Windows.Forms.StatusStrip leftDrag;
        private System.Windows.Forms.StatusStrip centerDrag;
        private System.Windows.Forms.StatusStrip rightDrag;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel6;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel7;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel8;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel9;
        private System.Windows.Forms.ToolStripStatusLabel clearLeft;
        private System.Windows.Forms.ToolStripStatusLabel clearCenter;
        private System.Windows.Forms.ToolStripStatusLabel clearRight;

        /// <summary>
        /// Disposes resources used by the form.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.errorProviderSpeaker = new System.Windows.Forms.ErrorProvider(this.components);
            this.windowSplitContainer = new System.Windows.Forms.SplitContainer();
            this.viewContainerLeft = new System.Windows.Forms.SplitContainer();
            this.leftDrag = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.clearLeft = new System.Windows.Forms.ToolStripStatusLabel();
            this.viewContainerCenterRight = new System.Windows.Forms.SplitContainer();
            this.centerDrag = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel6 = new System.Windows.Forms.ToolStripStatusLabel();
            this.clearCenter = new System.Windows.Forms.ToolStripStatusLabel();
            this.rightDrag = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel7 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel8 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel9 = new System.Windows.Forms.ToolStripStatusLabel();
            this.clearRight = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbTalkAll = new System.Windows.Forms.ToolStripButton();
            this.tsbListenAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.configLockedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rowsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.row1toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.row2toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.row3toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.row4toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.row5toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.columnsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.col1toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.col2toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.col3toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.col4toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.col5toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewsMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.viewsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.viewsToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.viewsToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderSpeaker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.windowSplitContainer)).BeginInit();
            this.windowSplitContainer.Panel1.SuspendLayout();
            this.windowSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.viewContainerLeft)).BeginInit();
            this.viewContainerLeft.Panel1.SuspendLayout();
            this.viewContainerLeft.Panel2.SuspendLayout();
            this.viewContainerLeft.SuspendLayout();
            this.leftDrag.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.viewContainerCenterRight)).BeginInit();
            this.viewContainerCenterRight.Panel1.SuspendLayout();
            this.viewContainerCenterRight.Panel2.SuspendLayout();
            this.viewContainerCenterRight.SuspendLayout();
            this.centerDrag.SuspendLayout();
            this.rightDrag.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.viewsMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // errorProviderSpeaker
            // 
            this.errorProviderSpeaker.ContainerControl = this;
            // 
            // windowSplitContainer
            // 
            this.windowSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.windowSplitContainer.Name = "windowSplitContainer";
            this.windowSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // windowSplitContainer.Panel1
            // 
            this.windowSplitContainer.Panel1.Controls.Add(this.viewContainerLeft);
            this.windowSplitContainer.Panel1.Controls.Add(this.toolStrip1);
            this.windowSplitContainer.Size = new System.Drawing.Size(897, 618);
            this.windowSplitContainer.SplitterDistance = 324;
            this.windowSplitContainer.TabIndex = 22;
            // 
            // viewContainerLeft
            // 
            this.viewContainerLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewContainerLeft.IsSplitterFixed = true;
            this.viewContainerLeft.Location = new System.Drawing.Point(0, 25);
            this.viewContainerLeft.Name = "viewContainerLeft";
            // 
            // viewContainerLeft.Panel1
            // 
            this.viewContainerLeft.Panel1.AllowDrop = true;
            this.viewContainerLeft.Panel1.BackColor = System.Drawing.SystemColors.Desktop;
            this.viewContainerLeft.Panel1.Controls.Add(this.leftDrag);
            // 
            // viewContainerLeft.Panel2
            // 
            this.viewContainerLeft.Panel2.Controls.Add(this.viewContainerCenterRight);
            this.viewContainerLeft.Size = new System.Drawing.Size(897, 299);
            this.viewContainerLeft.SplitterDistance = 303;
            this.viewContainerLeft.TabIndex = 2;
            // 
            // leftDrag
            // 
            this.leftDrag.AllowDrop = true;
            this.leftDrag.BackColor = System.Drawing.SystemColors.ControlDark;
            this.leftDrag.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3,
            this.clearLeft});
            this.leftDrag.Location = new System.Drawing.Point(0, 277);
            this.leftDrag.Name = "leftDrag";
            this.leftDrag.Size = new System.Drawing.Size(303, 22);
            this.leftDrag.SizingGrip = false;
            this.leftDrag.TabIndex = 0;
            this.leftDrag.Text = "statusStrip1";
            this.leftDrag.DragDrop += new System.Windows.Forms.DragEventHandler(this.imageViewer_DragDrop);
            this.leftDrag.DragEnter += new System.Windows.Forms.DragEventHandler(this.imageViewer_DragEnter);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(32, 17);
            this.toolStripStatusLabel1.Text = "Drag";
            this.toolStripStatusLabel1.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripStatusLabel2.Image = global::XPIntercom.Properties.Resources.cctv_camera;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(16, 17);
            this.toolStripStatusLabel2.Text = "toolStripStatusLabel2";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(30, 17);
            this.toolStripStatusLabel3.Text = "here";
            this.toolStripStatusLabel3.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            // 
            // clearLeft
            // 
            this.clearLeft.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Underline);
            this.clearLeft.Name = "clearLeft";
            this.clearLeft.Size = new System.Drawing.Size(40, 17);
            this.clearLeft.Text = "(clear)";
            this.clearLeft.Click += new System.EventHandler(this.lblClear_Click);
            // 
            // viewContainerCenterRight
            // 
            this.viewContainerCenterRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewContainerCenterRight.IsSplitterFixed = true;
            this.viewContainerCenterRight.Location = new System.Drawing.Point(0, 0);
            this.viewContainerCenterRight.Name = "viewContainerCenterRight";
            // 
            // viewContainerCenterRight.Panel1
            // 
            this.viewContainerCenterRight.Panel1.BackColor = System.Drawing.SystemColors.Desktop;
            this.viewContainerCenterRight.Panel1.Controls.Add(this.centerDrag);
            // 
            // viewContainerCenterRight.Panel2
            // 
            this.viewContainerCenterRight.Panel2.BackColor = System.Drawing.SystemColors.Desktop;
            this.viewContainerCenterRight.Panel2.Controls.Add(this.rightDrag);
            this.viewContainerCenterRight.Size = new System.Drawing.Size(590, 299);
            this.viewContainerCenterRight.SplitterDistance = 323;
            this.viewContainerCenterRight.TabIndex = 0;
            // 
            // centerDrag
            // 
            this.centerDrag.AllowDrop = true;
            this.centerDrag.BackColor = System.Drawing.SystemColors.ControlDark;
            this.centerDrag.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel4,
            this.toolStripStatusLabel5,
            this.toolStripStatusLabel6,
            this.clearCenter});
            this.centerDrag.Location = new System.Drawing.Point(0, 277);
            this.centerDrag.Name = "centerDrag";
            this.centerDrag.Size = new System.Drawing.Size(323, 22);
            this.centerDrag.SizingGrip = false;
            this.centerDrag.TabIndex = 0;
            this.centerDrag.Text = "statusStrip2";
            this.centerDrag.DragDrop += new System.Windows.Forms.DragEventHandler(this.imageViewer_DragDrop);
            this.centerDrag.DragEnter += new System.Windows.Forms.DragEventHandler(this.imageViewer_DragEnter);
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(32, 17);
            this.toolStripStatusLabel4.Text = "Drag";
            this.toolStripStatusLabel4.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            // 
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripStatusLabel5.Image = global::XPIntercom.Properties.Resources.cctv_camera;
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.Size = new System.Drawing.Size(16, 17);
            this.toolStripStatusLabel5.Text = "toolStripStatusLabel2";
            // 
            // toolStripStatusLabel6
            // 
            this.toolStripStatusLabel6.Name = "toolStripStatusLabel6";
            this.toolStripStatusLabel6.Size = new System.Drawing.Size(30, 17);
            this.toolStripStatusLabel6.Text = "here";
            this.toolStripStatusLabel6.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            // 
            // clearCenter
            // 
            this.clearCenter.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Underline);
            this.clearCenter.Name = "clearCenter";
            this.clearCenter.Size = new System.Drawing.Size(40, 17);
            this.clearCenter.Text = "(clear)";
            this.clearCenter.Click += new System.EventHandler(this.lblClear_Click);
            // 
            // rightDrag
            // 
            this.rightDrag.AllowDrop = true;
            this.rightDrag.BackColor = System.Drawing.SystemColors.ControlDark;
            this.rightDrag.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel7,
            this.toolStripStatusLabel8,
            this.toolStripStatusLabel9,
            this.clearRight});
            this.rightDrag.Location = new System.Drawing.Point(0, 277);
            this.rightDrag.Name = "rightDrag";
            this.rightDrag.Size = new System.Drawing.Size(263, 22);
            this.rightDrag.SizingGrip = false;
            this.rightDrag.TabIndex = 0;
            this.rightDrag.Text = "statusStrip3";
            this.rightDrag.DragDrop += new System.Windows.Forms.DragEventHandler(this.imageViewer_DragDrop);
            this.rightDrag.DragEnter += new System.Windows.Forms.DragEventHandler(this.imageViewer_DragEnter);
            // 
            // toolStripStatusLabel7
            // 
            this.toolStripStatusLabel7.Name = "toolStripStatusLabel7";
            this.toolStripStatusLabel7.Size = new System.Drawing.Size(32, 17);
            this.toolStripStatusLabel7.Text = "Drag";
            this.toolStripStatusLabel7.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            // 
            // toolStripStatusLabel8
            // 
            this.toolStripStatusLabel8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripStatusLabel8.Image = global::XPIntercom.Properties.Resources.cctv_camera;
            this.toolStripStatusLabel8.Name = "toolStripStatusLabel8";
            this.toolStripStatusLabel8.Size = new System.Drawing.Size(16, 17);
            this.toolStripStatusLabel8.Text = "toolStripStatusLabel2";
            // 
            // toolStripStatusLabel9
            // 
            this.toolStripStatusLabel9.Name = "toolStripStatusLabel9";
            this.toolStripStatusLabel9.Size = new System.Drawing.Size(30, 17);
            this.toolStripStatusLabel9.Text = "here";
            this.toolStripStatusLabel9.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            // 
            // clearRight
            // 
            this.clearRight.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Underline);
            this.clearRight.Name = "clearRight";
            this.clearRight.Size = new System.Drawing.Size(40, 17);
            this.clearRight.Text = "(clear)";
            this.clearRight.Click += new System.EventHandler(this.lblClear_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbTalkAll,
            this.tsbListenAll,
            this.toolStripDropDownButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(897, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbTalkAll
            // 
            this.tsbTalkAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbTalkAll.Image = ((System.Drawing.Image)(resources.GetObject("tsbTalkAll.Image")));
            this.tsbTalkAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbTalkAll.Name = "tsbTalkAll";
            this.tsbTalkAll.Size = new System.Drawing.Size(49, 22);
            this.tsbTalkAll.Text = "Talk All";
            this.tsbTalkAll.ToolTipText = "Talk All";
            this.tsbTalkAll.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnTalkAll_MouseDown);
            this.tsbTalkAll.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnTalkAll_MouseUp);
            // 
            // tsbListenAll
            // 
            this.tsbListenAll.CheckOnClick = true;
            this.tsbListenAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbListenAll.Image = ((System.Drawing.Image)(resources.GetObject("tsbListenAll.Image")));
            this.tsbListenAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbListenAll.Name = "tsbListenAll";
            this.tsbListenAll.Size = new System.Drawing.Size(59, 22);
            this.tsbListenAll.Text = "Listen All";
            this.tsbListenAll.Click += new System.EventHandler(this.btnListenAll_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.configLockedToolStripMenuItem,
            this.rowsToolStripMenuItem,
            this.columnsToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(62, 22);
            this.toolStripDropDownButton1.Text = "Options";
            // 
            // configLockedToolStripMenuItem
            // 
            this.configLockedToolStripMenuItem.Checked = true;
            this.configLockedToolStripMenuItem.CheckOnClick = true;
            this.configLockedToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.configLockedToolStripMenuItem.Name = "configLockedToolStripMenuItem";
            this.configLockedToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.configLockedToolStripMenuItem.Text = "Config Locked";
            this.configLockedToolStripMenuItem.CheckedChanged += new System.EventHandler(this.configLockedToolStripMenuItem_CheckedChanged);
            // 
            // rowsToolStripMenuItem
            // 
            this.rowsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.row1toolStripMenuItem,
            this.row2toolStripMenuItem,
            this.row3toolStripMenuItem,
            this.row4toolStripMenuItem,
            this.row5toolStripMenuItem});
            this.rowsToolStripMenuItem.Enabled = false;
            this.rowsToolStripMenuItem.Name = "rowsToolStripMenuItem";
            this.rowsToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.rowsToolStripMenuItem.Text = "Rows";
            // 
            // row1toolStripMenuItem
            // 
            this.row1toolStripMenuItem.Name = "row1toolStripMenuItem";
            this.row1toolStripMenuItem.Size = new System.Drawing.Size(80, 22);
            this.row1toolStripMenuItem.Text = "1";
            this.row1toolStripMenuItem.Click += new System.EventHandler(this.rowtoolStripMenuItem_Click);
            // 
            // row2toolStripMenuItem
            // 
            this.row2toolStripMenuItem.Name = "row2toolStripMenuItem";
            this.row2toolStripMenuItem.Size = new System.Drawing.Size(80, 22);
            this.row2toolStripMenuItem.Text = "2";
            this.row2toolStripMenuItem.Click += new System.EventHandler(this.rowtoolStripMenuItem_Click);
            // 
            // row3toolStripMenuItem
            // 
            this.row3toolStripMenuItem.Name = "row3toolStripMenuItem";
            this.row3toolStripMenuItem.Size = new System.Drawing.Size(80, 22);
            this.row3toolStripMenuItem.Text = "3";
            this.row3toolStripMenuItem.Click += new System.EventHandler(this.rowtoolStripMenuItem_Click);
            // 
            // row4toolStripMenuItem
            // 
            this.row4toolStripMenuItem.Name = "row4toolStripMenuItem";
            this.row4toolStripMenuItem.Size = new System.Drawing.Size(80, 22);
            this.row4toolStripMenuItem.Text = "4";
            this.row4toolStripMenuItem.Click += new System.EventHandler(this.rowtoolStripMenuItem_Click);
            // 
            // row5toolStripMenuItem
            // 
            this.row5toolStripMenuItem.Name = "row5toolStripMenuItem";
            this.row5toolStripMenuItem.Size = new System.Drawing.Size(80, 22);
            this.row5toolStripMenuItem.Text = "5";
            this.row5toolStripMenuItem.Click += new System.EventHandler(this.rowtoolStripMenuItem_Click);
            // 
            // columnsToolStripMenuItem
            // 
            this.columnsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.col1toolStripMenuItem,
            this.col2toolStripMenuItem,
            this.col3toolStripMenuItem,
            this.col4toolStripMenuItem,
            this.col5toolStripMenuItem});
            this.columnsToolStripMenuItem.Enabled = false;
            this.columnsToolStripMenuItem.Name = "columnsToolStripMenuItem";
            this.columnsToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.columnsToolStripMenuItem.Text = "Columns";
            // 
            // col1toolStripMenuItem
            // 
            this.col1toolStripMenuItem.Name = "col1toolStripMenuItem";
            this.col1toolStripMenuItem.Size = new System.Drawing.Size(80, 22);
            this.col1toolStripMenuItem.Text = "1";
            this.col1toolStripMenuItem.Click += new System.EventHandler(this.coltoolStripMenuItem_Click);
            // 
            // col2toolStripMenuItem
            // 
            this.col2toolStripMenuItem.Name = "col2toolStripMenuItem";
            this.col2toolStripMenuItem.Size = new System.Drawing.Size(80, 22);
            this.col2toolStripMenuItem.Text = "2";
            this.col2toolStripMenuItem.Click += new System.EventHandler(this.coltoolStripMenuItem_Click);
            // 
            // col3toolStripMenuItem
            // 
            this.col3toolStripMenuItem.Name = "col3toolStripMenuItem";
            this.col3toolStripMenuItem.Size = new System.Drawing.Size(80, 22);
            this.col3toolStripMenuItem.Text = "3";
            this.col3toolStripMenuItem.Click += new System.EventHandler(this.coltoolStripMenuItem_Click);
            // 
            // col4toolStripMenuItem
            // 
            this.col4toolStripMenuItem.Name = "col4toolStripMenuItem";
            this.col4toolStripMenuItem.Size = new System.Drawing.Size(80, 22);
            this.col4toolStripMenuItem.Text = "4";
            this.col4toolStripMenuItem.Click += new System.EventHandler(this.coltoolStripMenuItem_Click);
            // 
            // col5toolStripMenuItem
            // 
            this.col5toolStripMenuItem.Name = "col5toolStripMenuItem";
            this.col5toolStripMenuItem.Size = new System.Drawing.Size(80, 22);
            this.col5toolStripMenuItem.Text = "5";
            this.col5toolStripMenuItem.Click += new System.EventHandler(this.coltoolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(897, 618);
            this.Controls.Add(this.windowSplitContainer);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(350, 490);
            this.Name = "MainForm";
            this.Text = "XPIntercom";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderSpeaker)).EndInit();
            this.windowSplitContainer.Panel1.ResumeLayout(false);
            this.windowSplitContainer.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.windowSplitContainer)).EndInit();
            this.windowSplitContainer.ResumeLayout(false);
            this.viewContainerLeft.Panel1.ResumeLayout(false);
            this.viewContainerLeft.Panel1.PerformLayout();
            this.viewContainerLeft.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.viewContainerLeft)).EndInit();
            this.viewContainerLeft.ResumeLayout(false);
            this.leftDrag.ResumeLayout(false);
            this.leftDrag.PerformLayout();
            this.viewContainerCenterRight.Panel1.ResumeLayout(false);
            this.viewContainerCenterRight.Panel1.PerformLayout();
            this.viewContainerCenterRight.Panel2.ResumeLayout(false);
            this.viewContainerCenterRight.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.viewContainerCenterRight)).EndInit();
            this.viewContainerCenterRight.ResumeLayout(false);
            this.centerDrag.ResumeLayout(false);
            this.centerDrag.PerformLayout();
            this.rightDrag.ResumeLayout(false);
            this.rightDrag.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.viewsMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
