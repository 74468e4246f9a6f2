namespace HexViewerTest {

    partial class MainForm {

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.btnFont = new System.Windows.Forms.Button();
            this.cmbBlkWidth = new System.Windows.Forms.ComboBox();
            this.mainToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.cmbAdrWidth = new System.Windows.Forms.ComboBox();
            this.cmbSepWidth = new System.Windows.Forms.ComboBox();
            this.cmbGapWidth = new System.Windows.Forms.ComboBox();
            this.numLineBytes = new System.Windows.Forms.NumericUpDown();
            this.chkUpperCase = new System.Windows.Forms.CheckBox();
            this.cmbBorderStyle = new System.Windows.Forms.ComboBox();
            this.numBufSize = new System.Windows.Forms.NumericUpDown();
            this.chkHotTrack = new System.Windows.Forms.CheckBox();
            this.chkEnableContextMenu = new System.Windows.Forms.CheckBox();
            this.chkShowAddress = new System.Windows.Forms.CheckBox();
            this.chkShowTextBlock = new System.Windows.Forms.CheckBox();
            this.chkShowPadding = new System.Windows.Forms.CheckBox();
            this.chkEnabled = new System.Windows.Forms.CheckBox();
            this.chkShowEmptyAddress = new System.Windows.Forms.CheckBox();
            this.mainStatusBar = new System.Windows.Forms.StatusStrip();
            this.statusLabelEvent = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusLabelEventText = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblAdrWidth = new System.Windows.Forms.Label();
            this.lblSepWidth = new System.Windows.Forms.Label();
            this.lblGapWidth = new System.Windows.Forms.Label();
            this.lblBlkWidth = new System.Windows.Forms.Label();
            this.lblLineBytes = new System.Windows.Forms.Label();
            this.lblBufSize = new System.Windows.Forms.Label();
            this.hexViewer = new cybero.Controls.HexViewer();
            this.grpPadding = new System.Windows.Forms.GroupBox();
            this.lblPaddingRight = new System.Windows.Forms.Label();
            this.lblPaddingBottom = new System.Windows.Forms.Label();
            this.numPaddingRight = new System.Windows.Forms.NumericUpDown();
            this.numPaddingBottom = new System.Windows.Forms.NumericUpDown();
            this.lblPaddingLeft = new System.Windows.Forms.Label();
            this.lblPaddingTop = new System.Windows.Forms.Label();
            this.numPaddingLeft = new System.Windows.Forms.NumericUpDown();
            this.numPaddingTop = new System.Windows.Forms.NumericUpDown();
            this.btnHotTrack = new cybero.Controls.ColorButton();
            this.btnBackground = new cybero.Controls.ColorButton();
            this.btnForeground = new cybero.Controls.ColorButton();
            ((System.ComponentModel.ISupportInitialize)(this.numLineBytes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBufSize)).BeginInit();
            this.mainStatusBar.SuspendLayout();
            this.grpPadding.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPaddingRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPaddingBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPaddingLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPaddingTop)).BeginInit();
            this.SuspendLayout();
            // 
            // btnFont
            // 
            this.btnFont.Location = new System.Drawing.Point(12, 12);
            this.btnFont.Name = "btnFont";
            this.btnFont.Size = new System.Drawing.Size(100, 23);
            this.btnFont.TabIndex = 1;
            this.btnFont.Text = "Font";
            this.mainToolTip.SetToolTip(this.btnFont, "Change current font.");
            this.btnFont.UseVisualStyleBackColor = true;
            this.btnFont.Click += new System.EventHandler(this.btnFont_Click);
            // 
            // cmbBlkWidth
            // 
            this.cmbBlkWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBlkWidth.FormattingEnabled = true;
            this.cmbBlkWidth.Location = new System.Drawing.Point(216, 101);
            this.cmbBlkWidth.Name = "cmbBlkWidth";
            this.cmbBlkWidth.Size = new System.Drawing.Size(100, 21);
            this.cmbBlkWidth.TabIndex = 13;
            this.mainToolTip.SetToolTip(this.cmbBlkWidth, "Select a block width.");
            this.cmbBlkWidth.SelectedIndexChanged += new System.EventHandler(this.cmbBlkWidth_SelectedIndexChanged);
            // 
            // cmbAdrWidth
            // 
            this.cmbAdrWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdrWidth.FormattingEnabled = true;
            this.cmbAdrWidth.Location = new System.Drawing.Point(216, 14);
            this.cmbAdrWidth.Name = "cmbAdrWidth";
            this.cmbAdrWidth.Size = new System.Drawing.Size(100, 21);
            this.cmbAdrWidth.TabIndex = 7;
            this.mainToolTip.SetToolTip(this.cmbAdrWidth, "Select an address width.");
            this.cmbAdrWidth.SelectedIndexChanged += new System.EventHandler(this.cmbAdrWidth_SelectedIndexChanged);
            // 
            // cmbSepWidth
            // 
            this.cmbSepWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSepWidth.FormattingEnabled = true;
            this.cmbSepWidth.Location = new System.Drawing.Point(216, 43);
            this.cmbSepWidth.Name = "cmbSepWidth";
            this.cmbSepWidth.Size = new System.Drawing.Size(100, 21);
            this.cmbSepWidth.TabIndex = 9;
            this.mainToolTip.SetToolTip(this.cmbSepWidth, "Select a separator width.");
            this.cmbSepWidth.SelectedIndexChanged += new System.EventHandler(this.cmbSepWidth_SelectedIndexChanged);
            // 
            // cmbGapWidth
            // 
            this.cmbGapWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGapWidth.FormattingEnabled = true;
            this.cmbGapWidth.Location = new System.Drawing.Point(216, 72);
            this.cmbGapWidth.Name = "cmbGapWidth";
            this.cmbGapWidth.Size = new System.Drawing.Size(100, 21);
            this.cmbGapWidth.TabIndex = 11;
            this.mainToolTip.SetToolTip(this.cmbGapWidth, "Select a gap width.");
            this.cmbGapWidth.SelectedIndexChanged += new System.EventHandler(this.cmbGapWidth_SelectedIndexChanged);
            // 
            // numLineBytes
            // 
            this.numLineBytes.Location = new System.Drawing.Point(216, 129);
            this.numLineBytes.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            this.numLineBytes.Name = "numLineBytes";
            this.numLineBytes.Size = new System.Drawing.Size(100, 20);
            this.numLineBytes.TabIndex = 15;
            this.mainToolTip.SetToolTip(this.numLineBytes, "Provide a number of bytes per line.");
            this.numLineBytes.ValueChanged += new System.EventHandler(this.numLineBytes_ValueChanged);
            // 
            // chkUpperCase
            // 
            this.chkUpperCase.AutoSize = true;
            this.chkUpperCase.Location = new System.Drawing.Point(454, 100);
            this.chkUpperCase.Name = "chkUpperCase";
            this.chkUpperCase.Size = new System.Drawing.Size(82, 17);
            this.chkUpperCase.TabIndex = 23;
            this.chkUpperCase.Text = "Upper Case";
            this.mainToolTip.SetToolTip(this.chkUpperCase, "Check to use capital letters.");
            this.chkUpperCase.UseVisualStyleBackColor = true;
            this.chkUpperCase.CheckedChanged += new System.EventHandler(this.chkUpperCase_CheckedChanged);
            // 
            // cmbBorderStyle
            // 
            this.cmbBorderStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBorderStyle.FormattingEnabled = true;
            this.cmbBorderStyle.Location = new System.Drawing.Point(12, 128);
            this.cmbBorderStyle.Name = "cmbBorderStyle";
            this.cmbBorderStyle.Size = new System.Drawing.Size(100, 21);
            this.cmbBorderStyle.TabIndex = 5;
            this.mainToolTip.SetToolTip(this.cmbBorderStyle, "Change current border style.");
            this.cmbBorderStyle.SelectedIndexChanged += new System.EventHandler(this.cmbBorderStyle_SelectedIndexChanged);
            // 
            // numBufSize
            // 
            this.numBufSize.Location = new System.Drawing.Point(216, 159);
            this.numBufSize.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            this.numBufSize.Name = "numBufSize";
            this.numBufSize.Size = new System.Drawing.Size(100, 20);
            this.numBufSize.TabIndex = 17;
            this.mainToolTip.SetToolTip(this.numBufSize, "Provide the number of bytes in the buffer.");
            this.numBufSize.ValueChanged += new System.EventHandler(this.numBufSize_ValueChanged);
            // 
            // chkHotTrack
            // 
            this.chkHotTrack.AutoSize = true;
            this.chkHotTrack.Location = new System.Drawing.Point(454, 121);
            this.chkHotTrack.Name = "chkHotTrack";
            this.chkHotTrack.Size = new System.Drawing.Size(93, 17);
            this.chkHotTrack.TabIndex = 24;
            this.chkHotTrack.Text = "Use HotTrack";
            this.mainToolTip.SetToolTip(this.chkHotTrack, "Check to use hot track.");
            this.chkHotTrack.UseVisualStyleBackColor = true;
            this.chkHotTrack.CheckedChanged += new System.EventHandler(this.chkHotTrack_CheckedChanged);
            // 
            // chkEnableContextMenu
            // 
            this.chkEnableContextMenu.AutoSize = true;
            this.chkEnableContextMenu.Location = new System.Drawing.Point(454, 142);
            this.chkEnableContextMenu.Name = "chkEnableContextMenu";
            this.chkEnableContextMenu.Size = new System.Drawing.Size(89, 17);
            this.chkEnableContextMenu.TabIndex = 25;
            this.chkEnableContextMenu.Text = "Enable Menu";
            this.mainToolTip.SetToolTip(this.chkEnableContextMenu, "Check to enable context menu.");
            this.chkEnableContextMenu.UseVisualStyleBackColor = true;
            this.chkEnableContextMenu.CheckedChanged += new System.EventHandler(this.chkEnableContextMenu_CheckedChanged);
            // 
            // chkShowAddress
            // 
            this.chkShowAddress.AutoSize = true;
            this.chkShowAddress.Location = new System.Drawing.Point(322, 100);
            this.chkShowAddress.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.chkShowAddress.Name = "chkShowAddress";
            this.chkShowAddress.Size = new System.Drawing.Size(94, 17);
            this.chkShowAddress.TabIndex = 19;
            this.chkShowAddress.Text = "Show Address";
            this.mainToolTip.SetToolTip(this.chkShowAddress, "Check to show address block.");
            this.chkShowAddress.UseVisualStyleBackColor = true;
            this.chkShowAddress.CheckedChanged += new System.EventHandler(this.chkShowAddress_CheckedChanged);
            // 
            // chkShowTextBlock
            // 
            this.chkShowTextBlock.AutoSize = true;
            this.chkShowTextBlock.Location = new System.Drawing.Point(322, 142);
            this.chkShowTextBlock.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.chkShowTextBlock.Name = "chkShowTextBlock";
            this.chkShowTextBlock.Size = new System.Drawing.Size(107, 17);
            this.chkShowTextBlock.TabIndex = 21;
            this.chkShowTextBlock.Text = "Show Text Block";
            this.mainToolTip.SetToolTip(this.chkShowTextBlock, "Check to show text block.");
            this.chkShowTextBlock.UseVisualStyleBackColor = true;
            this.chkShowTextBlock.CheckedChanged += new System.EventHandler(this.chkShowTextBlock_CheckedChanged);
            // 
            // chkShowPadding
            // 
            this.chkShowPadding.AutoSize = true;
            this.chkShowPadding.Location = new System.Drawing.Point(322, 163);
            this.chkShowPadding.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.chkShowPadding.Name = "chkShowPadding";
            this.chkShowPadding.Size = new System.Drawing.Size(119, 17);
            this.chkShowPadding.TabIndex = 22;
            this.chkShowPadding.Text = "Show Byte Padding";
            this.mainToolTip.SetToolTip(this.chkShowPadding, "Check to show byte padding at last line.");
            this.chkShowPadding.UseVisualStyleBackColor = true;
            this.chkShowPadding.CheckedChanged += new System.EventHandler(this.chkShowPadding_CheckedChanged);
            // 
            // chkEnabled
            // 
            this.chkEnabled.AutoSize = true;
            this.chkEnabled.Location = new System.Drawing.Point(454, 163);
            this.chkEnabled.Name = "chkEnabled";
            this.chkEnabled.Size = new System.Drawing.Size(101, 17);
            this.chkEnabled.TabIndex = 26;
            this.chkEnabled.Text = "Enabled Control";
            this.mainToolTip.SetToolTip(this.chkEnabled, "Check to enable control.");
            this.chkEnabled.UseVisualStyleBackColor = true;
            this.chkEnabled.CheckedChanged += new System.EventHandler(this.chkEnabled_CheckedChanged);
            // 
            // chkShowEmptyAddress
            // 
            this.chkShowEmptyAddress.AutoSize = true;
            this.chkShowEmptyAddress.Location = new System.Drawing.Point(322, 121);
            this.chkShowEmptyAddress.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.chkShowEmptyAddress.Name = "chkShowEmptyAddress";
            this.chkShowEmptyAddress.Size = new System.Drawing.Size(126, 17);
            this.chkShowEmptyAddress.TabIndex = 20;
            this.chkShowEmptyAddress.Text = "Show Empty Address";
            this.mainToolTip.SetToolTip(this.chkShowEmptyAddress, "Check to show address block even if buffer is empty.");
            this.chkShowEmptyAddress.UseVisualStyleBackColor = true;
            this.chkShowEmptyAddress.CheckedChanged += new System.EventHandler(this.chkShowEmptyAddress_CheckedChanged);
            // 
            // mainStatusBar
            // 
            this.mainStatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.statusLabelEvent,
                this.statusLabelEventText});
            this.mainStatusBar.Location = new System.Drawing.Point(0, 440);
            this.mainStatusBar.Name = "mainStatusBar";
            this.mainStatusBar.Size = new System.Drawing.Size(564, 22);
            this.mainStatusBar.TabIndex = 27;
            // 
            // statusLabelEvent
            // 
            this.statusLabelEvent.AutoSize = false;
            this.statusLabelEvent.Name = "statusLabelEvent";
            this.statusLabelEvent.Size = new System.Drawing.Size(50, 17);
            this.statusLabelEvent.Text = "Event:";
            this.statusLabelEvent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // statusLabelEventText
            // 
            this.statusLabelEventText.Name = "statusLabelEventText";
            this.statusLabelEventText.Size = new System.Drawing.Size(22, 17);
            this.statusLabelEventText.Text = "???";
            // 
            // lblAdrWidth
            // 
            this.lblAdrWidth.AutoSize = true;
            this.lblAdrWidth.Location = new System.Drawing.Point(125, 17);
            this.lblAdrWidth.Margin = new System.Windows.Forms.Padding(10, 0, 3, 0);
            this.lblAdrWidth.Name = "lblAdrWidth";
            this.lblAdrWidth.Size = new System.Drawing.Size(76, 13);
            this.lblAdrWidth.TabIndex = 6;
            this.lblAdrWidth.Text = "Address Width";
            // 
            // lblSepWidth
            // 
            this.lblSepWidth.AutoSize = true;
            this.lblSepWidth.Location = new System.Drawing.Point(125, 46);
            this.lblSepWidth.Margin = new System.Windows.Forms.Padding(10, 0, 3, 0);
            this.lblSepWidth.Name = "lblSepWidth";
            this.lblSepWidth.Size = new System.Drawing.Size(84, 13);
            this.lblSepWidth.TabIndex = 8;
            this.lblSepWidth.Text = "Separator Width";
            // 
            // lblGapWidth
            // 
            this.lblGapWidth.AutoSize = true;
            this.lblGapWidth.Location = new System.Drawing.Point(125, 75);
            this.lblGapWidth.Margin = new System.Windows.Forms.Padding(10, 0, 3, 0);
            this.lblGapWidth.Name = "lblGapWidth";
            this.lblGapWidth.Size = new System.Drawing.Size(58, 13);
            this.lblGapWidth.TabIndex = 10;
            this.lblGapWidth.Text = "Gap Width";
            // 
            // lblBlkWidth
            // 
            this.lblBlkWidth.AutoSize = true;
            this.lblBlkWidth.Location = new System.Drawing.Point(125, 104);
            this.lblBlkWidth.Margin = new System.Windows.Forms.Padding(10, 0, 3, 0);
            this.lblBlkWidth.Name = "lblBlkWidth";
            this.lblBlkWidth.Size = new System.Drawing.Size(65, 13);
            this.lblBlkWidth.TabIndex = 12;
            this.lblBlkWidth.Text = "Block Width";
            // 
            // lblLineBytes
            // 
            this.lblLineBytes.AutoSize = true;
            this.lblLineBytes.Location = new System.Drawing.Point(125, 131);
            this.lblLineBytes.Margin = new System.Windows.Forms.Padding(10, 0, 3, 0);
            this.lblLineBytes.Name = "lblLineBytes";
            this.lblLineBytes.Size = new System.Drawing.Size(56, 13);
            this.lblLineBytes.TabIndex = 14;
            this.lblLineBytes.Text = "Line Bytes";
            // 
            // lblBufSize
            // 
            this.lblBufSize.AutoSize = true;
            this.lblBufSize.Location = new System.Drawing.Point(125, 161);
            this.lblBufSize.Margin = new System.Windows.Forms.Padding(10, 0, 3, 0);
            this.lblBufSize.Name = "lblBufSize";
            this.lblBufSize.Size = new System.Drawing.Size(58, 13);
            this.lblBufSize.TabIndex = 16;
            this.lblBufSize.Text = "Buffer Size";
            // 
            // hexViewer
            // 
            this.hexViewer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.hexViewer.BackColor = System.Drawing.SystemColors.Window;
            this.hexViewer.Font = new System.Drawing.Font("Courier New", 10F);
            this.hexViewer.ForeColor = System.Drawing.SystemColors.WindowText;
            this.hexViewer.Location = new System.Drawing.Point(12, 187);
            this.hexViewer.Name = "hexViewer";
            this.hexViewer.Size = new System.Drawing.Size(540, 250);
            this.hexViewer.TabIndex = 0;
            this.hexViewer.BufferChanged += new System.EventHandler<System.EventArgs>(this.hexViewer_BufferChanged);
            this.hexViewer.ShowPaddingChanged += new System.EventHandler<System.EventArgs>(this.hexViewer_ShowPaddingChanged);
            this.hexViewer.BlockWidthChanged += new System.EventHandler<System.EventArgs>(this.hexViewer_BlockWidthChanged);
            this.hexViewer.ShowAddressChanged += new System.EventHandler<System.EventArgs>(this.hexViewer_ShowAddressChanged);
            this.hexViewer.BorderStyleChanged += new System.EventHandler<System.EventArgs>(this.hexViewer_BorderStyleChanged);
            this.hexViewer.AddressWidthChanged += new System.EventHandler<System.EventArgs>(this.hexViewer_AddressWidthChanged);
            this.hexViewer.ContextMenuEnabledChanged += new System.EventHandler<System.EventArgs>(this.hexViewer_ContextMenuEnabledChanged);
            this.hexViewer.HotTrackChanged += new System.EventHandler<System.EventArgs>(this.hexViewer_HotTrackChanged);
            this.hexViewer.ShowEmptyAddressChanged += new System.EventHandler<System.EventArgs>(this.hexViewer_ShowEmptyAddressChanged);
            this.hexViewer.UpperCaseChanged += new System.EventHandler<System.EventArgs>(this.hexViewer_UpperCaseChanged);
            this.hexViewer.PaddingChanged += new System.EventHandler(this.hexViewer_PaddingChanged);
            this.hexViewer.BytesPerLineChanged += new System.EventHandler<System.EventArgs>(this.hexViewer_BytesPerLineChanged);
            this.hexViewer.HotTrackColorChanged += new System.EventHandler<System.EventArgs>(this.hexViewer_HotTrackColorChanged);
            this.hexViewer.GapWidthChanged += new System.EventHandler<System.EventArgs>(this.hexViewer_GapWidthChanged);
            this.hexViewer.BackColorChanged += new System.EventHandler(this.hexViewer_BackColorChanged);
            this.hexViewer.ShowTextBlockChanged += new System.EventHandler<System.EventArgs>(this.hexViewer_ShowTextBlockChanged);
            this.hexViewer.SeparatorWidthChanged += new System.EventHandler<System.EventArgs>(this.hexViewer_SeparatorWidthChanged);
            this.hexViewer.FontChanged += new System.EventHandler(this.hexViewer_FontChanged);
            this.hexViewer.ForeColorChanged += new System.EventHandler(this.hexViewer_ForeColorChanged);
            // 
            // grpPadding
            // 
            this.grpPadding.Controls.Add(this.lblPaddingRight);
            this.grpPadding.Controls.Add(this.lblPaddingBottom);
            this.grpPadding.Controls.Add(this.numPaddingRight);
            this.grpPadding.Controls.Add(this.numPaddingBottom);
            this.grpPadding.Controls.Add(this.lblPaddingLeft);
            this.grpPadding.Controls.Add(this.lblPaddingTop);
            this.grpPadding.Controls.Add(this.numPaddingLeft);
            this.grpPadding.Controls.Add(this.numPaddingTop);
            this.grpPadding.Location = new System.Drawing.Point(322, 12);
            this.grpPadding.Name = "grpPadding";
            this.grpPadding.Size = new System.Drawing.Size(230, 81);
            this.grpPadding.TabIndex = 18;
            this.grpPadding.TabStop = false;
            this.grpPadding.Text = "Display Padding";
            // 
            // lblPaddingRight
            // 
            this.lblPaddingRight.AutoSize = true;
            this.lblPaddingRight.Location = new System.Drawing.Point(117, 50);
            this.lblPaddingRight.Name = "lblPaddingRight";
            this.lblPaddingRight.Size = new System.Drawing.Size(32, 13);
            this.lblPaddingRight.TabIndex = 6;
            this.lblPaddingRight.Text = "Right";
            // 
            // lblPaddingBottom
            // 
            this.lblPaddingBottom.AutoSize = true;
            this.lblPaddingBottom.Location = new System.Drawing.Point(116, 24);
            this.lblPaddingBottom.Name = "lblPaddingBottom";
            this.lblPaddingBottom.Size = new System.Drawing.Size(40, 13);
            this.lblPaddingBottom.TabIndex = 2;
            this.lblPaddingBottom.Text = "Bottom";
            // 
            // numPaddingRight
            // 
            this.numPaddingRight.Location = new System.Drawing.Point(163, 48);
            this.numPaddingRight.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numPaddingRight.Name = "numPaddingRight";
            this.numPaddingRight.Size = new System.Drawing.Size(59, 20);
            this.numPaddingRight.TabIndex = 7;
            this.numPaddingRight.ValueChanged += new System.EventHandler(this.numPadding_ValueChanged);
            // 
            // numPaddingBottom
            // 
            this.numPaddingBottom.Location = new System.Drawing.Point(162, 22);
            this.numPaddingBottom.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numPaddingBottom.Name = "numPaddingBottom";
            this.numPaddingBottom.Size = new System.Drawing.Size(60, 20);
            this.numPaddingBottom.TabIndex = 3;
            this.numPaddingBottom.ValueChanged += new System.EventHandler(this.numPadding_ValueChanged);
            // 
            // lblPaddingLeft
            // 
            this.lblPaddingLeft.AutoSize = true;
            this.lblPaddingLeft.Location = new System.Drawing.Point(6, 50);
            this.lblPaddingLeft.Name = "lblPaddingLeft";
            this.lblPaddingLeft.Size = new System.Drawing.Size(25, 13);
            this.lblPaddingLeft.TabIndex = 4;
            this.lblPaddingLeft.Text = "Left";
            // 
            // lblPaddingTop
            // 
            this.lblPaddingTop.AutoSize = true;
            this.lblPaddingTop.Location = new System.Drawing.Point(6, 24);
            this.lblPaddingTop.Name = "lblPaddingTop";
            this.lblPaddingTop.Size = new System.Drawing.Size(26, 13);
            this.lblPaddingTop.TabIndex = 0;
            this.lblPaddingTop.Text = "Top";
            // 
            // numPaddingLeft
            // 
            this.numPaddingLeft.Location = new System.Drawing.Point(52, 48);
            this.numPaddingLeft.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numPaddingLeft.Name = "numPaddingLeft";
            this.numPaddingLeft.Size = new System.Drawing.Size(60, 20);
            this.numPaddingLeft.TabIndex = 5;
            this.numPaddingLeft.ValueChanged += new System.EventHandler(this.numPadding_ValueChanged);
            // 
            // numPaddingTop
            // 
            this.numPaddingTop.Location = new System.Drawing.Point(52, 22);
            this.numPaddingTop.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numPaddingTop.Name = "numPaddingTop";
            this.numPaddingTop.Size = new System.Drawing.Size(60, 20);
            this.numPaddingTop.TabIndex = 1;
            this.numPaddingTop.ValueChanged += new System.EventHandler(this.numPadding_ValueChanged);
            // 
            // btnHotTrack
            // 
            this.btnHotTrack.Border = true;
            this.btnHotTrack.Color = System.Drawing.Color.White;
            this.btnHotTrack.Location = new System.Drawing.Point(12, 99);
            this.btnHotTrack.Name = "btnHotTrack";
            this.btnHotTrack.Padding = new System.Windows.Forms.Padding(5);
            this.btnHotTrack.Size = new System.Drawing.Size(100, 23);
            this.btnHotTrack.TabIndex = 4;
            this.btnHotTrack.Text = "HotTrack";
            this.mainToolTip.SetToolTip(this.btnHotTrack, "Change current HotTrack color.");
            this.btnHotTrack.UseVisualStyleBackColor = true;
            this.btnHotTrack.Click += new System.EventHandler(this.btnHotTrack_Click);
            // 
            // btnBackground
            // 
            this.btnBackground.Border = true;
            this.btnBackground.Color = System.Drawing.Color.White;
            this.btnBackground.Location = new System.Drawing.Point(12, 70);
            this.btnBackground.Name = "btnBackground";
            this.btnBackground.Padding = new System.Windows.Forms.Padding(5);
            this.btnBackground.Size = new System.Drawing.Size(100, 23);
            this.btnBackground.TabIndex = 3;
            this.btnBackground.Text = "Background";
            this.mainToolTip.SetToolTip(this.btnBackground, "Change current background color.");
            this.btnBackground.UseVisualStyleBackColor = true;
            this.btnBackground.Click += new System.EventHandler(this.btnBackground_Click);
            // 
            // btnForeground
            // 
            this.btnForeground.Border = true;
            this.btnForeground.Color = System.Drawing.Color.White;
            this.btnForeground.Location = new System.Drawing.Point(12, 41);
            this.btnForeground.Name = "btnForeground";
            this.btnForeground.Padding = new System.Windows.Forms.Padding(5);
            this.btnForeground.Size = new System.Drawing.Size(100, 23);
            this.btnForeground.TabIndex = 2;
            this.btnForeground.Text = "Foreground";
            this.mainToolTip.SetToolTip(this.btnForeground, "Change current foreground color.");
            this.btnForeground.UseVisualStyleBackColor = true;
            this.btnForeground.Click += new System.EventHandler(this.btnForeground_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(564, 462);
            this.Controls.Add(this.chkShowEmptyAddress);
            this.Controls.Add(this.btnHotTrack);
            this.Controls.Add(this.grpPadding);
            this.Controls.Add(this.lblBufSize);
            this.Controls.Add(this.lblLineBytes);
            this.Controls.Add(this.lblBlkWidth);
            this.Controls.Add(this.lblGapWidth);
            this.Controls.Add(this.lblSepWidth);
            this.Controls.Add(this.lblAdrWidth);
            this.Controls.Add(this.mainStatusBar);
            this.Controls.Add(this.btnBackground);
            this.Controls.Add(this.btnForeground);
            this.Controls.Add(this.numBufSize);
            this.Controls.Add(this.chkEnabled);
            this.Controls.Add(this.chkEnableContextMenu);
            this.Controls.Add(this.chkHotTrack);
            this.Controls.Add(this.chkShowPadding);
            this.Controls.Add(this.chkShowTextBlock);
            this.Controls.Add(this.chkShowAddress);
            this.Controls.Add(this.chkUpperCase);
            this.Controls.Add(this.numLineBytes);
            this.Controls.Add(this.cmbBorderStyle);
            this.Controls.Add(this.cmbGapWidth);
            this.Controls.Add(this.cmbSepWidth);
            this.Controls.Add(this.cmbAdrWidth);
            this.Controls.Add(this.cmbBlkWidth);
            this.Controls.Add(this.btnFont);
            this.Controls.Add(this.hexViewer);
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.Text = "Hex Viewer - Tester";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.MainForm_HelpButtonClicked);
            ((System.ComponentModel.ISupportInitialize)(this.numLineBytes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBufSize)).EndInit();
            this.mainStatusBar.ResumeLayout(false);
            this.mainStatusBar.PerformLayout();
            this.grpPadding.ResumeLayout(false);
            this.grpPadding.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPaddingRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPaddingBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPaddingLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPaddingTop)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private cybero.Controls.HexViewer hexViewer;
        private System.Windows.Forms.Button btnFont;
        private System.Windows.Forms.ToolTip mainToolTip;
        private System.Windows.Forms.ComboBox cmbBlkWidth;
        private System.Windows.Forms.ComboBox cmbAdrWidth;
        private System.Windows.Forms.ComboBox cmbSepWidth;
        private System.Windows.Forms.ComboBox cmbGapWidth;
        private System.Windows.Forms.NumericUpDown numLineBytes;
        private System.Windows.Forms.CheckBox chkUpperCase;
        private System.Windows.Forms.ComboBox cmbBorderStyle;
        private System.Windows.Forms.NumericUpDown numBufSize;
        private cybero.Controls.ColorButton btnForeground;
        private cybero.Controls.ColorButton btnBackground;
        private System.Windows.Forms.CheckBox chkHotTrack;
        private System.Windows.Forms.CheckBox chkEnableContextMenu;
        private System.Windows.Forms.StatusStrip mainStatusBar;
        private System.Windows.Forms.ToolStripStatusLabel statusLabelEvent;
        private System.Windows.Forms.ToolStripStatusLabel statusLabelEventText;
        private System.Windows.Forms.Label lblAdrWidth;
        private System.Windows.Forms.Label lblSepWidth;
        private System.Windows.Forms.Label lblGapWidth;
        private System.Windows.Forms.Label lblBlkWidth;
        private System.Windows.Forms.Label lblLineBytes;
        private System.Windows.Forms.Label lblBufSize;
        private System.Windows.Forms.CheckBox chkShowAddress;
        private System.Windows.Forms.CheckBox chkShowTextBlock;
        private System.Windows.Forms.CheckBox chkShowPadding;
        private System.Windows.Forms.CheckBox chkEnabled;
        private System.Windows.Forms.GroupBox grpPadding;
        private System.Windows.Forms.Label lblPaddingRight;
        private System.Windows.Forms.Label lblPaddingBottom;
        private System.Windows.Forms.NumericUpDown numPaddingRight;
        private System.Windows.Forms.NumericUpDown numPaddingBottom;
        private System.Windows.Forms.Label lblPaddingLeft;
        private System.Windows.Forms.Label lblPaddingTop;
        private System.Windows.Forms.NumericUpDown numPaddingLeft;
        private System.Windows.Forms.NumericUpDown numPaddingTop;
        private cybero.Controls.ColorButton btnHotTrack;
        private System.Windows.Forms.CheckBox chkShowEmptyAddress;
    }

}
