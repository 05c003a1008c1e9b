// CtrlDate: date entry as text in the short date pattern; its range may start at year 1
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace Library {
  public enum CtrlDateStyle { Day }

  public class CtrlDate
    : TextBox {

    /// <summary>
    /// Last accepted date with the time dropped; it starts as today.
    /// </summary>
    private DateTime    m_value     = DateTime.Today;

    public bool             AllowNull       { get; set; }
    public bool             NullValue       { get; set; }
    public bool             Mute            { get; set; }
    public String           CustomPattern   { get; set; }
    public DateTime         MinDate         { get; set; }
    public DateTime         MaxDate         { get; set; }
    public CtrlDateStyle    Style           { get; set; }

    public event EventHandler   ValueChanged;

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public DateTime Value {
        get { return m_value; }
        // Setting Value only writes Text, and m_value and ValueChanged follow through
        // OnTextChanged, so a date outside MinDate..MaxDate is shown but not stored.
        set { Text = value.ToString(Pattern(), CultureInfo.CurrentCulture); }
    }

    private String Pattern() {
        // "d" is the culture's short date pattern.
        return String.IsNullOrEmpty(CustomPattern) ? "d" : CustomPattern;
    }

    protected override void OnTextChanged(EventArgs e) {
        base.OnTextChanged(e);

        DateTime    value;

        // Text that fails to parse, falls outside the range or names the stored day is ignored, so
        // partial typing keeps the last valid date.
        if (DateTime.TryParse(Text, CultureInfo.CurrentCulture, DateTimeStyles.None, out value)
            && value >= MinDate && value <= MaxDate && value.Date != m_value) {
            m_value     = value.Date;

            // Mute only silences the event; m_value has already been updated.
            if (!Mute && ValueChanged != null) {
                ValueChanged(this, EventArgs.Empty);
            }
        }
    }
  }
}
