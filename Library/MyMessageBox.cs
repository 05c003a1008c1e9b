// MyMessageBox: a small message dialog, scaled by the font factor, its buttons captioned from the strings file
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace Library {
  /// <summary>
  /// The dialog is built in code, so its font follows fontFactor and its button captions come from
  /// the language element.
  /// </summary>
  public static class MyMessageBox {

    public static DialogResult Show(IWin32Window owner, String text, String caption, MessageBoxButtons buttons
        , MessageBoxIcon icon, float fontFactor, XmlElement langElement)
    {
        DialogResult[]  results;

        // Any other MessageBoxButtons value, such as AbortRetryIgnore, falls back to a single OK
        // button.
        switch (buttons) {
            case MessageBoxButtons.OKCancel    : results = new[] { DialogResult.OK, DialogResult.Cancel };                       break;
            case MessageBoxButtons.YesNo       : results = new[] { DialogResult.Yes, DialogResult.No };                         break;
            case MessageBoxButtons.YesNoCancel : results = new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };    break;
            default                            : results = new[] { DialogResult.OK };                                           break;
        }

        using (Form box = new Form()) {
            box.Text            = caption;
            // For example, a factor of 1.15 gives 8.25 × 1.15 ≈ 9.49 points.
            box.Font            = new Font(SystemFonts.MessageBoxFont.FontFamily, 8.25f * fontFactor);
            box.FormBorderStyle = FormBorderStyle.FixedDialog;
            box.StartPosition   = FormStartPosition.CenterParent;
            box.MinimizeBox     = false;
            box.MaximizeBox     = false;
            box.ShowInTaskbar   = false;
            box.AutoSize        = true;
            box.AutoSizeMode    = AutoSizeMode.GrowAndShrink;
            box.Padding         = new Padding(12);

            FlowLayoutPanel     panel   = new FlowLayoutPanel();
            panel.FlowDirection = FlowDirection.TopDown;
            panel.AutoSize      = true;
            // The text wraps at 360 pixels times the factor. A height of 0 leaves the label free
            // to grow down.
            panel.Controls.Add(new Label { Text = text, AutoSize = true, MaximumSize = new Size((int) (360 * fontFactor), 0), Margin = new Padding(0, 0, 0, 12) });

            // Right anchoring keeps the button row at the right edge of the vertical panel.
            FlowLayoutPanel     row     = new FlowLayoutPanel { AutoSize = true, WrapContents = false, Anchor = AnchorStyles.Right };

            foreach (DialogResult result in results) {
                Button      push    = new Button { Text = Caption(langElement, result), DialogResult = result, AutoSize = true };
                row.Controls.Add(push);

                // The first button answers Enter and the last one answers Esc. For YesNo, Enter
                // gives Yes and Esc gives No; with a single OK button, both keys give OK.
                if (box.AcceptButton == null) {
                    box.AcceptButton    = push;
                }

                box.CancelButton    = push;
            }

            panel.Controls.Add(row);
            box.Controls.Add(panel);

            // The form is disposed when ShowDialog returns, so only the chosen DialogResult leaves
            // this method.
            return box.ShowDialog(owner);
        }
    }

    private static String Caption(XmlElement langElement, DialogResult result) {
        // This looks for a child element like Item Key="ButtonCancel". A null element, or no
        // matching item, leaves the enum name, such as "Cancel", as the caption.
        XmlElement  item    = langElement == null ? null
                            : langElement.SelectSingleNode("Item[@Key='Button" + result.ToString() + "']") as XmlElement;

        return item == null ? result.ToString() : item.GetAttribute("Value");
    }
  }
}
