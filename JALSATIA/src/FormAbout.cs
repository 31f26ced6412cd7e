/*
 * Builds an About dialog in code: a centred label with the product version, above an OK button
 * docked at the bottom.
 */
using System.Drawing;
using System.Windows.Forms;

namespace JALSATIA
{
    /// <summary>
    /// Shows the program's name and version, with an OK button.
    /// </summary>
    public class FormAbout : Form
    {
        public FormAbout()
        {
            this.Text = "About";
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            this.Controls.Add(new Label { Text = "JALSATIA 3D model viewer\nVersion " + Application.ProductVersion, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            this.Controls.Add(ok);
            // Enter presses OK, and OK's DialogResult closes the dialog when it is shown with
            // ShowDialog.
            this.AcceptButton = ok;
            this.ClientSize = new Size(300, 140);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
