namespace ImageToText
{
    partial class OcrForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OcrForm));
            this.mainMenu = new System.Windows.Forms.MenuStrip();
            this.fileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.addMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.addImageMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addFolderMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearImagesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recognizeMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.recognizeAllMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.documentMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.clearTextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveTextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modeMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.replaceModeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.appendModeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registerMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.registerMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.socialMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.productPageMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.partnerSiteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resultTextBox = new System.Windows.Forms.RichTextBox();
            this.textContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cutContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectAllContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.undoContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rightAlignContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainSplitContainer = new System.Windows.Forms.SplitContainer();
            this.thumbnailListView = new System.Windows.Forms.ListView();
            this.thumbnailImageList = new System.Windows.Forms.ImageList(this.components);
            this.previewSplitContainer = new System.Windows.Forms.SplitContainer();
            this.previewPictureBox = new System.Windows.Forms.PictureBox();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.toolStripContainer = new System.Windows.Forms.ToolStripContainer();
            this.mainToolStrip = new System.Windows.Forms.ToolStrip();
            this.addImageButton = new System.Windows.Forms.ToolStripButton();
            this.addFolderButton = new System.Windows.Forms.ToolStripButton();
            this.saveTextButton = new System.Windows.Forms.ToolStripButton();
            this.copyButton = new System.Windows.Forms.ToolStripButton();
            this.pasteButton = new System.Windows.Forms.ToolStripButton();
            this.cutButton = new System.Windows.Forms.ToolStripButton();
            this.selectAllButton = new System.Windows.Forms.ToolStripButton();
            this.undoButton = new System.Windows.Forms.ToolStripButton();
            this.trialTimer = new System.Windows.Forms.Timer(this.components);
            this.mainMenu.SuspendLayout();
            this.textContextMenu.SuspendLayout();
            this.mainSplitContainer.Panel1.SuspendLayout();
            this.mainSplitContainer.Panel2.SuspendLayout();
            this.mainSplitContainer.SuspendLayout();
            this.previewSplitContainer.Panel1.SuspendLayout();
            this.previewSplitContainer.Panel2.SuspendLayout();
            this.previewSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.previewPictureBox)).BeginInit();
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.mainToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu
            // 
            this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenu,
            this.recognizeMenu,
            this.documentMenu,
            this.modeMenu,
            this.registerMenu,
            this.helpMenu});
            this.mainMenu.Location = new System.Drawing.Point(0, 0);
            this.mainMenu.Name = ResourceStrings.jj(897649849);
            this.mainMenu.Size = new System.Drawing.Size(812, 25);
            this.mainMenu.TabIndex = 0;
            this.mainMenu.Text = ResourceStrings.jj(897649849);
            this.mainMenu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.mainMenu_ItemClicked);
            // 
            // fileMenu
            // 
            this.fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addMenu,
            this.clearImagesMenuItem,
            this.exitMenuItem});
            this.fileMenu.Name = ResourceStrings.jj(897649742);
            this.fileMenu.Size = new System.Drawing.Size(39, 21);
            this.fileMenu.Text = ResourceStrings.jj(897649770);
            // 
            // addMenu
            // 
            this.addMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addImageMenuItem,
            this.addFolderMenuItem});
            this.addMenu.Name = ResourceStrings.jj(897649761);
            this.addMenu.Size = new System.Drawing.Size(170, 22);
            this.addMenu.Text = ResourceStrings.jj(897649677);
            // 
            // addImageMenuItem
            // 
            this.addImageMenuItem.Name = ResourceStrings.jj(897649688);
            this.addImageMenuItem.Size = new System.Drawing.Size(218, 22);
            this.addImageMenuItem.Text = ResourceStrings.jj(897649727);
            this.addImageMenuItem.Click += new System.EventHandler(this.addImageMenuItem_Click);
            // 
            // addFolderMenuItem
            // 
            this.addFolderMenuItem.Name = ResourceStrings.jj(897649603);
            this.addFolderMenuItem.Size = new System.Drawing.Size(218, 22);
            this.addFolderMenuItem.Text = ResourceStrings.jj(897649662);
            this.addFolderMenuItem.Click += new System.EventHandler(this.addFolderMenuItem_Click);
            // 
            // clearImagesMenuItem
            // 
            this.clearImagesMenuItem.Name = ResourceStrings.jj(897649560);
            this.clearImagesMenuItem.Size = new System.Drawing.Size(170, 22);
            this.clearImagesMenuItem.Text = ResourceStrings.jj(897649586);
            this.clearImagesMenuItem.Click += new System.EventHandler(this.clearImagesMenuItem_Click);
            // 
            // exitMenuItem
            // 
            this.exitMenuItem.Name = ResourceStrings.jj(897649477);
            this.exitMenuItem.Size = new System.Drawing.Size(170, 22);
            this.exitMenuItem.Text = ResourceStrings.jj(897649505);
            this.exitMenuItem.Click += new System.EventHandler(this.exitMenuItem_Click);
            // 
            // recognizeMenu
            // 
            this.recognizeMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.recognizeAllMenuItem});
            this.recognizeMenu.Name = ResourceStrings.jj(897649532);
            this.recognizeMenu.Size = new System.Drawing.Size(59, 21);
            this.recognizeMenu.Text = ResourceStrings.jj(897649439);
            // 
            // recognizeAllMenuItem
            // 
            this.recognizeAllMenuItem.Name = ResourceStrings.jj(897649449);
            this.recognizeAllMenuItem.Size = new System.Drawing.Size(240, 22);
            this.recognizeAllMenuItem.Text = ResourceStrings.jj(897649349);
            this.recognizeAllMenuItem.Click += new System.EventHandler(this.recognizeAllMenuItem_Click);
            // 
            // documentMenu
            // 
            this.documentMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clearTextMenuItem,
            this.saveTextMenuItem});
            this.documentMenu.Name = ResourceStrings.jj(897649400);
            this.documentMenu.Size = new System.Drawing.Size(44, 21);
            this.documentMenu.Text = ResourceStrings.jj(897649284);
            // 
            // clearTextMenuItem
            // 
            this.clearTextMenuItem.Name = ResourceStrings.jj(897649299);
            this.clearTextMenuItem.Size = new System.Drawing.Size(106, 22);
            this.clearTextMenuItem.Text = ResourceStrings.jj(897649340);
            this.clearTextMenuItem.Click += new System.EventHandler(this.clearTextMenuItem_Click);
            // 
            // saveTextMenuItem
            // 
            this.saveTextMenuItem.Name = ResourceStrings.jj(897649224);
            this.saveTextMenuItem.Size = new System.Drawing.Size(106, 22);
            this.saveTextMenuItem.Text = ResourceStrings.jj(897649236);
            this.saveTextMenuItem.Click += new System.EventHandler(this.saveTextMenuItem_Click);
            // 
            // modeMenu
            // 
            this.modeMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.replaceModeMenuItem,
            this.appendModeMenuItem});
            this.modeMenu.Name = ResourceStrings.jj(897649251);
            this.modeMenu.Size = new System.Drawing.Size(66, 21);
            this.modeMenu.Text = ResourceStrings.jj(897649160);
            // 
            // replaceModeMenuItem
            // 
            this.replaceModeMenuItem.Checked = true;
            this.replaceModeMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.replaceModeMenuItem.Name = ResourceStrings.jj(897649179);
            this.replaceModeMenuItem.Size = new System.Drawing.Size(161, 22);
            this.replaceModeMenuItem.Text = ResourceStrings.jj(897649214);
            this.replaceModeMenuItem.Click += new System.EventHandler(this.replaceModeMenuItem_Click);
            // 
            // appendModeMenuItem
            // 
            this.appendModeMenuItem.Name = ResourceStrings.jj(897649101);
            this.appendModeMenuItem.Size = new System.Drawing.Size(161, 22);
            this.appendModeMenuItem.Text = ResourceStrings.jj(897649123);
            this.appendModeMenuItem.Click += new System.EventHandler(this.appendModeMenuItem_Click);
            // 
            // registerMenu
            // 
            this.registerMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.registerMenuItem,
            this.buyMenuItem});
            this.registerMenu.Name = ResourceStrings.jj(897649137);
            this.registerMenu.Size = new System.Drawing.Size(68, 21);
            this.registerMenu.Text = ResourceStrings.jj(897650157);
            // 
            // registerMenuItem
            // 
            this.registerMenuItem.Name = ResourceStrings.jj(897649042);
            this.registerMenuItem.Size = new System.Drawing.Size(128, 22);
            this.registerMenuItem.Text = ResourceStrings.jj(897650157);
            this.registerMenuItem.Click += new System.EventHandler(this.registerMenuItem_Click);
            // 
            // buyMenuItem
            // 
            this.buyMenuItem.Name = ResourceStrings.jj(897649074);
            this.buyMenuItem.Size = new System.Drawing.Size(128, 22);
            this.buyMenuItem.Text = ResourceStrings.jj(897650419);
            this.buyMenuItem.Click += new System.EventHandler(this.buyMenuItem_Click);
            // 
            // helpMenu
            // 
            this.helpMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.socialMenuItem,
            this.productPageMenuItem,
            this.partnerSiteMenuItem});
            this.helpMenu.Name = ResourceStrings.jj(897648988);
            this.helpMenu.Size = new System.Drawing.Size(47, 21);
            this.helpMenu.Text = ResourceStrings.jj(897649016);
            // 
            // socialMenuItem
            // 
            this.socialMenuItem.Name = ResourceStrings.jj(897649015);
            this.socialMenuItem.Size = new System.Drawing.Size(217, 22);
            this.socialMenuItem.Text = ResourceStrings.jj(897648917);
            this.socialMenuItem.Click += new System.EventHandler(this.socialMenuItem_Click);
            // 
            // productPageMenuItem
            // 
            this.productPageMenuItem.Name = ResourceStrings.jj(897648955);
            this.productPageMenuItem.Size = new System.Drawing.Size(217, 22);
            this.productPageMenuItem.Text = ResourceStrings.jj(897648855);
            this.productPageMenuItem.Click += new System.EventHandler(this.productPageMenuItem_Click);
            // 
            // partnerSiteMenuItem
            // 
            this.partnerSiteMenuItem.Name = ResourceStrings.jj(897648881);
            this.partnerSiteMenuItem.Size = new System.Drawing.Size(217, 22);
            this.partnerSiteMenuItem.Text = ResourceStrings.jj(897648786);
            this.partnerSiteMenuItem.Click += new System.EventHandler(this.partnerSiteMenuItem_Click);
            // 
            // resultTextBox
            // 
            this.resultTextBox.ContextMenuStrip = this.textContextMenu;
            this.resultTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resultTextBox.Location = new System.Drawing.Point(0, 0);
            this.resultTextBox.Name = ResourceStrings.jj(897648814);
            this.resultTextBox.Size = new System.Drawing.Size(468, 391);
            this.resultTextBox.TabIndex = 1;
            this.resultTextBox.Text = "";
            this.resultTextBox.SelectionChanged += new System.EventHandler(this.resultTextBox_SelectionChanged);
            this.resultTextBox.TextChanged += new System.EventHandler(this.resultTextBox_TextChanged);
            // 
            // textContextMenu
            // 
            this.textContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyContextMenuItem,
            this.cutContextMenuItem,
            this.deleteContextMenuItem,
            this.pasteContextMenuItem,
            this.selectAllContextMenuItem,
            this.undoContextMenuItem,
            this.rightAlignContextMenuItem});
            this.textContextMenu.Name = ResourceStrings.jj(897648829);
            this.textContextMenu.Size = new System.Drawing.Size(125, 158);
            this.textContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.textContextMenu_Opening);
            this.textContextMenu.Opened += new System.EventHandler(this.textContextMenu_Opened);
            // 
            // copyContextMenuItem
            // 
            this.copyContextMenuItem.Name = ResourceStrings.jj(897648709);
            this.copyContextMenuItem.Size = new System.Drawing.Size(124, 22);
            this.copyContextMenuItem.Text = ResourceStrings.jj(897648726);
            this.copyContextMenuItem.Click += new System.EventHandler(this.copyContextMenuItem_Click);
            // 
            // cutContextMenuItem
            // 
            this.cutContextMenuItem.Name = ResourceStrings.jj(897648749);
            this.cutContextMenuItem.Size = new System.Drawing.Size(124, 22);
            this.cutContextMenuItem.Text = ResourceStrings.jj(897648761);
            this.cutContextMenuItem.Click += new System.EventHandler(this.cutContextMenuItem_Click);
            // 
            // deleteContextMenuItem
            // 
            this.deleteContextMenuItem.Name = ResourceStrings.jj(897648759);
            this.deleteContextMenuItem.Size = new System.Drawing.Size(124, 22);
            this.deleteContextMenuItem.Text = ResourceStrings.jj(897648643);
            this.deleteContextMenuItem.Click += new System.EventHandler(this.deleteContextMenuItem_Click);
            // 
            // pasteContextMenuItem
            // 
            this.pasteContextMenuItem.Name = ResourceStrings.jj(897648665);
            this.pasteContextMenuItem.Size = new System.Drawing.Size(124, 22);
            this.pasteContextMenuItem.Text = ResourceStrings.jj(897648683);
            this.pasteContextMenuItem.Click += new System.EventHandler(this.pasteContextMenuItem_Click);
            // 
            // selectAllContextMenuItem
            // 
            this.selectAllContextMenuItem.Name = ResourceStrings.jj(897648679);
            this.selectAllContextMenuItem.Size = new System.Drawing.Size(124, 22);
            this.selectAllContextMenuItem.Text = ResourceStrings.jj(897648693);
            this.selectAllContextMenuItem.Click += new System.EventHandler(this.selectAllContextMenuItem_Click);
            // 
            // undoContextMenuItem
            // 
            this.undoContextMenuItem.Name = ResourceStrings.jj(897648581);
            this.undoContextMenuItem.Size = new System.Drawing.Size(124, 22);
            this.undoContextMenuItem.Text = ResourceStrings.jj(897648596);
            this.undoContextMenuItem.Click += new System.EventHandler(this.undoContextMenuItem_Click);
            // 
            // rightAlignContextMenuItem
            // 
            this.rightAlignContextMenuItem.Name = ResourceStrings.jj(897648609);
            this.rightAlignContextMenuItem.Size = new System.Drawing.Size(124, 22);
            this.rightAlignContextMenuItem.Text = ResourceStrings.jj(897648627);
            this.rightAlignContextMenuItem.Click += new System.EventHandler(this.rightAlignContextMenuItem_Click);
            // 
            // mainSplitContainer
            // 
            this.mainSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.mainSplitContainer.Name = ResourceStrings.jj(897648527);
            // 
            // mainSplitContainer.Panel1
            // 
            this.mainSplitContainer.Panel1.Controls.Add(this.thumbnailListView);
            // 
            // mainSplitContainer.Panel2
            // 
            this.mainSplitContainer.Panel2.Controls.Add(this.previewSplitContainer);
            this.mainSplitContainer.Size = new System.Drawing.Size(812, 391);
            this.mainSplitContainer.SplitterDistance = 101;
            this.mainSplitContainer.TabIndex = 2;
            // 
            // thumbnailListView
            // 
            this.thumbnailListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.thumbnailListView.LargeImageList = this.thumbnailImageList;
            this.thumbnailListView.Location = new System.Drawing.Point(0, 0);
            this.thumbnailListView.Name = ResourceStrings.jj(897648529);
            this.thumbnailListView.Size = new System.Drawing.Size(101, 391);
            this.thumbnailListView.TabIndex = 0;
            this.thumbnailListView.UseCompatibleStateImageBehavior = false;
            this.thumbnailListView.SelectedIndexChanged += new System.EventHandler(this.thumbnailListView_SelectedIndexChanged);
            this.thumbnailListView.Click += new System.EventHandler(this.thumbnailListView_Click);
            this.thumbnailListView.Resize += new System.EventHandler(this.thumbnailListView_Resize);
            // 
            // thumbnailImageList
            // 
            this.thumbnailImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.thumbnailImageList.ImageSize = new System.Drawing.Size(64, 64);
            this.thumbnailImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // previewSplitContainer
            // 
            this.previewSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.previewSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.previewSplitContainer.Name = ResourceStrings.jj(897648545);
            // 
            // previewSplitContainer.Panel1
            // 
            this.previewSplitContainer.Panel1.Controls.Add(this.previewPictureBox);
            // 
            // previewSplitContainer.Panel2
            // 
            this.previewSplitContainer.Panel2.Controls.Add(this.resultTextBox);
            this.previewSplitContainer.Size = new System.Drawing.Size(707, 391);
            this.previewSplitContainer.SplitterDistance = 235;
            this.previewSplitContainer.TabIndex = 0;
            // 
            // previewPictureBox
            // 
            this.previewPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.previewPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.previewPictureBox.Location = new System.Drawing.Point(0, 0);
            this.previewPictureBox.Name = ResourceStrings.jj(897650172);
            this.previewPictureBox.Size = new System.Drawing.Size(235, 391);
            this.previewPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.previewPictureBox.TabIndex = 0;
            this.previewPictureBox.TabStop = false;
            this.previewPictureBox.Click += new System.EventHandler(this.previewPictureBox_Click);
            // 
            // toolStripContainer
            // 
            // 
            // toolStripContainer.ContentPanel
            // 
            this.toolStripContainer.ContentPanel.Controls.Add(this.mainSplitContainer);
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(812, 391);
            this.toolStripContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer.Location = new System.Drawing.Point(0, 25);
            this.toolStripContainer.Name = ResourceStrings.jj(897648459);
            this.toolStripContainer.Size = new System.Drawing.Size(812, 426);
            this.toolStripContainer.TabIndex = 4;
            this.toolStripContainer.Text = ResourceStrings.jj(897648459);
            // 
            // toolStripContainer.TopToolStripPanel
            // 
            this.toolStripContainer.TopToolStripPanel.Controls.Add(this.mainToolStrip);
            // 
            // mainToolStrip
            // 
            this.mainToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.mainToolStrip.ImageScalingSize = new System.Drawing.Size(28, 28);
            this.mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addImageButton,
            this.addFolderButton,
            this.saveTextButton,
            this.copyButton,
            this.pasteButton,
            this.cutButton,
            this.selectAllButton,
            this.undoButton});
            this.mainToolStrip.Location = new System.Drawing.Point(3, 0);
            this.mainToolStrip.Name = ResourceStrings.jj(897648465);
            this.mainToolStrip.Size = new System.Drawing.Size(268, 35);
            this.mainToolStrip.TabIndex = 3;
            this.mainToolStrip.Text = ResourceStrings.jj(897648465);
            // 
            // addImageButton
            // 
            this.addImageButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.addImageButton.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.jj(897648486))));
            this.addImageButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.addImageButton.Name = ResourceStrings.jj(897648387);
            this.addImageButton.Size = new System.Drawing.Size(32, 32);
            this.addImageButton.Text = ResourceStrings.jj(897648387);
            this.addImageButton.ToolTipText = ResourceStrings.jj(897649727);
            this.addImageButton.Click += new System.EventHandler(this.addImageButton_Click);
            // 
            // addFolderButton
            // 
            this.addFolderButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.addFolderButton.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.jj(897648426))));
            this.addFolderButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.addFolderButton.Name = ResourceStrings.jj(897648439);
            this.addFolderButton.Size = new System.Drawing.Size(32, 32);
            this.addFolderButton.Text = ResourceStrings.jj(897648439);
            this.addFolderButton.ToolTipText = ResourceStrings.jj(897649662);
            this.addFolderButton.Click += new System.EventHandler(this.addFolderButton_Click);
            // 
            // saveTextButton
            // 
            this.saveTextButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.saveTextButton.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.jj(897648350))));
            this.saveTextButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveTextButton.Name = ResourceStrings.jj(897648379);
            this.saveTextButton.Size = new System.Drawing.Size(32, 32);
            this.saveTextButton.Text = ResourceStrings.jj(897649236);
            this.saveTextButton.Click += new System.EventHandler(this.saveTextButton_Click);
            // 
            // copyButton
            // 
            this.copyButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.copyButton.Enabled = false;
            this.copyButton.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.jj(897648258))));
            this.copyButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.copyButton.Name = ResourceStrings.jj(897648290);
            this.copyButton.Size = new System.Drawing.Size(32, 32);
            this.copyButton.Text = ResourceStrings.jj(897648200);
            this.copyButton.ToolTipText = ResourceStrings.jj(897648726);
            this.copyButton.Click += new System.EventHandler(this.copyButton_Click);
            // 
            // pasteButton
            // 
            this.pasteButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.pasteButton.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.jj(897648211))));
            this.pasteButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pasteButton.Name = ResourceStrings.jj(897648240);
            this.pasteButton.Size = new System.Drawing.Size(32, 32);
            this.pasteButton.Text = ResourceStrings.jj(897648159);
            this.pasteButton.ToolTipText = ResourceStrings.jj(897648683);
            this.pasteButton.Click += new System.EventHandler(this.pasteButton_Click);
            // 
            // cutButton
            // 
            this.cutButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cutButton.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.jj(897648166))));
            this.cutButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cutButton.Name = ResourceStrings.jj(897648065);
            this.cutButton.Size = new System.Drawing.Size(32, 32);
            this.cutButton.Text = ResourceStrings.jj(897648761);
            this.cutButton.Click += new System.EventHandler(this.cutButton_Click);
            // 
            // selectAllButton
            // 
            this.selectAllButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.selectAllButton.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.jj(897648110))));
            this.selectAllButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.selectAllButton.Name = ResourceStrings.jj(897648003);
            this.selectAllButton.Size = new System.Drawing.Size(32, 32);
            this.selectAllButton.Text = ResourceStrings.jj(897648693);
            this.selectAllButton.Click += new System.EventHandler(this.selectAllButton_Click);
            // 
            // undoButton
            // 
            this.undoButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.undoButton.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.jj(897648034))));
            this.undoButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.undoButton.Name = ResourceStrings.jj(897647938);
            this.undoButton.Size = new System.Drawing.Size(32, 32);
            this.undoButton.Text = ResourceStrings.jj(897647976);
            this.undoButton.Click += new System.EventHandler(this.undoButton_Click);
            // 
            // trialTimer
            // 
            this.trialTimer.Tick += new System.EventHandler(this.trialTimer_Tick);
            // 
            // OcrForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(812, 451);
            this.Controls.Add(this.toolStripContainer);
            this.Controls.Add(this.mainMenu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(ResourceStrings.jj(897650121))));
            this.MainMenuStrip = this.mainMenu;
            this.Name = ResourceStrings.jj(897647975);
            this.Text = ResourceStrings.jj(897647987);
            this.Load += new System.EventHandler(this.OcrForm_Load);
            this.mainMenu.ResumeLayout(false);
            this.mainMenu.PerformLayout();
            this.textContextMenu.ResumeLayout(false);
            this.mainSplitContainer.Panel1.ResumeLayout(false);
            this.mainSplitContainer.Panel2.ResumeLayout(false);
            this.mainSplitContainer.ResumeLayout(false);
            this.previewSplitContainer.Panel1.ResumeLayout(false);
            this.previewSplitContainer.Panel2.ResumeLayout(false);
            this.previewSplitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.previewPictureBox)).EndInit();
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer.TopToolStripPanel.PerformLayout();
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.mainToolStrip.ResumeLayout(false);
            this.mainToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip mainMenu;
        private System.Windows.Forms.ToolStripMenuItem fileMenu;
        private System.Windows.Forms.ToolStripMenuItem addMenu;
        private System.Windows.Forms.ToolStripMenuItem addImageMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addFolderMenuItem;
        private System.Windows.Forms.RichTextBox resultTextBox;
        private System.Windows.Forms.SplitContainer mainSplitContainer;
        private System.Windows.Forms.ImageList thumbnailImageList;
        private System.Windows.Forms.ListView thumbnailListView;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.ToolStripMenuItem recognizeMenu;
        private System.Windows.Forms.ToolStripMenuItem recognizeAllMenuItem;
        private System.Windows.Forms.ToolStripMenuItem documentMenu;
        private System.Windows.Forms.ToolStripMenuItem clearTextMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveTextMenuItem;
        private System.Windows.Forms.ToolStripMenuItem registerMenu;
        private System.Windows.Forms.ToolStripMenuItem registerMenuItem;
        private System.Windows.Forms.ToolStripMenuItem buyMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpMenu;
        private System.Windows.Forms.ToolStripMenuItem socialMenuItem;
        private System.Windows.Forms.ToolStripMenuItem productPageMenuItem;
        private System.Windows.Forms.ToolStripMenuItem partnerSiteMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearImagesMenuItem;
        private System.Windows.Forms.ToolStripMenuItem modeMenu;
        private System.Windows.Forms.ToolStripMenuItem replaceModeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem appendModeMenuItem;
        private System.Windows.Forms.ContextMenuStrip textContextMenu;
        private System.Windows.Forms.ToolStripMenuItem copyContextMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cutContextMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteContextMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteContextMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectAllContextMenuItem;
        private System.Windows.Forms.ToolStripMenuItem undoContextMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rightAlignContextMenuItem;
        private System.Windows.Forms.SplitContainer previewSplitContainer;
        private System.Windows.Forms.PictureBox previewPictureBox;
        private System.Windows.Forms.ToolStripContainer toolStripContainer;
        private System.Windows.Forms.ToolStrip mainToolStrip;
        private System.Windows.Forms.ToolStripButton addImageButton;
        private System.Windows.Forms.ToolStripButton addFolderButton;
        private System.Windows.Forms.ToolStripButton saveTextButton;
        private System.Windows.Forms.ToolStripButton copyButton;
        private System.Windows.Forms.ToolStripButton pasteButton;
        private System.Windows.Forms.ToolStripButton cutButton;
        private System.Windows.Forms.ToolStripButton selectAllButton;
        private System.Windows.Forms.ToolStripButton undoButton;
        private System.Windows.Forms.ToolStripMenuItem exitMenuItem;
        private System.Windows.Forms.Timer trialTimer;
    }
}
