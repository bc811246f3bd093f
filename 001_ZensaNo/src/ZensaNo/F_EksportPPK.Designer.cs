namespace ZensaNo
{
    partial class F_EksportPPK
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_EksportPPK));
            this.tabCtrl = new System.Windows.Forms.TabControl();
            this.tabPg1 = new System.Windows.Forms.TabPage();
            this.lblStepInfoSkl = new System.Windows.Forms.Label();
            this.pbWplaty = new System.Windows.Forms.ProgressBar();
            this.dtpOkresDlaWypl = new gnCommonControls.gnDateTimePicker();
            this.lblOkresDLaWyplaty = new System.Windows.Forms.Label();
            this.btnFileSklSaveAs = new System.Windows.Forms.Button();
            this.tbFileNameSkl = new gnCommonControls.gnTextBoxCtrl();
            this.lblNazwaPlikuSkl = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnExitTabWplaty = new System.Windows.Forms.Button();
            this.btnSaveTabWplaty = new System.Windows.Forms.Button();
            this.tabPgUstawienia = new System.Windows.Forms.TabPage();
            this.linkPlugInInfo = new System.Windows.Forms.LinkLabel();
            this.tabCtrl.SuspendLayout();
            this.tabPg1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpOkresDlaWypl)).BeginInit();
            this.SuspendLayout();
            // 
            // tabCtrl
            // 
            this.tabCtrl.Controls.Add(this.tabPg1);
            this.tabCtrl.Controls.Add(this.tabPgUstawienia);
            this.tabCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCtrl.Location = new System.Drawing.Point(0, 0);
            this.tabCtrl.Name = "tabCtrl";
            this.tabCtrl.SelectedIndex = 0;
            this.tabCtrl.Size = new System.Drawing.Size(832, 439);
            this.tabCtrl.TabIndex = 0;
            // 
            // tabPg1
            // 
            this.tabPg1.Controls.Add(this.lblStepInfoSkl);
            this.tabPg1.Controls.Add(this.pbWplaty);
            this.tabPg1.Controls.Add(this.dtpOkresDlaWypl);
            this.tabPg1.Controls.Add(this.lblOkresDLaWyplaty);
            this.tabPg1.Controls.Add(this.btnFileSklSaveAs);
            this.tabPg1.Controls.Add(this.tbFileNameSkl);
            this.tabPg1.Controls.Add(this.lblNazwaPlikuSkl);
            this.tabPg1.Controls.Add(this.panel1);
            this.tabPg1.Location = new System.Drawing.Point(4, 24);
            this.tabPg1.Name = "tabPg1";
            this.tabPg1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPg1.Size = new System.Drawing.Size(824, 411);
            this.tabPg1.TabIndex = 1;
            this.tabPg1.Text = "1. Wpłaty";
            this.tabPg1.UseVisualStyleBackColor = true;
            // 
            // lblStepInfoSkl
            // 
            this.lblStepInfoSkl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblStepInfoSkl.ForeColor = System.Drawing.Color.Red;
            this.lblStepInfoSkl.Location = new System.Drawing.Point(5, 236);
            this.lblStepInfoSkl.Name = "lblStepInfoSkl";
            this.lblStepInfoSkl.Size = new System.Drawing.Size(681, 41);
            this.lblStepInfoSkl.TabIndex = 18;
            this.lblStepInfoSkl.Text = "...";
            this.lblStepInfoSkl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblStepInfoSkl.Visible = false;
            // 
            // pbWplaty
            // 
            this.pbWplaty.Location = new System.Drawing.Point(8, 302);
            this.pbWplaty.Name = "pbWplaty";
            this.pbWplaty.Size = new System.Drawing.Size(678, 23);
            this.pbWplaty.TabIndex = 17;
            this.pbWplaty.Visible = false;
            // 
            // dtpOkresDlaWypl
            // 
            this.dtpOkresDlaWypl.AllowNull = true;
            this.dtpOkresDlaWypl.CustomFormat = "MM-yyyy";
            this.dtpOkresDlaWypl.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpOkresDlaWypl.Location = new System.Drawing.Point(196, 33);
            this.dtpOkresDlaWypl.Name = "dtpOkresDlaWypl";
            this.dtpOkresDlaWypl.ShowUpDown = true;
            this.dtpOkresDlaWypl.ShowWeekNumbers = false;
            this.dtpOkresDlaWypl.Size = new System.Drawing.Size(90, 21);
            this.dtpOkresDlaWypl.TabIndex = 16;
            this.dtpOkresDlaWypl.Value = new System.DateTime(2020, 7, 24, 0, 0, 0, 0);
            // 
            // lblOkresDLaWyplaty
            // 
            this.lblOkresDLaWyplaty.AutoSize = true;
            this.lblOkresDLaWyplaty.Location = new System.Drawing.Point(10, 38);
            this.lblOkresDLaWyplaty.Name = "lblOkresDLaWyplaty";
            this.lblOkresDLaWyplaty.Size = new System.Drawing.Size(104, 15);
            this.lblOkresDLaWyplaty.TabIndex = 15;
            this.lblOkresDLaWyplaty.Text = "Okres dla wypłaty:";
            // 
            // btnFileSklSaveAs
            // 
            this.btnFileSklSaveAs.Location = new System.Drawing.Point(647, 71);
            this.btnFileSklSaveAs.Name = "btnFileSklSaveAs";
            this.btnFileSklSaveAs.Size = new System.Drawing.Size(29, 23);
            this.btnFileSklSaveAs.TabIndex = 14;
            this.btnFileSklSaveAs.Text = "...";
            this.btnFileSklSaveAs.UseVisualStyleBackColor = true;
            this.btnFileSklSaveAs.Click += new System.EventHandler(this.btnFileSklSaveAs_Click);
            // 
            // tbFileNameSkl
            // 
            this.tbFileNameSkl.AutoSelectText = false;
            this.tbFileNameSkl.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbFileNameSkl.FocusedForeColor = System.Drawing.Color.Black;
            this.tbFileNameSkl.Location = new System.Drawing.Point(196, 72);
            this.tbFileNameSkl.Name = "tbFileNameSkl";
            this.tbFileNameSkl.Size = new System.Drawing.Size(445, 21);
            this.tbFileNameSkl.TabIndex = 13;
            // 
            // lblNazwaPlikuSkl
            // 
            this.lblNazwaPlikuSkl.AutoSize = true;
            this.lblNazwaPlikuSkl.Location = new System.Drawing.Point(10, 75);
            this.lblNazwaPlikuSkl.Name = "lblNazwaPlikuSkl";
            this.lblNazwaPlikuSkl.Size = new System.Drawing.Size(171, 15);
            this.lblNazwaPlikuSkl.TabIndex = 12;
            this.lblNazwaPlikuSkl.Text = "Nazwa eksportowanego pliku:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnExitTabWplaty);
            this.panel1.Controls.Add(this.btnSaveTabWplaty);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(695, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(126, 405);
            this.panel1.TabIndex = 3;
            // 
            // btnExitTabWplaty
            // 
            this.btnExitTabWplaty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExitTabWplaty.CausesValidation = false;
            this.btnExitTabWplaty.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExitTabWplaty.Image = ((System.Drawing.Image)(resources.GetObject("btnExitTabWplaty.Image")));
            this.btnExitTabWplaty.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExitTabWplaty.Location = new System.Drawing.Point(14, 60);
            this.btnExitTabWplaty.Name = "btnExitTabWplaty";
            this.btnExitTabWplaty.Size = new System.Drawing.Size(100, 30);
            this.btnExitTabWplaty.TabIndex = 1;
            this.btnExitTabWplaty.Text = "Zakończ";
            this.btnExitTabWplaty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExitTabWplaty.UseVisualStyleBackColor = true;
            this.btnExitTabWplaty.Click += new System.EventHandler(this.btnExitTabWplaty_Click);
            // 
            // btnSaveTabWplaty
            // 
            this.btnSaveTabWplaty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveTabWplaty.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveTabWplaty.Image")));
            this.btnSaveTabWplaty.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveTabWplaty.Location = new System.Drawing.Point(14, 27);
            this.btnSaveTabWplaty.Name = "btnSaveTabWplaty";
            this.btnSaveTabWplaty.Size = new System.Drawing.Size(100, 30);
            this.btnSaveTabWplaty.TabIndex = 0;
            this.btnSaveTabWplaty.Text = "Zapisz";
            this.btnSaveTabWplaty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveTabWplaty.UseVisualStyleBackColor = true;
            this.btnSaveTabWplaty.Click += new System.EventHandler(this.btnSaveTabWplaty_Click);
            // 
            // tabPgUstawienia
            // 
            this.tabPgUstawienia.Location = new System.Drawing.Point(4, 24);
            this.tabPgUstawienia.Name = "tabPgUstawienia";
            this.tabPgUstawienia.Size = new System.Drawing.Size(824, 411);
            this.tabPgUstawienia.TabIndex = 2;
            this.tabPgUstawienia.Text = "Ustawienia";
            this.tabPgUstawienia.UseVisualStyleBackColor = true;
            // 
            // linkPlugInInfo
            // 
            this.linkPlugInInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.linkPlugInInfo.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkPlugInInfo.LinkVisited = true;
            this.linkPlugInInfo.Location = new System.Drawing.Point(0, 439);
            this.linkPlugInInfo.Name = "linkPlugInInfo";
            this.linkPlugInInfo.Size = new System.Drawing.Size(832, 21);
            this.linkPlugInInfo.TabIndex = 11;
            this.linkPlugInInfo.TabStop = true;
            this.linkPlugInInfo.Text = "...";
            // 
            // F_EksportPPK
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ClientSize = new System.Drawing.Size(832, 460);
            this.Controls.Add(this.tabCtrl);
            this.Controls.Add(this.linkPlugInInfo);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_EksportPPK";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Eksport PPE dla LanvoTia";
            this.Shown += new System.EventHandler(this.F_EksportPPK_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_EksportPPK_KeyDown);
            this.tabCtrl.ResumeLayout(false);
            this.tabPg1.ResumeLayout(false);
            this.tabPg1.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpOkresDlaWypl)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.TabControl tabCtrl;
        private System.Windows.Forms.TabPage tabPg1;
        private System.Windows.Forms.TabPage tabPgUstawienia;
        private System.Windows.Forms.LinkLabel linkPlugInInfo;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnExitTabWplaty;
        private System.Windows.Forms.Button btnSaveTabWplaty;
        private System.Windows.Forms.Button btnFileSklSaveAs;
        private gnCommonControls.gnTextBoxCtrl tbFileNameSkl;
        private System.Windows.Forms.Label lblNazwaPlikuSkl;
        private gnCommonControls.gnDateTimePicker dtpOkresDlaWypl;
        private System.Windows.Forms.Label lblOkresDLaWyplaty;
        private System.Windows.Forms.ProgressBar pbWplaty;
        private System.Windows.Forms.Label lblStepInfoSkl;
    }
}
