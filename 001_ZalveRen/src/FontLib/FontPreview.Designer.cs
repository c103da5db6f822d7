namespace ZalveRen.FontLib
{
    partial class FontPreview
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FontPreview));
            this.pnlBackGround = new System.Windows.Forms.Panel();
            this.pnlOptions = new System.Windows.Forms.Panel();
            this.lblCharYOffset = new System.Windows.Forms.Label();
            this.tkbCharYOffset = new System.Windows.Forms.TrackBar();
            this.lblCharXOffset = new System.Windows.Forms.Label();
            this.tkbCharXOffset = new System.Windows.Forms.TrackBar();
            this.lblCustomWidth = new System.Windows.Forms.Label();
            this.tkbCustomWidth = new System.Windows.Forms.TrackBar();
            this.chkCustomWidth = new System.Windows.Forms.CheckBox();
            this.lblCharsHeightAdjust = new System.Windows.Forms.Label();
            this.chkCharsHeightMode = new System.Windows.Forms.CheckBox();
            this.tkbCharsHeightAdjust = new System.Windows.Forms.TrackBar();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblQuality = new System.Windows.Forms.Label();
            this.cboStyles = new System.Windows.Forms.ComboBox();
            this.lblHideButton = new System.Windows.Forms.Label();
            this.imgIco16_8b = new System.Windows.Forms.ImageList(this.components);
            this.cboQualities = new System.Windows.Forms.ComboBox();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.cmdChooseFont = new System.Windows.Forms.Button();
            this.cmdPrevFont = new System.Windows.Forms.Button();
            this.lblPrevFont = new System.Windows.Forms.Label();
            this.lblNextFont = new System.Windows.Forms.Label();
            this.cmdNextFont = new System.Windows.Forms.Button();
            this.chkVirtualBold = new System.Windows.Forms.CheckBox();
            this.pnlBackGround.SuspendLayout();
            this.pnlOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tkbCharYOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tkbCharXOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tkbCustomWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tkbCharsHeightAdjust)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBackGround
            // 
            this.pnlBackGround.Controls.Add(this.pnlOptions);
            this.pnlBackGround.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBackGround.Location = new System.Drawing.Point(0, 30);
            this.pnlBackGround.Name = "pnlBackGround";
            this.pnlBackGround.Size = new System.Drawing.Size(502, 269);
            this.pnlBackGround.TabIndex = 3;
            // 
            // pnlOptions
            // 
            this.pnlOptions.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pnlOptions.Controls.Add(this.chkVirtualBold);
            this.pnlOptions.Controls.Add(this.lblCharYOffset);
            this.pnlOptions.Controls.Add(this.tkbCharYOffset);
            this.pnlOptions.Controls.Add(this.lblCharXOffset);
            this.pnlOptions.Controls.Add(this.tkbCharXOffset);
            this.pnlOptions.Controls.Add(this.lblCustomWidth);
            this.pnlOptions.Controls.Add(this.tkbCustomWidth);
            this.pnlOptions.Controls.Add(this.chkCustomWidth);
            this.pnlOptions.Controls.Add(this.lblCharsHeightAdjust);
            this.pnlOptions.Controls.Add(this.chkCharsHeightMode);
            this.pnlOptions.Controls.Add(this.tkbCharsHeightAdjust);
            this.pnlOptions.Location = new System.Drawing.Point(45, 95);
            this.pnlOptions.Name = "pnlOptions";
            this.pnlOptions.Size = new System.Drawing.Size(270, 73);
            this.pnlOptions.TabIndex = 4;
            // 
            // lblCharYOffset
            // 
            this.lblCharYOffset.AutoSize = true;
            this.lblCharYOffset.Location = new System.Drawing.Point(63, 40);
            this.lblCharYOffset.Name = "lblCharYOffset";
            this.lblCharYOffset.Size = new System.Drawing.Size(45, 13);
            this.lblCharYOffset.TabIndex = 17;
            this.lblCharYOffset.Tag = "Y : ";
            this.lblCharYOffset.Text = "Y adjust";
            // 
            // tkbCharYOffset
            // 
            this.tkbCharYOffset.AutoSize = false;
            this.tkbCharYOffset.Location = new System.Drawing.Point(57, 53);
            this.tkbCharYOffset.Minimum = -10;
            this.tkbCharYOffset.Name = "tkbCharYOffset";
            this.tkbCharYOffset.Size = new System.Drawing.Size(60, 42);
            this.tkbCharYOffset.TabIndex = 16;
            // 
            // lblCharXOffset
            // 
            this.lblCharXOffset.AutoSize = true;
            this.lblCharXOffset.Location = new System.Drawing.Point(3, 40);
            this.lblCharXOffset.Name = "lblCharXOffset";
            this.lblCharXOffset.Size = new System.Drawing.Size(45, 13);
            this.lblCharXOffset.TabIndex = 15;
            this.lblCharXOffset.Tag = "X : ";
            this.lblCharXOffset.Text = "X adjust";
            // 
            // tkbCharXOffset
            // 
            this.tkbCharXOffset.AutoSize = false;
            this.tkbCharXOffset.Location = new System.Drawing.Point(-3, 53);
            this.tkbCharXOffset.Minimum = -10;
            this.tkbCharXOffset.Name = "tkbCharXOffset";
            this.tkbCharXOffset.Size = new System.Drawing.Size(60, 42);
            this.tkbCharXOffset.TabIndex = 14;
            // 
            // lblCustomWidth
            // 
            this.lblCustomWidth.AutoSize = true;
            this.lblCustomWidth.Location = new System.Drawing.Point(170, 4);
            this.lblCustomWidth.Name = "lblCustomWidth";
            this.lblCustomWidth.Size = new System.Drawing.Size(70, 13);
            this.lblCustomWidth.TabIndex = 13;
            this.lblCustomWidth.Tag = "W : ";
            this.lblCustomWidth.Text = "Custom width";
            // 
            // tkbCustomWidth
            // 
            this.tkbCustomWidth.AutoSize = false;
            this.tkbCustomWidth.Enabled = false;
            this.tkbCustomWidth.Location = new System.Drawing.Point(169, 16);
            this.tkbCustomWidth.Maximum = 32;
            this.tkbCustomWidth.Minimum = 1;
            this.tkbCustomWidth.Name = "tkbCustomWidth";
            this.tkbCustomWidth.Size = new System.Drawing.Size(98, 42);
            this.tkbCustomWidth.TabIndex = 12;
            this.tkbCustomWidth.Value = 16;
            // 
            // chkCustomWidth
            // 
            this.chkCustomWidth.Location = new System.Drawing.Point(110, 3);
            this.chkCustomWidth.Name = "chkCustomWidth";
            this.chkCustomWidth.Size = new System.Drawing.Size(69, 33);
            this.chkCustomWidth.TabIndex = 11;
            this.chkCustomWidth.Text = "Custom width";
            this.chkCustomWidth.UseVisualStyleBackColor = true;
            this.chkCustomWidth.CheckedChanged += new System.EventHandler(this.chkCustomWidth_CheckedChanged);
            // 
            // lblCharsHeightAdjust
            // 
            this.lblCharsHeightAdjust.AutoSize = true;
            this.lblCharsHeightAdjust.Location = new System.Drawing.Point(3, 4);
            this.lblCharsHeightAdjust.Name = "lblCharsHeightAdjust";
            this.lblCharsHeightAdjust.Size = new System.Drawing.Size(46, 13);
            this.lblCharsHeightAdjust.TabIndex = 10;
            this.lblCharsHeightAdjust.Tag = "H : ";
            this.lblCharsHeightAdjust.Text = "H adjust";
            // 
            // chkCharsHeightMode
            // 
            this.chkCharsHeightMode.Location = new System.Drawing.Point(55, 3);
            this.chkCharsHeightMode.Name = "chkCharsHeightMode";
            this.chkCharsHeightMode.Size = new System.Drawing.Size(64, 33);
            this.chkCharsHeightMode.TabIndex = 9;
            this.chkCharsHeightMode.Text = "Height mode";
            this.chkCharsHeightMode.UseVisualStyleBackColor = true;
            this.chkCharsHeightMode.CheckedChanged += new System.EventHandler(this.chkCharsHeightMode_CheckedChanged);
            // 
            // tkbCharsHeightAdjust
            // 
            this.tkbCharsHeightAdjust.AutoSize = false;
            this.tkbCharsHeightAdjust.Location = new System.Drawing.Point(-3, 16);
            this.tkbCharsHeightAdjust.Minimum = -10;
            this.tkbCharsHeightAdjust.Name = "tkbCharsHeightAdjust";
            this.tkbCharsHeightAdjust.Size = new System.Drawing.Size(60, 42);
            this.tkbCharsHeightAdjust.TabIndex = 8;
            // 
            // pnlTop
            // 
            this.pnlTop.BackgroundImage = global::ZalveRen.Resources.icon_background_silver;
            this.pnlTop.Controls.Add(this.lblQuality);
            this.pnlTop.Controls.Add(this.cboStyles);
            this.pnlTop.Controls.Add(this.lblHideButton);
            this.pnlTop.Controls.Add(this.cboQualities);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(502, 30);
            this.pnlTop.TabIndex = 2;
            // 
            // lblQuality
            // 
            this.lblQuality.AutoSize = true;
            this.lblQuality.Location = new System.Drawing.Point(3, 9);
            this.lblQuality.Name = "lblQuality";
            this.lblQuality.Size = new System.Drawing.Size(39, 13);
            this.lblQuality.TabIndex = 13;
            this.lblQuality.Text = "Quality";
            // 
            // cboStyles
            // 
            this.cboStyles.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStyles.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboStyles.Location = new System.Drawing.Point(110, 5);
            this.cboStyles.Name = "cboStyles";
            this.cboStyles.Size = new System.Drawing.Size(68, 21);
            this.cboStyles.TabIndex = 11;
            this.cboStyles.SelectedIndexChanged += new System.EventHandler(this.cboStyles_SelectedIndexChanged);
            // 
            // lblHideButton
            // 
            this.lblHideButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblHideButton.ImageIndex = 0;
            this.lblHideButton.ImageList = this.imgIco16_8b;
            this.lblHideButton.Location = new System.Drawing.Point(477, 8);
            this.lblHideButton.Margin = new System.Windows.Forms.Padding(0);
            this.lblHideButton.Name = "lblHideButton";
            this.lblHideButton.Size = new System.Drawing.Size(16, 16);
            this.lblHideButton.TabIndex = 10;
            this.lblHideButton.Click += new System.EventHandler(this.lblHideButton_Click);
            // 
            // imgIco16_8b
            // 
            this.imgIco16_8b.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgIco16_8b.ImageStream")));
            this.imgIco16_8b.TransparentColor = System.Drawing.Color.Transparent;
            this.imgIco16_8b.Images.SetKeyName(0, "Stop 16px 8b.ico");
            // 
            // cboQualities
            // 
            this.cboQualities.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboQualities.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboQualities.Items.AddRange(new object[] {
            "Default",
            "High",
            "Ultra"});
            this.cboQualities.Location = new System.Drawing.Point(45, 5);
            this.cboQualities.Margin = new System.Windows.Forms.Padding(0);
            this.cboQualities.Name = "cboQualities";
            this.cboQualities.Size = new System.Drawing.Size(62, 21);
            this.cboQualities.TabIndex = 7;
            this.cboQualities.SelectedIndexChanged += new System.EventHandler(this.cboQualitySwitch_SelectedIndexChanged);
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.SystemColors.Control;
            this.pnlBottom.BackgroundImage = global::ZalveRen.Resources.icon_background;
            this.pnlBottom.Controls.Add(this.pnlMain);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 299);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(502, 29);
            this.pnlBottom.TabIndex = 1;
            // 
            // pnlMain
            // 
            this.pnlMain.AutoSize = true;
            this.pnlMain.BackColor = System.Drawing.Color.Transparent;
            this.pnlMain.Controls.Add(this.cmdChooseFont);
            this.pnlMain.Controls.Add(this.cmdPrevFont);
            this.pnlMain.Controls.Add(this.lblPrevFont);
            this.pnlMain.Controls.Add(this.lblNextFont);
            this.pnlMain.Controls.Add(this.cmdNextFont);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(502, 29);
            this.pnlMain.TabIndex = 5;
            // 
            // cmdChooseFont
            // 
            this.cmdChooseFont.AutoSize = true;
            this.cmdChooseFont.BackgroundImage = global::ZalveRen.Resources.icon_login;
            this.cmdChooseFont.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cmdChooseFont.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdChooseFont.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.cmdChooseFont.FlatAppearance.BorderSize = 0;
            this.cmdChooseFont.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.cmdChooseFont.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.cmdChooseFont.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdChooseFont.Location = new System.Drawing.Point(230, 0);
            this.cmdChooseFont.Name = "cmdChooseFont";
            this.cmdChooseFont.Size = new System.Drawing.Size(31, 29);
            this.cmdChooseFont.TabIndex = 4;
            this.cmdChooseFont.UseVisualStyleBackColor = true;
            this.cmdChooseFont.Click += new System.EventHandler(this.cmdChooseFont_Click);
            // 
            // cmdPrevFont
            // 
            this.cmdPrevFont.AutoSize = true;
            this.cmdPrevFont.BackgroundImage = global::ZalveRen.Resources.icon_back;
            this.cmdPrevFont.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cmdPrevFont.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdPrevFont.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.cmdPrevFont.FlatAppearance.BorderSize = 0;
            this.cmdPrevFont.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.cmdPrevFont.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.cmdPrevFont.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPrevFont.Location = new System.Drawing.Point(193, 0);
            this.cmdPrevFont.Name = "cmdPrevFont";
            this.cmdPrevFont.Size = new System.Drawing.Size(31, 29);
            this.cmdPrevFont.TabIndex = 3;
            this.cmdPrevFont.UseVisualStyleBackColor = true;
            this.cmdPrevFont.Click += new System.EventHandler(this.cmdPrevFont_Click);
            // 
            // lblPrevFont
            // 
            this.lblPrevFont.BackColor = System.Drawing.Color.Transparent;
            this.lblPrevFont.Location = new System.Drawing.Point(3, 0);
            this.lblPrevFont.Name = "lblPrevFont";
            this.lblPrevFont.Size = new System.Drawing.Size(184, 29);
            this.lblPrevFont.TabIndex = 6;
            this.lblPrevFont.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNextFont
            // 
            this.lblNextFont.BackColor = System.Drawing.Color.Transparent;
            this.lblNextFont.Location = new System.Drawing.Point(304, 0);
            this.lblNextFont.Name = "lblNextFont";
            this.lblNextFont.Size = new System.Drawing.Size(200, 29);
            this.lblNextFont.TabIndex = 7;
            this.lblNextFont.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmdNextFont
            // 
            this.cmdNextFont.AutoSize = true;
            this.cmdNextFont.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdNextFont.BackgroundImage")));
            this.cmdNextFont.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cmdNextFont.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdNextFont.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.cmdNextFont.FlatAppearance.BorderSize = 0;
            this.cmdNextFont.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.cmdNextFont.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.cmdNextFont.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdNextFont.Location = new System.Drawing.Point(267, 0);
            this.cmdNextFont.Name = "cmdNextFont";
            this.cmdNextFont.Size = new System.Drawing.Size(31, 29);
            this.cmdNextFont.TabIndex = 2;
            this.cmdNextFont.UseVisualStyleBackColor = true;
            this.cmdNextFont.Click += new System.EventHandler(this.cmdNextFont_Click);
            // 
            // chkVirtualBold
            // 
            this.chkVirtualBold.AutoSize = true;
            this.chkVirtualBold.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkVirtualBold.Location = new System.Drawing.Point(123, 53);
            this.chkVirtualBold.Name = "chkVirtualBold";
            this.chkVirtualBold.Size = new System.Drawing.Size(75, 17);
            this.chkVirtualBold.TabIndex = 18;
            this.chkVirtualBold.Text = "Virtual bold";
            this.chkVirtualBold.UseVisualStyleBackColor = true;
            this.chkVirtualBold.CheckedChanged += new System.EventHandler(this.chkVirtualBold_CheckedChanged);
            // 
            // FontPreview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(502, 328);
            this.ControlBox = false;
            this.Controls.Add(this.pnlBackGround);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlBottom);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FontPreview";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Hud Font Preview";
            this.TopMost = true;
            this.pnlBackGround.ResumeLayout(false);
            this.pnlOptions.ResumeLayout(false);
            this.pnlOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tkbCharYOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tkbCharXOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tkbCustomWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tkbCharsHeightAdjust)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button cmdNextFont;
        private System.Windows.Forms.Button cmdPrevFont;
        private System.Windows.Forms.Button cmdChooseFont;
        private System.Windows.Forms.Label lblNextFont;
        private System.Windows.Forms.Label lblPrevFont;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.ComboBox cboQualities;
        private System.Windows.Forms.Panel pnlBackGround;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Label lblHideButton;
        private System.Windows.Forms.ImageList imgIco16_8b;
        private System.Windows.Forms.ComboBox cboStyles;
        private System.Windows.Forms.Label lblQuality;
        private System.Windows.Forms.TrackBar tkbCharsHeightAdjust;
        private System.Windows.Forms.CheckBox chkCharsHeightMode;
        private System.Windows.Forms.Panel pnlOptions;
        private System.Windows.Forms.Label lblCharsHeightAdjust;
        private System.Windows.Forms.TrackBar tkbCustomWidth;
        private System.Windows.Forms.CheckBox chkCustomWidth;
        private System.Windows.Forms.Label lblCustomWidth;
        private System.Windows.Forms.Label lblCharYOffset;
        private System.Windows.Forms.TrackBar tkbCharYOffset;
        private System.Windows.Forms.Label lblCharXOffset;
        private System.Windows.Forms.TrackBar tkbCharXOffset;
        private System.Windows.Forms.CheckBox chkVirtualBold;
    }
}
