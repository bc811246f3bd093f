namespace Lic4Plugins;

partial class F_Lic4PluginsAdd
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer? components;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(Boolean disposing)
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Lic4PluginsAdd));
        this.lblIndentyfikatorInstalacji = new System.Windows.Forms.Label();
        this.lblActivationNumber = new System.Windows.Forms.Label();
        this.btnExit = new System.Windows.Forms.Button();
        this.btnSave = new System.Windows.Forms.Button();
        this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
        this.btnCopy = new System.Windows.Forms.Button();
        this.tbActivationNumber = new gnCommonControls.gnTextBoxCtrl();
        this.tbdbSID = new gnCommonControls.gnTextBoxCtrl();
        this.btnCopyPlugInName = new System.Windows.Forms.Button();
        this.lblNazwaWtyczki = new System.Windows.Forms.Label();
        this.tbPlugInName = new gnCommonControls.gnTextBoxCtrl();
        ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
        this.SuspendLayout();
        // 
        // lblIndentyfikatorInstalacji
        // 
        this.lblIndentyfikatorInstalacji.AutoSize = true;
        this.lblIndentyfikatorInstalacji.Location = new System.Drawing.Point(172, 19);
        this.lblIndentyfikatorInstalacji.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.lblIndentyfikatorInstalacji.Name = "lblIndentyfikatorInstalacji";
        this.lblIndentyfikatorInstalacji.Size = new System.Drawing.Size(161, 20);
        this.lblIndentyfikatorInstalacji.TabIndex = 0;
        this.lblIndentyfikatorInstalacji.Text = "Identyfikator instalacji";
        // 
        // lblActivationNumber
        // 
        this.lblActivationNumber.AutoSize = true;
        this.lblActivationNumber.Location = new System.Drawing.Point(195, 152);
        this.lblActivationNumber.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.lblActivationNumber.Name = "lblActivationNumber";
        this.lblActivationNumber.Size = new System.Drawing.Size(114, 20);
        this.lblActivationNumber.TabIndex = 3;
        this.lblActivationNumber.Text = "Klucz aktywacji";
        // 
        // btnExit
        // 
        this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.btnExit.CausesValidation = false;
        this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnExit.Location = new System.Drawing.Point(545, 115);
        this.btnExit.Name = "btnExit";
        this.btnExit.Size = new System.Drawing.Size(100, 29);
        this.btnExit.TabIndex = 6;
        this.btnExit.Text = "Zakończ";
        this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.btnExit.UseVisualStyleBackColor = true;
        // 
        // btnSave
        // 
        this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnSave.Location = new System.Drawing.Point(545, 80);
        this.btnSave.Name = "btnSave";
        this.btnSave.Size = new System.Drawing.Size(100, 29);
        this.btnSave.TabIndex = 5;
        this.btnSave.Text = "Zapisz";
        this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.btnSave.UseVisualStyleBackColor = true;
        this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
        // 
        // errorProv
        // 
        this.errorProv.ContainerControl = this;
        // 
        // btnCopy
        // 
        this.btnCopy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnCopy.Location = new System.Drawing.Point(496, 48);
        this.btnCopy.Name = "btnCopy";
        this.btnCopy.Size = new System.Drawing.Size(32, 26);
        this.btnCopy.TabIndex = 2;
        this.btnCopy.TabStop = false;
        this.btnCopy.UseVisualStyleBackColor = true;
        this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
        // 
        // tbActivationNumber
        // 
        this.tbActivationNumber.AutoSelectText = false;
        this.tbActivationNumber.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.tbActivationNumber.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        this.tbActivationNumber.FocusedForeColor = System.Drawing.Color.Black;
        this.tbActivationNumber.Location = new System.Drawing.Point(22, 176);
        this.tbActivationNumber.Margin = new System.Windows.Forms.Padding(4);
        this.tbActivationNumber.Name = "tbActivationNumber";
        this.tbActivationNumber.Size = new System.Drawing.Size(467, 26);
        this.tbActivationNumber.TabIndex = 4;
        this.tbActivationNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.tbActivationNumber.Validating += new System.ComponentModel.CancelEventHandler(this.tbActivationNumber_Validating);
        this.tbActivationNumber.Validated += new System.EventHandler(this.tbActivationNumber_Validated);
        // 
        // tbdbSID
        // 
        this.tbdbSID.AutoSelectText = false;
        this.tbdbSID.BackColor = System.Drawing.SystemColors.Control;
        this.tbdbSID.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        this.tbdbSID.FocusedForeColor = System.Drawing.Color.Black;
        this.tbdbSID.Location = new System.Drawing.Point(22, 48);
        this.tbdbSID.Margin = new System.Windows.Forms.Padding(4);
        this.tbdbSID.Name = "tbdbSID";
        this.tbdbSID.ReadOnly = true;
        this.tbdbSID.Size = new System.Drawing.Size(467, 26);
        this.tbdbSID.TabIndex = 1;
        this.tbdbSID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // btnCopyPlugInName
        // 
        this.btnCopyPlugInName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnCopyPlugInName.Location = new System.Drawing.Point(496, 113);
        this.btnCopyPlugInName.Name = "btnCopyPlugInName";
        this.btnCopyPlugInName.Size = new System.Drawing.Size(32, 26);
        this.btnCopyPlugInName.TabIndex = 9;
        this.btnCopyPlugInName.TabStop = false;
        this.btnCopyPlugInName.UseVisualStyleBackColor = true;
        this.btnCopyPlugInName.Click += new System.EventHandler(this.btnCopyPlugInName_Click);
        // 
        // lblNazwaWtyczki
        // 
        this.lblNazwaWtyczki.AutoSize = true;
        this.lblNazwaWtyczki.Location = new System.Drawing.Point(198, 89);
        this.lblNazwaWtyczki.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.lblNazwaWtyczki.Name = "lblNazwaWtyczki";
        this.lblNazwaWtyczki.Size = new System.Drawing.Size(111, 20);
        this.lblNazwaWtyczki.TabIndex = 7;
        this.lblNazwaWtyczki.Text = "Nazwa wtyczki";
        // 
        // tbPlugInName
        // 
        this.tbPlugInName.AutoSelectText = false;
        this.tbPlugInName.BackColor = System.Drawing.SystemColors.Control;
        this.tbPlugInName.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        this.tbPlugInName.FocusedForeColor = System.Drawing.Color.Black;
        this.tbPlugInName.Location = new System.Drawing.Point(22, 113);
        this.tbPlugInName.Margin = new System.Windows.Forms.Padding(4);
        this.tbPlugInName.Name = "tbPlugInName";
        this.tbPlugInName.ReadOnly = true;
        this.tbPlugInName.Size = new System.Drawing.Size(467, 26);
        this.tbPlugInName.TabIndex = 8;
        this.tbPlugInName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // F_Lic4PluginsAdd
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
        this.CancelButton = this.btnExit;
        this.ClientSize = new System.Drawing.Size(657, 256);
        this.Controls.Add(this.btnCopyPlugInName);
        this.Controls.Add(this.lblNazwaWtyczki);
        this.Controls.Add(this.tbPlugInName);
        this.Controls.Add(this.btnCopy);
        this.Controls.Add(this.btnExit);
        this.Controls.Add(this.btnSave);
        this.Controls.Add(this.lblActivationNumber);
        this.Controls.Add(this.tbActivationNumber);
        this.Controls.Add(this.lblIndentyfikatorInstalacji);
        this.Controls.Add(this.tbdbSID);
        this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(238)));
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.KeyPreview = true;
        this.Margin = new System.Windows.Forms.Padding(4);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "F_Lic4PluginsAdd";
        this.ShowIcon = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Wczytaj licencję dla wtyczki";
        this.Load += new System.EventHandler(this.F_Lic4PluginsAdd_Load);
        this.Shown += new System.EventHandler(this.F_Lic4PluginsAdd_Shown);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Lic4PluginsAdd_KeyDown);
        ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion

    private gnCommonControls.gnTextBoxCtrl tbdbSID;
    private System.Windows.Forms.Label lblIndentyfikatorInstalacji;
    private System.Windows.Forms.Label lblActivationNumber;
    private gnCommonControls.gnTextBoxCtrl tbActivationNumber;
    private System.Windows.Forms.Button btnExit;
    private System.Windows.Forms.Button btnSave;
    private System.Windows.Forms.ErrorProvider errorProv;
    private System.Windows.Forms.Button btnCopy;
    private System.Windows.Forms.Button btnCopyPlugInName;
    private System.Windows.Forms.Label lblNazwaWtyczki;
    private gnCommonControls.gnTextBoxCtrl tbPlugInName;
}
