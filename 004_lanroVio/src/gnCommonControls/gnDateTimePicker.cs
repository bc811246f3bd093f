using System.ComponentModel;

namespace gnCommonControls;

/// <summary>
/// A date picker whose Value may hold no date when AllowNull is set: it then shows an empty box,
/// and Delete empties it.
/// </summary>
public class gnDateTimePicker : DateTimePicker, ISupportInitialize
{
    private bool _isNull;
    private DateTimePickerFormat _format;
    private string? _customFormat;

    public bool AllowNull { get; set; }

    /// <summary>
    /// Kept for the designer; the drop-down calendar shows no week numbers.
    /// </summary>
    public bool ShowWeekNumbers { get; set; }

    public new DateTime? Value
    {
        get => _isNull ? null : base.Value;
        set
        {
            if (value is DateTime date)
            {
                ShowDate();
                base.Value = date;
            }
            else if (AllowNull && !_isNull)
            {
                _isNull = true;
                _format = Format;
                _customFormat = CustomFormat;
                Format = DateTimePickerFormat.Custom;
                CustomFormat = " ";
            }
            else if (!AllowNull)
            {
                throw new ArgumentNullException(nameof(value));
            }
        }
    }

    public void BeginInit()
    {
    }

    public void EndInit()
    {
    }

    protected override void OnKeyDown(KeyEventArgs e)
    {
        if (AllowNull && e.KeyCode == Keys.Delete)
        {
            Value = null;
            e.Handled = true;
        }

        base.OnKeyDown(e);
    }

    // A date the user picks or types ends the empty state.
    protected override void OnValueChanged(EventArgs eventargs)
    {
        ShowDate();
        base.OnValueChanged(eventargs);
    }

    private void ShowDate()
    {
        if (_isNull)
        {
            _isNull = false;
            Format = _format;
            CustomFormat = _customFormat;
        }
    }
}
