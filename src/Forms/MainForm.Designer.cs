namespace FlowerOfLifeGenerator.Forms
{
	partial class MainForm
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
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.ToolStripLabel toolStripLabel2;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.splitContainer = new System.Windows.Forms.SplitContainer();
			this.labelOutputSize = new System.Windows.Forms.Label();
			this.pictureBox = new FlowerOfLifeGenerator.Forms.AblePictureBox();
			this.contextMenuPicBox = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.menuItemCopyImage = new System.Windows.Forms.ToolStripMenuItem();
			this.propertyGrid = new System.Windows.Forms.PropertyGrid();
			this.contextPropGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.menuItemReset = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStrip = new System.Windows.Forms.ToolStrip();
			this.buttonExport = new System.Windows.Forms.ToolStripButton();
			this.buttonExportAs = new System.Windows.Forms.ToolStripButton();
			this.buttonSaveFlower = new System.Windows.Forms.ToolStripButton();
			this.comboPresets = new System.Windows.Forms.ToolStripComboBox();
			this.buttonExploreAppDir = new System.Windows.Forms.ToolStripButton();
			this.buttonPointMap = new System.Windows.Forms.ToolStripButton();
			this.buttonResetSettings = new System.Windows.Forms.ToolStripButton();
			this.buttonOpenUserManual = new System.Windows.Forms.ToolStripButton();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
			this.splitContainer.Panel1.SuspendLayout();
			this.splitContainer.Panel2.SuspendLayout();
			this.splitContainer.SuspendLayout();
			this.contextMenuPicBox.SuspendLayout();
			this.contextPropGrid.SuspendLayout();
			this.toolStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStripLabel2
			// 
			toolStripLabel2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			toolStripLabel2.Name = "toolStripLabel2";
			toolStripLabel2.Size = new System.Drawing.Size(44, 22);
			toolStripLabel2.Text = "Presets";
			// 
			// splitContainer
			// 
			this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer.Location = new System.Drawing.Point(0, 25);
			this.splitContainer.Name = "splitContainer";
			// 
			// splitContainer.Panel1
			// 
			this.splitContainer.Panel1.Controls.Add(this.labelOutputSize);
			this.splitContainer.Panel1.Controls.Add(this.pictureBox);
			// 
			// splitContainer.Panel2
			// 
			this.splitContainer.Panel2.BackColor = System.Drawing.SystemColors.Window;
			this.splitContainer.Panel2.Controls.Add(this.propertyGrid);
			this.splitContainer.Size = new System.Drawing.Size(915, 481);
			this.splitContainer.SplitterDistance = 547;
			this.splitContainer.SplitterWidth = 5;
			this.splitContainer.TabIndex = 1;
			// 
			// labelOutputSize
			// 
			this.labelOutputSize.AutoSize = true;
			this.labelOutputSize.BackColor = System.Drawing.SystemColors.InactiveCaption;
			this.labelOutputSize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelOutputSize.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.labelOutputSize.Location = new System.Drawing.Point(0, 452);
			this.labelOutputSize.Name = "labelOutputSize";
			this.labelOutputSize.Padding = new System.Windows.Forms.Padding(6);
			this.labelOutputSize.Size = new System.Drawing.Size(105, 29);
			this.labelOutputSize.TabIndex = 5;
			this.labelOutputSize.Text = "Output Size: 0x0";
			this.labelOutputSize.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTip.SetToolTip(this.labelOutputSize, "The width and height of the bitmap.");
			// 
			// pictureBox
			// 
			this.pictureBox.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			this.pictureBox.ContextMenuStrip = this.contextMenuPicBox;
			this.pictureBox.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBox.Location = new System.Drawing.Point(0, 0);
			this.pictureBox.Name = "pictureBox";
			this.pictureBox.Size = new System.Drawing.Size(547, 481);
			this.pictureBox.TabIndex = 0;
			this.pictureBox.TabStop = false;
			// 
			// contextMenuPicBox
			// 
			this.contextMenuPicBox.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemCopyImage});
			this.contextMenuPicBox.Name = "contextMenuPicBox";
			this.contextMenuPicBox.Size = new System.Drawing.Size(174, 26);
			// 
			// menuItemCopyImage
			// 
			this.menuItemCopyImage.Name = "menuItemCopyImage";
			this.menuItemCopyImage.Size = new System.Drawing.Size(173, 22);
			this.menuItemCopyImage.Text = "Copy To Clipboard";
			this.menuItemCopyImage.Click += new System.EventHandler(this.menuItemCopyImage_Click);
			// 
			// propertyGrid
			// 
			this.propertyGrid.CategoryForeColor = System.Drawing.SystemColors.InactiveCaptionText;
			this.propertyGrid.ContextMenuStrip = this.contextPropGrid;
			this.propertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.propertyGrid.Location = new System.Drawing.Point(0, 0);
			this.propertyGrid.Name = "propertyGrid";
			this.propertyGrid.Size = new System.Drawing.Size(363, 481);
			this.propertyGrid.TabIndex = 2;
			this.propertyGrid.ToolbarVisible = false;
			this.propertyGrid.MouseClick += new System.Windows.Forms.MouseEventHandler(this.propertyGrid_MouseClick);
			// 
			// contextPropGrid
			// 
			this.contextPropGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemReset});
			this.contextPropGrid.Name = "contextPropGrid";
			this.contextPropGrid.Size = new System.Drawing.Size(103, 26);
			this.contextPropGrid.Opening += new System.ComponentModel.CancelEventHandler(this.contextPropGrid_Opening);
			// 
			// menuItemReset
			// 
			this.menuItemReset.Name = "menuItemReset";
			this.menuItemReset.Size = new System.Drawing.Size(102, 22);
			this.menuItemReset.Text = "Reset";
			this.menuItemReset.Click += new System.EventHandler(this.menuItemReset_Click);
			// 
			// toolStrip
			// 
			this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buttonExport,
            this.buttonExportAs,
            this.buttonSaveFlower,
            this.comboPresets,
            toolStripLabel2,
            this.buttonExploreAppDir,
            this.buttonPointMap,
            this.buttonResetSettings,
            this.buttonOpenUserManual});
			this.toolStrip.Location = new System.Drawing.Point(0, 0);
			this.toolStrip.Name = "toolStrip";
			this.toolStrip.Size = new System.Drawing.Size(915, 25);
			this.toolStrip.TabIndex = 2;
			this.toolStrip.Text = "toolStrip";
			// 
			// buttonExport
			// 
			this.buttonExport.Image = global::FlowerOfLifeGenerator.Properties.Resources.Save;
			this.buttonExport.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonExport.Name = "buttonExport";
			this.buttonExport.Size = new System.Drawing.Size(101, 22);
			this.buttonExport.Text = "Export &Bitmap";
			this.buttonExport.ToolTipText = "Exports the flower to an image file.\r\nIf the flower has not been previously export" +
    "ed,\r\na dialog will appear, prompting for a filename.";
			this.buttonExport.Click += new System.EventHandler(this.buttonExport_Click);
			// 
			// buttonExportAs
			// 
			this.buttonExportAs.Image = global::FlowerOfLifeGenerator.Properties.Resources.Save;
			this.buttonExportAs.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonExportAs.Name = "buttonExportAs";
			this.buttonExportAs.Size = new System.Drawing.Size(126, 22);
			this.buttonExportAs.Text = "Export &Bitmap As...";
			this.buttonExportAs.ToolTipText = "Opens up a save file dialog for exporting the flower to an image file.";
			this.buttonExportAs.Click += new System.EventHandler(this.buttonExportAs_Click);
			// 
			// buttonSaveFlower
			// 
			this.buttonSaveFlower.Image = global::FlowerOfLifeGenerator.Properties.Resources.Save;
			this.buttonSaveFlower.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonSaveFlower.Name = "buttonSaveFlower";
			this.buttonSaveFlower.Size = new System.Drawing.Size(111, 22);
			this.buttonSaveFlower.Text = "&Save As Preset...";
			this.buttonSaveFlower.ToolTipText = "Saves the flower as a .flower file, which can be edited with this application.";
			this.buttonSaveFlower.Click += new System.EventHandler(this.buttonSaveFlower_Click);
			// 
			// comboPresets
			// 
			this.comboPresets.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.comboPresets.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboPresets.Name = "comboPresets";
			this.comboPresets.Size = new System.Drawing.Size(121, 25);
			this.comboPresets.SelectedIndexChanged += new System.EventHandler(this.comboPresets_SelectedIndexChanged);
			// 
			// buttonExploreAppDir
			// 
			this.buttonExploreAppDir.Image = global::FlowerOfLifeGenerator.Properties.Resources.Folder;
			this.buttonExploreAppDir.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonExploreAppDir.Name = "buttonExploreAppDir";
			this.buttonExploreAppDir.Size = new System.Drawing.Size(105, 22);
			this.buttonExploreAppDir.Text = "&Explore Presets";
			this.buttonExploreAppDir.ToolTipText = "Opens up the application\'s startup path in explorer.\r\nThe presets loaded into the" +
    " application are kept here.";
			this.buttonExploreAppDir.Click += new System.EventHandler(this.buttonExploreAppDir_Click);
			// 
			// buttonPointMap
			// 
			this.buttonPointMap.Image = global::FlowerOfLifeGenerator.Properties.Resources.PointMap;
			this.buttonPointMap.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonPointMap.Name = "buttonPointMap";
			this.buttonPointMap.Size = new System.Drawing.Size(82, 22);
			this.buttonPointMap.Text = "&Point Map";
			this.buttonPointMap.ToolTipText = "Shows all of the center points of the flower\'s petals as text.";
			this.buttonPointMap.Click += new System.EventHandler(this.buttonPointMap_Click);
			// 
			// buttonResetSettings
			// 
			this.buttonResetSettings.Image = global::FlowerOfLifeGenerator.Properties.Resources.Reset;
			this.buttonResetSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonResetSettings.Name = "buttonResetSettings";
			this.buttonResetSettings.Size = new System.Drawing.Size(100, 22);
			this.buttonResetSettings.Text = "&Reset Settings";
			this.buttonResetSettings.ToolTipText = "Resets the application settings to its defaults.\r\nThis includes settings that do " +
    "not directly relate to the diagram.";
			this.buttonResetSettings.Click += new System.EventHandler(this.buttonResetSettings_Click);
			// 
			// buttonOpenUserManual
			// 
			this.buttonOpenUserManual.Image = global::FlowerOfLifeGenerator.Properties.Resources.Document;
			this.buttonOpenUserManual.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonOpenUserManual.Name = "buttonOpenUserManual";
			this.buttonOpenUserManual.Size = new System.Drawing.Size(93, 22);
			this.buttonOpenUserManual.Text = "&User Manual";
			this.buttonOpenUserManual.ToolTipText = "Opens \"User Manual.pdf\" in the default PDF reader application.";
			this.buttonOpenUserManual.Click += new System.EventHandler(this.buttonOpenUserManual_Click);
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(915, 506);
			this.Controls.Add(this.splitContainer);
			this.Controls.Add(this.toolStrip);
			this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Name = "MainForm";
			this.Text = "Flower Of Life Generator";
			this.splitContainer.Panel1.ResumeLayout(false);
			this.splitContainer.Panel1.PerformLayout();
			this.splitContainer.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
			this.splitContainer.ResumeLayout(false);
			this.contextMenuPicBox.ResumeLayout(false);
			this.contextPropGrid.ResumeLayout(false);
			this.toolStrip.ResumeLayout(false);
			this.toolStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.SplitContainer splitContainer;
		private System.Windows.Forms.PropertyGrid propertyGrid;
		private AblePictureBox pictureBox;
		private System.Windows.Forms.ToolStrip toolStrip;
		private System.Windows.Forms.ToolStripButton buttonExportAs;
		private System.Windows.Forms.ToolStripButton buttonExport;
		private System.Windows.Forms.ToolStripButton buttonSaveFlower;
		private System.Windows.Forms.ToolStripComboBox comboPresets;
		private System.Windows.Forms.Label labelOutputSize;
		private System.Windows.Forms.ToolStripButton buttonExploreAppDir;
		private System.Windows.Forms.ContextMenuStrip contextPropGrid;
		private System.Windows.Forms.ToolStripMenuItem menuItemReset;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.ContextMenuStrip contextMenuPicBox;
		private System.Windows.Forms.ToolStripMenuItem menuItemCopyImage;
		private System.Windows.Forms.ToolStripButton buttonOpenUserManual;
		private System.Windows.Forms.ToolStripButton buttonPointMap;
		private System.Windows.Forms.ToolStripButton buttonResetSettings;
	}
}
