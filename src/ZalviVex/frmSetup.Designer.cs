namespace ZalviVex
{
    partial class frmSetup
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetup));
            this.lstvwProducts = new System.Windows.Forms.ListView();
            this.cProductName = new System.Windows.Forms.ColumnHeader();
            this.cFilePath = new System.Windows.Forms.ColumnHeader();
            this.cVersion = new System.Windows.Forms.ColumnHeader();
            this.cAttribute = new System.Windows.Forms.ColumnHeader();
            this.cRegistry = new System.Windows.Forms.ColumnHeader();
            this.cProfile = new System.Windows.Forms.ColumnHeader();
            this.cLoadFile = new System.Windows.Forms.ColumnHeader();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnClose = new System.Windows.Forms.Button();
            this.btnAccCore = new System.Windows.Forms.Button();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.dwgFileName = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.labelEnvVersion = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnMainProduct = new System.Windows.Forms.Button();
            this.btnEditInfo = new System.Windows.Forms.Button();
            this.btnOpenDWGByApp = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lstvwProducts
            // 
            this.lstvwProducts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstvwProducts.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.cProductName,
            this.cFilePath,
            this.cVersion,
            this.cAttribute,
            this.cRegistry,
            this.cProfile,
            this.cLoadFile});
            this.lstvwProducts.FullRowSelect = true;
            this.lstvwProducts.GridLines = true;
            this.lstvwProducts.HideSelection = false;
            this.lstvwProducts.LargeImageList = this.imageList1;
            this.lstvwProducts.Location = new System.Drawing.Point(12, 32);
            this.lstvwProducts.MultiSelect = false;
            this.lstvwProducts.Name = global::App.Resources.StringTable.GetString101();
            this.lstvwProducts.Size = new System.Drawing.Size(904, 372);
            this.lstvwProducts.SmallImageList = this.imageList1;
            this.lstvwProducts.TabIndex = 0;
            this.lstvwProducts.UseCompatibleStateImageBehavior = false;
            this.lstvwProducts.View = System.Windows.Forms.View.Details;
            this.lstvwProducts.ColumnWidthChanged += new System.Windows.Forms.ColumnWidthChangedEventHandler(this.lstvwProducts_ColumnWidthChanged);
            this.lstvwProducts.DoubleClick += new System.EventHandler(this.lstvwProducts_DoubleClick);
            // 
            // cProductName
            // 
            this.cProductName.Text = global::App.Resources.StringTable.GetString102();
            this.cProductName.Width = 200;
            // 
            // cFilePath
            // 
            this.cFilePath.Text = global::App.Resources.StringTable.GetString38();
            this.cFilePath.Width = 300;
            // 
            // cVersion
            // 
            this.cVersion.Text = global::App.Resources.StringTable.GetString103();
            this.cVersion.Width = 80;
            // 
            // cAttribute
            // 
            this.cAttribute.Text = global::App.Resources.StringTable.GetString104();
            this.cAttribute.Width = 150;
            // 
            // cRegistry
            // 
            this.cRegistry.Text = global::App.Resources.StringTable.GetString105();
            this.cRegistry.Width = 100;
            // 
            // cProfile
            // 
            this.cProfile.Text = global::App.Resources.StringTable.GetString106();
            this.cProfile.Width = 120;
            // 
            // cLoadFile
            // 
            this.cLoadFile.Text = global::App.Resources.StringTable.GetString107();
            this.cLoadFile.Width = 120;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(global::App.Resources.StringTable.GetString108())));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, global::App.Resources.StringTable.GetString89());
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(817, 522);
            this.btnClose.Name = global::App.Resources.StringTable.GetString109();
            this.btnClose.Size = new System.Drawing.Size(98, 33);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = global::App.Resources.StringTable.GetString110();
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnAccCore
            // 
            this.btnAccCore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAccCore.Location = new System.Drawing.Point(659, 483);
            this.btnAccCore.Name = global::App.Resources.StringTable.GetString111();
            this.btnAccCore.Size = new System.Drawing.Size(256, 33);
            this.btnAccCore.TabIndex = 1;
            this.btnAccCore.Text = global::App.Resources.StringTable.GetString112();
            this.btnAccCore.UseVisualStyleBackColor = true;
            this.btnAccCore.Click += new System.EventHandler(this.btnItem_Click);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnBrowse.Location = new System.Drawing.Point(12, 410);
            this.btnBrowse.Name = global::App.Resources.StringTable.GetString113();
            this.btnBrowse.Size = new System.Drawing.Size(110, 29);
            this.btnBrowse.TabIndex = 1;
            this.btnBrowse.Text = global::App.Resources.StringTable.GetString114();
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // dwgFileName
            // 
            this.dwgFileName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dwgFileName.Location = new System.Drawing.Point(128, 415);
            this.dwgFileName.Name = global::App.Resources.StringTable.GetString115();
            this.dwgFileName.Size = new System.Drawing.Size(787, 20);
            this.dwgFileName.TabIndex = 4;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox1.Controls.Add(this.radioButton2);
            this.groupBox1.Controls.Add(this.radioButton1);
            this.groupBox1.Location = new System.Drawing.Point(12, 483);
            this.groupBox1.Name = global::App.Resources.StringTable.GetString116();
            this.groupBox1.Size = new System.Drawing.Size(443, 72);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = global::App.Resources.StringTable.GetString117();
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(25, 49);
            this.radioButton2.Name = global::App.Resources.StringTable.GetString118();
            this.radioButton2.Size = new System.Drawing.Size(324, 17);
            this.radioButton2.TabIndex = 0;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = global::App.Resources.StringTable.GetString119();
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(25, 26);
            this.radioButton1.Name = global::App.Resources.StringTable.GetString120();
            this.radioButton1.Size = new System.Drawing.Size(353, 17);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = global::App.Resources.StringTable.GetString121();
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // labelEnvVersion
            // 
            this.labelEnvVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelEnvVersion.AutoSize = true;
            this.labelEnvVersion.Location = new System.Drawing.Point(127, 444);
            this.labelEnvVersion.Name = global::App.Resources.StringTable.GetString122();
            this.labelEnvVersion.Size = new System.Drawing.Size(16, 13);
            this.labelEnvVersion.TabIndex = 6;
            this.labelEnvVersion.Text = global::App.Resources.StringTable.GetString123();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 14);
            this.label1.Name = global::App.Resources.StringTable.GetString77();
            this.label1.Size = new System.Drawing.Size(82, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = global::App.Resources.StringTable.GetString124();
            // 
            // btnMainProduct
            // 
            this.btnMainProduct.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMainProduct.Location = new System.Drawing.Point(659, 444);
            this.btnMainProduct.Name = global::App.Resources.StringTable.GetString125();
            this.btnMainProduct.Size = new System.Drawing.Size(256, 33);
            this.btnMainProduct.TabIndex = 1;
            this.btnMainProduct.Text = global::App.Resources.StringTable.GetString126();
            this.btnMainProduct.UseVisualStyleBackColor = true;
            this.btnMainProduct.Click += new System.EventHandler(this.btnItem_Click);
            // 
            // btnEditInfo
            // 
            this.btnEditInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditInfo.Location = new System.Drawing.Point(397, 444);
            this.btnEditInfo.Name = global::App.Resources.StringTable.GetString127();
            this.btnEditInfo.Size = new System.Drawing.Size(256, 33);
            this.btnEditInfo.TabIndex = 1;
            this.btnEditInfo.Text = global::App.Resources.StringTable.GetString128();
            this.btnEditInfo.UseVisualStyleBackColor = true;
            this.btnEditInfo.Click += new System.EventHandler(this.btnEditInfo_Click);
            // 
            // btnOpenDWGByApp
            // 
            this.btnOpenDWGByApp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpenDWGByApp.Location = new System.Drawing.Point(659, 522);
            this.btnOpenDWGByApp.Name = global::App.Resources.StringTable.GetString129();
            this.btnOpenDWGByApp.Size = new System.Drawing.Size(152, 33);
            this.btnOpenDWGByApp.TabIndex = 7;
            this.btnOpenDWGByApp.Text = global::App.Resources.StringTable.GetString130();
            this.btnOpenDWGByApp.UseVisualStyleBackColor = true;
            this.btnOpenDWGByApp.Click += new System.EventHandler(this.btnOpenDWGByApp_Click);
            // 
            // frmSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(928, 561);
            this.Controls.Add(this.btnOpenDWGByApp);
            this.Controls.Add(this.btnEditInfo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelEnvVersion);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.dwgFileName);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.btnMainProduct);
            this.Controls.Add(this.btnAccCore);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lstvwProducts);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(global::App.Resources.StringTable.GetString131())));
            this.MinimumSize = new System.Drawing.Size(900, 600);
            this.Name = global::App.Resources.StringTable.GetString132();
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = global::App.Resources.StringTable.GetString133();
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSetup_FormClosing);
            this.Shown += new System.EventHandler(this.frmSetup_Shown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView lstvwProducts;
        private System.Windows.Forms.ColumnHeader cProductName;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ColumnHeader cFilePath;
        private System.Windows.Forms.Button btnAccCore;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.TextBox dwgFileName;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Label labelEnvVersion;
        private System.Windows.Forms.ColumnHeader cVersion;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ColumnHeader cAttribute;
        private System.Windows.Forms.Button btnMainProduct;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Button btnOpenDWGByApp;
        private System.Windows.Forms.ColumnHeader cRegistry;
        private System.Windows.Forms.ColumnHeader cProfile;
        private System.Windows.Forms.ColumnHeader cLoadFile;
        private System.Windows.Forms.Button btnEditInfo;
    }
}
