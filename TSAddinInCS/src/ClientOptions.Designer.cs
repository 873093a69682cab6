namespace TSAddinInCS
{
    partial class ClientOptions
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClientOptions));
            this.comboBoxPrinterList = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBoxdefaultPrintasInage = new System.Windows.Forms.CheckBox();
            this.checkBoxFitToPage = new System.Windows.Forms.CheckBox();
            this.radioButtonOpenpdf = new System.Windows.Forms.RadioButton();
            this.radioButtonOpenPdfCustom = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.radioButtonTSPrintEngine = new System.Windows.Forms.RadioButton();
            this.comboBoxPrintasImageResolution = new System.Windows.Forms.ComboBox();
            this.buttonBrowse = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxPdfViewer = new System.Windows.Forms.TextBox();
            this.checkBoxPrintasImage = new System.Windows.Forms.CheckBox();
            this.comboBoxPageScalling = new System.Windows.Forms.ComboBox();
            this.radioButtonAdobeReader = new System.Windows.Forms.RadioButton();
            this.radioButtonDefault = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.labelVersion = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.buttonHelp = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBoxPrinterList
            // 
            this.comboBoxPrinterList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPrinterList.FormattingEnabled = true;
            this.comboBoxPrinterList.Location = new System.Drawing.Point(240, 231);
            this.comboBoxPrinterList.Name = "comboBoxPrinterList";
            this.comboBoxPrinterList.Size = new System.Drawing.Size(289, 21);
            this.comboBoxPrinterList.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(152, 235);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "TSPrint Default:";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.checkBoxdefaultPrintasInage);
            this.groupBox1.Controls.Add(this.checkBoxFitToPage);
            this.groupBox1.Controls.Add(this.radioButtonOpenpdf);
            this.groupBox1.Controls.Add(this.radioButtonOpenPdfCustom);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.radioButtonTSPrintEngine);
            this.groupBox1.Controls.Add(this.comboBoxPrintasImageResolution);
            this.groupBox1.Controls.Add(this.buttonBrowse);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.textBoxPdfViewer);
            this.groupBox1.Controls.Add(this.checkBoxPrintasImage);
            this.groupBox1.Controls.Add(this.comboBoxPageScalling);
            this.groupBox1.Controls.Add(this.radioButtonAdobeReader);
            this.groupBox1.Controls.Add(this.radioButtonDefault);
            this.groupBox1.Location = new System.Drawing.Point(147, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(382, 222);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Print Engine";
            // 
            // checkBoxdefaultPrintasInage
            // 
            this.checkBoxdefaultPrintasInage.AutoSize = true;
            this.checkBoxdefaultPrintasInage.Location = new System.Drawing.Point(280, 122);
            this.checkBoxdefaultPrintasInage.Name = "checkBoxdefaultPrintasInage";
            this.checkBoxdefaultPrintasInage.Size = new System.Drawing.Size(93, 17);
            this.checkBoxdefaultPrintasInage.TabIndex = 17;
            this.checkBoxdefaultPrintasInage.Text = "Print as Image";
            this.checkBoxdefaultPrintasInage.UseVisualStyleBackColor = true;
            // 
            // checkBoxFitToPage
            // 
            this.checkBoxFitToPage.AutoSize = true;
            this.checkBoxFitToPage.Location = new System.Drawing.Point(190, 122);
            this.checkBoxFitToPage.Name = "checkBoxFitToPage";
            this.checkBoxFitToPage.Size = new System.Drawing.Size(75, 17);
            this.checkBoxFitToPage.TabIndex = 16;
            this.checkBoxFitToPage.Text = "FitToPage";
            this.checkBoxFitToPage.UseVisualStyleBackColor = true;
            // 
            // radioButtonOpenpdf
            // 
            this.radioButtonOpenpdf.AutoSize = true;
            this.radioButtonOpenpdf.Location = new System.Drawing.Point(10, 167);
            this.radioButtonOpenpdf.Name = "radioButtonOpenpdf";
            this.radioButtonOpenpdf.Size = new System.Drawing.Size(75, 17);
            this.radioButtonOpenpdf.TabIndex = 15;
            this.radioButtonOpenpdf.TabStop = true;
            this.radioButtonOpenpdf.Text = "Open PDF";
            this.radioButtonOpenpdf.UseVisualStyleBackColor = true;
            this.radioButtonOpenpdf.CheckedChanged += new System.EventHandler(this.radioButtonOpenpdf_CheckedChanged);
            // 
            // radioButtonOpenPdfCustom
            // 
            this.radioButtonOpenPdfCustom.AutoSize = true;
            this.radioButtonOpenPdfCustom.Location = new System.Drawing.Point(10, 190);
            this.radioButtonOpenPdfCustom.Name = "radioButtonOpenPdfCustom";
            this.radioButtonOpenPdfCustom.Size = new System.Drawing.Size(122, 17);
            this.radioButtonOpenPdfCustom.TabIndex = 14;
            this.radioButtonOpenPdfCustom.TabStop = true;
            this.radioButtonOpenPdfCustom.Text = "Custom PDF Reader";
            this.radioButtonOpenPdfCustom.UseVisualStyleBackColor = true;
            this.radioButtonOpenPdfCustom.CheckedChanged += new System.EventHandler(this.radioButtonOpenPdfCustom_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(93, 83);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "Image Resolution";
            // 
            // radioButtonTSPrintEngine
            // 
            this.radioButtonTSPrintEngine.AutoSize = true;
            this.radioButtonTSPrintEngine.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonTSPrintEngine.Location = new System.Drawing.Point(8, 20);
            this.radioButtonTSPrintEngine.Name = "radioButtonTSPrintEngine";
            this.radioButtonTSPrintEngine.Size = new System.Drawing.Size(96, 17);
            this.radioButtonTSPrintEngine.TabIndex = 12;
            this.radioButtonTSPrintEngine.TabStop = true;
            this.radioButtonTSPrintEngine.Text = "TSPrint Engine";
            this.radioButtonTSPrintEngine.UseVisualStyleBackColor = false;
            this.radioButtonTSPrintEngine.CheckedChanged += new System.EventHandler(this.radioButtonTSPrintEngine_CheckedChanged);
            // 
            // comboBoxPrintasImageResolution
            // 
            this.comboBoxPrintasImageResolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPrintasImageResolution.FormattingEnabled = true;
            this.comboBoxPrintasImageResolution.Items.AddRange(new object[] {
            "100",
            "200",
            "300",
            "400",
            "500",
            "600"});
            this.comboBoxPrintasImageResolution.Location = new System.Drawing.Point(188, 80);
            this.comboBoxPrintasImageResolution.Name = "comboBoxPrintasImageResolution";
            this.comboBoxPrintasImageResolution.Size = new System.Drawing.Size(185, 21);
            this.comboBoxPrintasImageResolution.TabIndex = 8;
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.Location = new System.Drawing.Point(315, 188);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new System.Drawing.Size(60, 23);
            this.buttonBrowse.TabIndex = 9;
            this.buttonBrowse.Text = "Browse";
            this.buttonBrowse.UseVisualStyleBackColor = true;
            this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(110, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Page Scalling";
            // 
            // textBoxPdfViewer
            // 
            this.textBoxPdfViewer.Location = new System.Drawing.Point(188, 190);
            this.textBoxPdfViewer.Name = "textBoxPdfViewer";
            this.textBoxPdfViewer.ReadOnly = true;
            this.textBoxPdfViewer.Size = new System.Drawing.Size(121, 20);
            this.textBoxPdfViewer.TabIndex = 8;
            // 
            // checkBoxPrintasImage
            // 
            this.checkBoxPrintasImage.AutoSize = true;
            this.checkBoxPrintasImage.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxPrintasImage.Location = new System.Drawing.Point(109, 53);
            this.checkBoxPrintasImage.Name = "checkBoxPrintasImage";
            this.checkBoxPrintasImage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxPrintasImage.Size = new System.Drawing.Size(93, 17);
            this.checkBoxPrintasImage.TabIndex = 7;
            this.checkBoxPrintasImage.Text = "Print as Image";
            this.checkBoxPrintasImage.UseVisualStyleBackColor = false;
            this.checkBoxPrintasImage.CheckedChanged += new System.EventHandler(this.checkBoxPrintasImage_CheckedChanged);
            // 
            // comboBoxPageScalling
            // 
            this.comboBoxPageScalling.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPageScalling.FormattingEnabled = true;
            this.comboBoxPageScalling.Items.AddRange(new object[] {
            "None",
            "Fit to Printable Area",
            "Fit to Printable Area Proportional",
            "Shrink to Printable Area",
            "Shrink to Printable Area Proportional"});
            this.comboBoxPageScalling.Location = new System.Drawing.Point(188, 20);
            this.comboBoxPageScalling.Name = "comboBoxPageScalling";
            this.comboBoxPageScalling.Size = new System.Drawing.Size(185, 21);
            this.comboBoxPageScalling.TabIndex = 6;
            // 
            // radioButtonAdobeReader
            // 
            this.radioButtonAdobeReader.AutoSize = true;
            this.radioButtonAdobeReader.Location = new System.Drawing.Point(10, 144);
            this.radioButtonAdobeReader.Name = "radioButtonAdobeReader";
            this.radioButtonAdobeReader.Size = new System.Drawing.Size(94, 17);
            this.radioButtonAdobeReader.TabIndex = 11;
            this.radioButtonAdobeReader.TabStop = true;
            this.radioButtonAdobeReader.Text = "Adobe Reader";
            this.radioButtonAdobeReader.UseVisualStyleBackColor = true;
            this.radioButtonAdobeReader.CheckedChanged += new System.EventHandler(this.radioButtonAdobeReader_CheckedChanged);
            // 
            // radioButtonDefault
            // 
            this.radioButtonDefault.AutoSize = true;
            this.radioButtonDefault.Location = new System.Drawing.Point(10, 121);
            this.radioButtonDefault.Name = "radioButtonDefault";
            this.radioButtonDefault.Size = new System.Drawing.Size(95, 17);
            this.radioButtonDefault.TabIndex = 13;
            this.radioButtonDefault.TabStop = true;
            this.radioButtonDefault.Text = "Default Engine";
            this.radioButtonDefault.UseVisualStyleBackColor = true;
            this.radioButtonDefault.CheckedChanged += new System.EventHandler(this.radioButtonDefault_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(7, 275);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(112, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "TSPrint Client Version:";
            // 
            // labelVersion
            // 
            this.labelVersion.AutoSize = true;
            this.labelVersion.BackColor = System.Drawing.Color.Transparent;
            this.labelVersion.Location = new System.Drawing.Point(128, 275);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(13, 13);
            this.labelVersion.TabIndex = 10;
            this.labelVersion.Text = "0";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::TSAddinInCS.Properties.Resources.TSPrintTitle11;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(-2, -1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(143, 263);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 13;
            this.pictureBox1.TabStop = false;
            // 
            // buttonHelp
            // 
            this.buttonHelp.Image = global::TSAddinInCS.Properties.Resources._1314790621_help;
            this.buttonHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonHelp.Location = new System.Drawing.Point(463, 258);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(66, 30);
            this.buttonHelp.TabIndex = 12;
            this.buttonHelp.Text = "Help";
            this.buttonHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonHelp.UseVisualStyleBackColor = true;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Image = global::TSAddinInCS.Properties.Resources._1314789907_cancel;
            this.buttonCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonCancel.Location = new System.Drawing.Point(391, 258);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(66, 30);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Image = global::TSAddinInCS.Properties.Resources._1282142762_disk;
            this.buttonSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSave.Location = new System.Drawing.Point(319, 258);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(66, 30);
            this.buttonSave.TabIndex = 0;
            this.buttonSave.Text = "Save";
            this.buttonSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // ClientOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(536, 297);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.buttonHelp);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.comboBoxPrinterList);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ClientOptions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "TSPrint Client Options";
            this.Load += new System.EventHandler(this.ClientOptions_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.ComboBox comboBoxPrinterList;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonBrowse;
        private System.Windows.Forms.TextBox textBoxPdfViewer;
        private System.Windows.Forms.RadioButton radioButtonAdobeReader;
        private System.Windows.Forms.RadioButton radioButtonDefault;
        private System.Windows.Forms.RadioButton radioButtonTSPrintEngine;
        private System.Windows.Forms.RadioButton radioButtonOpenPdfCustom;
        private System.Windows.Forms.RadioButton radioButtonOpenpdf;
        private System.Windows.Forms.CheckBox checkBoxFitToPage;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelVersion;
        private System.Windows.Forms.ComboBox comboBoxPageScalling;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBoxPrintasImageResolution;
        private System.Windows.Forms.CheckBox checkBoxPrintasImage;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button buttonHelp;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.CheckBox checkBoxdefaultPrintasInage;
    }
}
