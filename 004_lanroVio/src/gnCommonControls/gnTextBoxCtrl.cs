namespace gnCommonControls;

/// <summary>
/// A text box that takes other colours while it has the focus, and can select its whole text on
/// entering.
/// </summary>
public class gnTextBoxCtrl : TextBox
{
    private Color _backColor;
    private Color _foreColor;

    public bool AutoSelectText { get; set; }

    public Color FocusedBackColor { get; set; } = SystemColors.Window;

    public Color FocusedForeColor { get; set; } = SystemColors.WindowText;

    protected override void OnEnter(EventArgs e)
    {
        _backColor = BackColor;
        _foreColor = ForeColor;
        BackColor = FocusedBackColor;
        ForeColor = FocusedForeColor;

        if (AutoSelectText)
        {
            SelectAll();
        }

        base.OnEnter(e);
    }

    // The box's own colours come back when it loses the focus.
    protected override void OnLeave(EventArgs e)
    {
        BackColor = _backColor;
        ForeColor = _foreColor;

        base.OnLeave(e);
    }
}
