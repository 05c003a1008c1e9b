// ProdForm: what any product form needs: its data, profile, setup, strings, fonts and canvas
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace Library {
  /// <summary>
  /// Base form holding the data stores, the loaded profile and language strings, the print service
  /// settings, and font scaling for every control on the form.
  /// </summary>
  public class ProdForm
    : Form {

    public ProdData     DataPerson      = new ProdData();
    public ProdData     DataIn          = new ProdData();
    public ProdData     DataOut         = new ProdData();
    public ProdData     DataProduct     = new ProdData();
    public ProdData     DataOptPrint    = new ProdData();
    public ProdData     Profile         = new ProdData();

    public bool         QuoteDirty      = false;

    public String       ProdName        = String.Empty;
    public int          ProdIndex       = 0;
    /// <summary>
    /// The profile file and Lang.en.xml are both read from this Data folder beside the program.
    /// </summary>
    public String       RPath           = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");

    public ProxyMode    p_mode          = ProxyMode.Local;
    public ProdData     p_setup         = new ProdData();
    public String       ServiceURL      = String.Empty;
    public int          ServiceTimeout  = 0;
    public String       ServiceGate     = String.Empty;
    public String       ServiceKey      = String.Empty;

    public Canvas       TheCanvas       = new Canvas();

    private ProdData    m_lang          = new ProdData();
    private XmlElement  m_langElement;
    /// <summary>
    /// Size 2 selects a factor of 1.00.
    /// </summary>
    private int         m_fontSize      = 2;

    /// <summary>
    /// Each control's point size as first recorded by SetFontSize. Later calls scale from this
    /// base, so repeated changes do not compound.
    /// </summary>
    private Dictionary<Control, float>  m_fontBase  = new Dictionary<Control, float>();

    /// <summary>
    /// A missing or invalid profile or language file stops construction with the loader's
    /// exception.
    /// </summary>
    public ProdForm(ProxyMode mode, ProdData setup, String profile) {
        p_mode          = mode;
        p_setup         = setup;
        ServiceURL      = setup.GetString("ServiceURL"    );
        ServiceTimeout  = setup.GetInt32 ("ServiceTimeout");
        ServiceGate     = setup.GetString("ServiceGate"   );
        ServiceKey      = setup.GetString("ServiceKey"    );

        Profile         = ProdData.Load(Path.Combine(RPath, profile));
        ProdName        = Profile.GetString("ProdName" );
        ProdIndex       = Profile.GetInt32 ("ProdIndex");

        String      langFile    = Path.Combine(RPath, "Lang.en.xml");
        XmlDocument langDoc     = new XmlDocument();

        langDoc.Load(langFile);
        // The same file is read twice: as ProdData for GetStringTable, and as an XmlDocument for
        // MyMessageBox captions. It must therefore hold ProdData Item elements.
        m_lang          = ProdData.Load(langFile);
        m_langElement   = langDoc.DocumentElement;
    }

    public StringTable GetStringTable() {
        return new StringTable(m_lang);
    }

    public XmlElement GetLangElement() {
        return m_langElement;
    }

    public int GetFontSize() {
        return m_fontSize;
    }

    /// <summary>
    /// Sizes run from 0 to 4; any other value is outside the array.
    /// </summary>
    public float GetFontFactor(int size) {
        float[]     factor  = { 0.80f, 0.90f, 1.00f, 1.15f, 1.30f };

        return factor[size];
    }

    /// <summary>
    /// Sets the font size (0 smallest to 4 largest) and rescales every control's font from its size at
    /// the first call, so the grids' FontChanged handlers redo them; the layout grows with the larger
    /// fonts so that their text keeps fitting.
    /// </summary>
    public void SetFontSize(int size) {
        // Both factors are raised to at least 1, so the layout grows only above normal size. From
        // 2 to 4 the scale is 1.30 / 1.00 = 1.30; from 4 to 0 it is 1 / 1.30 ≈ 0.77; from 0 to 1
        // it is 1.
        float       scale   = Math.Max(1f, GetFontFactor(size)) / Math.Max(1f, GetFontFactor(m_fontSize));

        m_fontSize      = size;
        ScaleFont(this, GetFontFactor(size));

        // anchors are held while scaling, so anchored controls are not resized twice
        Dictionary<Control, AnchorStyles>   anchor  = new Dictionary<Control, AnchorStyles>();

        KeepAnchor(this, anchor);
        // Scale runs after ScaleFont, and the anchors are put back after it.
        Scale(new SizeF(scale, scale));

        foreach (KeyValuePair<Control, AnchorStyles> one in anchor) {
            one.Key.Anchor  = one.Value;
        }
    }

    private void KeepAnchor(Control control, Dictionary<Control, AnchorStyles> anchor) {
        foreach (Control child in control.Controls) {
            // Docked controls are skipped, because their docking sets their size.
            if (child.Dock == DockStyle.None) {
                anchor[child]   = child.Anchor;
                child.Anchor    = AnchorStyles.Top | AnchorStyles.Left;
            }

            KeepAnchor(child, anchor);
        }
    }

    private void ScaleFont(Control control, float factor) {
        KeepFont(control);

        foreach (KeyValuePair<Control, float> one in m_fontBase) {
            Font        font    = one.Key.Font;

            // A font is replaced only when it differs by more than 0.01 point, which avoids
            // FontChanged on controls already at the target size.
            if (Math.Abs(font.SizeInPoints - one.Value * factor) > 0.01f) {
                one.Key.Font    = new Font(font.FontFamily, one.Value * factor, font.Style, GraphicsUnit.Point);
            }
        }
    }

    private void KeepFont(Control control) {
        // the grids follow the window's own font size
        if (!m_fontBase.ContainsKey(control)) {
            // The base size for a CtrlLedger comes from the form's font, not the grid's.
            m_fontBase[control] = (control is CtrlLedger ? this : control).Font.SizeInPoints;
        }

        foreach (Control child in control.Controls) {
            KeepFont(child);
        }
    }

    public String RadioNameTagGet(Control container) {
        // Only direct children are checked. The first checked RadioButton wins, and a non-string
        // Tag gives the empty string.
        foreach (Control control in container.Controls) {
            RadioButton     radio   = control as RadioButton;

            if (radio != null && radio.Checked) {
                return radio.Tag as String ?? String.Empty;
            }
        }

        return String.Empty;
    }
  }
}
