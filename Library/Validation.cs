// Validation: an input fault, with the control to focus and the tab holding it
using System;
using System.Windows.Forms;

namespace Library {
  public class Validation
    : Exception {

    public Control      FormControl;
    public TabPage      FormTab;

    public Validation(String message, Control control)
        : base(message) {
        FormControl     = control;

        for (Control parent = control; parent != null; parent = parent.Parent) {
            if (parent is TabPage) {
                FormTab     = (TabPage) parent;
                break;
            }
        }
    }
  }
}
