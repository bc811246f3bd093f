/*
 * Shows a database identifier and a plugin name, takes an activation number, and closes with OK
 * only when that number equals the one Lic4Plugin computes from the same two values. The
 * constructor stores the values, Load displays them and Shown focuses the input. The Save button
 * or the Save accelerator runs validation before closing, after which the caller reads
 * GetActivationNumber.
 */
using gnCommonControls;
using lanroVio;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Lic4Plugins;

public partial class F_Lic4PluginsAdd : Form
{
    readonly Guid _dbSID = Guid.Empty;
    readonly String _pluginName = String.Empty;

    public F_Lic4PluginsAdd(Guid dbSID, String pluginName)
    {
        InitializeComponent();

        _dbSID = dbSID;
        _pluginName = pluginName;

        ComponentResourceManager resources = new(typeof(F_Lic4PluginsAdd));

        // Button images are optional: a failed resource lookup is swallowed so the dialog still
        // opens, and the two copy buttons get "..." text instead so they are not blank.
        try { btnExit.Image = (System.Drawing.Image?)resources.GetObject("btnExit.Image"); }
        catch { }

        try { btnSave.Image = (System.Drawing.Image?)resources.GetObject("btnSave.Image"); }
        catch { }

        try { btnCopy.Image = (System.Drawing.Image?)resources.GetObject("btnCopy.Image"); }
        catch { btnCopy.Text = "..."; }

        try { btnCopyPlugInName.Image = (System.Drawing.Image?)resources.GetObject("btnCopyPlugInName.Image"); }
        catch { btnCopyPlugInName.Text = "..."; }
    }

    /// <summary>
    /// This is the raw input text; it has passed the Validating check only when the dialog closed
    /// with OK.
    /// </summary>
    public String GetActivationNumber => tbActivationNumber.Text;

    /// <summary>
    /// Designer-only constructor that leaves the identifier and plugin name at their default
    /// values.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public F_Lic4PluginsAdd()
    {
        InitializeComponent();
    }

    private void F_Lic4PluginsAdd_Load(Object sender, EventArgs e)
    {
        // Guid.ToString gives lowercase hex, so it is uppercased for display and copying.
        tbdbSID.Text = _dbSID.ToString().ToUpper();
        tbPlugInName.Text = _pluginName;
    }

    private void F_Lic4PluginsAdd_KeyDown(Object sender, KeyEventArgs e)
    {
        AcceleratorKey accel = new(e.KeyData);

        // KeyPreview is set, so the form sees keys before the focused control; only keys found in
        // the shared accelerator table are marked handled.
        if (Parametry.accelHash.ContainsKey(accel))
        {
            switch ((Accelerators)Parametry.accelHash[e.KeyData]!)
            {
                case Accelerators.Exit:
                    {
                        DialogResult = DialogResult.Cancel;

                        Close();

                        break;
                    }

                case Accelerators.Save:
                    {
                        SaveIt();

                        break;
                    }
            }
            e.Handled = true;
        }
    }

    private void btnSave_Click(Object sender, EventArgs e) => SaveIt();

    private void btnCopy_Click(Object sender, EventArgs e)
    {
        tbdbSID.SelectAll();
        Clipboard.SetText(tbdbSID.SelectedText);
    }

    private void btnCopyPlugInName_Click(Object sender, EventArgs e)
    {
        tbPlugInName.SelectAll();
        Clipboard.SetText(tbPlugInName.SelectedText);
    }

    private void F_Lic4PluginsAdd_Shown(Object sender, EventArgs e) => tbActivationNumber.Focus();

    private void SaveIt()
    {
        // If the activation-number check cancels, the error icon stays and the dialog remains
        // open.
        if (this.ValidateChildren())
        {
            DialogResult = DialogResult.OK;

            Close();
        }
    }

    private void tbActivationNumber_Validating(Object sender, CancelEventArgs e)
    {
        // Empty input fails at once; otherwise the text must equal the computed number exactly.
        // The box forces upper case, which matches the uppercase hex that the computation
        // produces.
        e.Cancel = tbActivationNumber.TextLength == 0;

        if (!e.Cancel)
        {
            Lic4Plugin licPlugin = new(_pluginName, _dbSID);

            e.Cancel = !tbActivationNumber.Text.Equals(licPlugin.LicActivationNumber());
        }

        if (e.Cancel)
        {
            errorProv.SetError(tbActivationNumber, "Błędny lub za krótki numer aktywacji");
        }
    }

    private void tbActivationNumber_Validated(Object sender, EventArgs e) => errorProv.SetError(tbActivationNumber, String.Empty);
}
