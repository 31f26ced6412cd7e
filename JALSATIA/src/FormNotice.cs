using System.Drawing;
using System.Windows.Forms;

namespace JALSATIA
{
    /// <summary>
    /// A short notice shown after the main window closes, with an OK button.
    /// </summary>
    public class FormNotice : Form
    {
        public FormNotice()
        {
            this.Text = "JALSATIA";
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            this.Controls.Add(new Label { Text = "Thank you for using JALSATIA.", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            this.Controls.Add(ok);
            this.AcceptButton = ok;
            this.ClientSize = new Size(300, 100);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
