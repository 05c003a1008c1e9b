// FormTest: makes the form as Program does and finds its controls by name
using System;
using System.IO;
using System.Windows.Forms;
using Library;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests {
  /// <summary>
  /// Each test gets a new shown form. Tests run one at a time because they share
  /// Application.OpenForms, the PATH and the files under Personal.
  /// </summary>
  public class FormTest
    : IDisposable {

    protected FormAnnDef.FormAnnDef     Form;

    public FormTest() {
        Form        = Make();
        Form.Show();
    }

    protected static FormAnnDef.FormAnnDef Make() {
        ProdData    setup   = ProdData.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "Setup.xml"));

        return new FormAnnDef.FormAnnDef(ProxyMode.Local, setup);
    }

    public void Dispose() {
        // Clearing the flag lets Dispose finish without the save question.
        Form.QuoteDirty = false;
        Form.Dispose();
    }

    protected T Find<T>(String name) where T : Control {
        // Searches every nested control. A name that is not found throws IndexOutOfRangeException,
        // and a control of another type throws InvalidCastException.
        return (T) Form.Controls.Find(name, true)[0];
    }

    protected void Text(String name, String text) {
        Find<Control>(name).Text    = text;
    }

    protected void Check(String name, bool value = true) {
        Control     control     = Find<Control>(name);

        // Any control that is not a RadioButton is cast to CheckBox, so any other kind throws.
        if (control is RadioButton) {
            ((RadioButton) control).Checked = value;
        }
        else {
            ((CheckBox) control).Checked    = value;
        }
    }

    protected void Drop(String name, String item) {
        ComboBox    drop        = Find<ComboBox>(name);

        // IndexOf gives -1 for an item not in the list, which clears the selection. The assert
        // then fails the test.
        drop.SelectedIndex      = drop.Items.IndexOf(item);
        Assert.NotEqual(-1, drop.SelectedIndex);
    }

    protected void Tab(String name) {
        TabControl  tabs        = Find<TabControl>("TabMain");

        tabs.SelectedTab        = Find<TabPage>(name);
        // Runs the pending window messages from the tab change before the test goes on.
        Application.DoEvents();
    }

    // clicks, then reads and closes the modal dialog that the click opens

    protected T Modal<T>(String push, Func<Form, T> read, DialogResult answer = DialogResult.OK) {
        return Modal(() => Find<Button>(push).PerformClick(), read, answer);
    }

    /// <summary>
    /// The timer ticks inside the modal loop that act starts. Each 100 ms it looks for a modal form
    /// other than Form, reads it, and closes it by setting DialogResult. If act opens no dialog,
    /// the result stays default(T).
    /// </summary>
    protected T Modal<T>(Action act, Func<Form, T> read, DialogResult answer = DialogResult.OK) {
        T           result      = default(T);
        Timer       timer       = new Timer { Interval = 100 };

        timer.Tick += delegate {
            foreach (Form open in Application.OpenForms) {
                if (open != Form && open.Modal) {
                    timer.Stop();
                    result              = read(open);
                    open.DialogResult   = answer;
                    return;
                }
            }
        };

        timer.Start();
        act();
        timer.Stop();

        return result;
    }

    // presses a file dialog's Open or Save button, taking the file name it shows or the one given

    protected static bool Accept(Form box) {
        return AcceptAs(null)(box);
    }

    protected static Func<Form, bool> AcceptAs(String path) {
        return box => {
            foreach (Control one in box.Controls) {
                ComboBox    name    = one as ComboBox;

                // Only a DropDown-style combo box takes typed text, and this is the one that gets
                // the path.
                if (path != null && name != null && name.DropDownStyle == ComboBoxStyle.DropDown) {
                    name.Text       = path;
                }
            }

            foreach (Control one in box.Controls) {
                // Matches the button by its English caption. The method returns false when no such
                // button exists.
                if (one is Button && (one.Text == "Save" || one.Text == "Open")) {
                    ((Button) one).PerformClick();
                    return true;
                }
            }

            return false;
        };
    }

    protected static String Said(Form box) {
        // The message text is taken by position: the first child of the first control.
        return box.Controls[0].Controls[0].Text;
    }

    // runs the act with a stand-in xdg-open on the PATH; what it was asked to open

    protected static String Opened(Action act) {
        String      folder  = Path.Combine(Path.GetTempPath(), "open" + Guid.NewGuid().ToString("N"));
        String      said    = Path.Combine(folder, "said.txt");

        Directory.CreateDirectory(folder);
        // The script writes its first argument to said.txt. Putting the folder ahead of PATH makes
        // it the xdg-open that is found.
        File.WriteAllText(Path.Combine(folder, "xdg-open"), "#!/bin/sh\necho \"$1\" > " + said + "\n");
        System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(folder, "xdg-open")).WaitForExit();

        String      path    = Environment.GetEnvironmentVariable("PATH");

        // The ':' separator and chmod need a Unix system.
        Environment.SetEnvironmentVariable("PATH", folder + ":" + path);
        act();
        Environment.SetEnvironmentVariable("PATH", path);

        // Waits up to 50 × 100 ms = 5 s for the script's process. If it never writes, ReadAllText
        // throws FileNotFoundException.
        for (int i=0; i<50 && !File.Exists(said); i++) {
            System.Threading.Thread.Sleep(100);
        }

        return File.ReadAllText(said).Trim();
    }

    // the ledger row at an age, from the Summary grid

    protected String[] Row(int age) {
        CtrlLedger  grid        = Find<CtrlLedger>("GridSummary");

        for (int y=1; y<=grid.YCount; y++) {
            if (grid[1, y] == age.ToString()) {
                // The array holds 12 entries, so row[x] matches column x. row[0] stays null but
                // still takes part in Assert.Equal.
                String[]    row     = new String[12];

                for (int x=1; x<=11; x++) {
                    row[x]  = grid[x, y];
                }

                return row;
            }
        }

        return null;
    }
  }
}
