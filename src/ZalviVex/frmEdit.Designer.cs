namespace ZalviVex
{
    partial class frmEdit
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
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.cbActive = new System.Windows.Forms.CheckBox();
            this.lstbx_Profiles = new System.Windows.Forms.ListBox();
            this.labelProfiles = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtbx_loading = new System.Windows.Forms.TextBox();
            this.lblProductName = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtbx_InfoShow = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(209, 371);
            this.btnOK.Name = global::App.Resources.StringTable.GetString68();
            this.btnOK.Size = new System.Drawing.Size(87, 33);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = global::App.Resources.StringTable.GetString69();
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(314, 371);
            this.btnCancel.Name = global::App.Resources.StringTable.GetString70();
            this.btnCancel.Size = new System.Drawing.Size(87, 33);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = global::App.Resources.StringTable.GetString71();
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // cbActive
            // 
            this.cbActive.AutoSize = true;
            this.cbActive.Image = global::ZalviVex.Properties.Resources.CheckMark;
            this.cbActive.Location = new System.Drawing.Point(22, 48);
            this.cbActive.Name = global::App.Resources.StringTable.GetString72();
            this.cbActive.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbActive.Size = new System.Drawing.Size(169, 24);
            this.cbActive.TabIndex = 1;
            this.cbActive.Text = global::App.Resources.StringTable.GetString73();
            this.cbActive.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cbActive.UseVisualStyleBackColor = true;
            this.cbActive.CheckedChanged += new System.EventHandler(this.cbActive_CheckedChanged);
            // 
            // lstbx_Profiles
            // 
            this.lstbx_Profiles.FormattingEnabled = true;
            this.lstbx_Profiles.Location = new System.Drawing.Point(23, 94);
            this.lstbx_Profiles.Name = global::App.Resources.StringTable.GetString74();
            this.lstbx_Profiles.Size = new System.Drawing.Size(378, 121);
            this.lstbx_Profiles.TabIndex = 2;
            this.lstbx_Profiles.SelectedIndexChanged += new System.EventHandler(this.lstbx_Profiles_SelectedIndexChanged);
            // 
            // labelProfiles
            // 
            this.labelProfiles.AutoSize = true;
            this.labelProfiles.Location = new System.Drawing.Point(20, 77);
            this.labelProfiles.Name = global::App.Resources.StringTable.GetString75();
            this.labelProfiles.Size = new System.Drawing.Size(146, 13);
            this.labelProfiles.TabIndex = 3;
            this.labelProfiles.Text = global::App.Resources.StringTable.GetString76();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 230);
            this.label1.Name = global::App.Resources.StringTable.GetString77();
            this.label1.Size = new System.Drawing.Size(157, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = global::App.Resources.StringTable.GetString78();
            // 
            // txtbx_loading
            // 
            this.txtbx_loading.Location = new System.Drawing.Point(22, 247);
            this.txtbx_loading.Name = global::App.Resources.StringTable.GetString79();
            this.txtbx_loading.Size = new System.Drawing.Size(379, 20);
            this.txtbx_loading.TabIndex = 4;
            this.txtbx_loading.TextChanged += new System.EventHandler(this.txtbx_loading_TextChanged);
            // 
            // lblProductName
            // 
            this.lblProductName.Location = new System.Drawing.Point(20, 9);
            this.lblProductName.Name = global::App.Resources.StringTable.GetString80();
            this.lblProductName.Size = new System.Drawing.Size(381, 36);
            this.lblProductName.TabIndex = 3;
            this.lblProductName.Text = global::App.Resources.StringTable.GetString81();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(21, 285);
            this.label2.Name = global::App.Resources.StringTable.GetString82();
            this.label2.Size = new System.Drawing.Size(116, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = global::App.Resources.StringTable.GetString83();
            // 
            // txtbx_InfoShow
            // 
            this.txtbx_InfoShow.Location = new System.Drawing.Point(23, 302);
            this.txtbx_InfoShow.Multiline = true;
            this.txtbx_InfoShow.Name = global::App.Resources.StringTable.GetString84();
            this.txtbx_InfoShow.ReadOnly = true;
            this.txtbx_InfoShow.Size = new System.Drawing.Size(379, 55);
            this.txtbx_InfoShow.TabIndex = 4;
            // 
            // frmEdit
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(413, 416);
            this.Controls.Add(this.txtbx_InfoShow);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtbx_loading);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblProductName);
            this.Controls.Add(this.labelProfiles);
            this.Controls.Add(this.lstbx_Profiles);
            this.Controls.Add(this.cbActive);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = global::App.Resources.StringTable.GetString85();
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = global::App.Resources.StringTable.GetString86();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.CheckBox cbActive;
        private System.Windows.Forms.ListBox lstbx_Profiles;
        private System.Windows.Forms.Label labelProfiles;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtbx_loading;
        private System.Windows.Forms.Label lblProductName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtbx_InfoShow;
    }
}
