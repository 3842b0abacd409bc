using System.Windows.Forms;

namespace VelnoTec
{
    /// <summary>
    /// Shows a field's description text. EnterNewDevice finds an open one by its Name "DesForm".
    /// </summary>
    public class DesForm : Form
    {
        public DesForm(string text)
        {
            Label label_text = new Label();
            label_text.Dock = DockStyle.Fill;
            label_text.Padding = new Padding(10);
            label_text.Text = text;
            this.Controls.Add(label_text);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(300, 250);
            this.Name = "DesForm";
            this.Text = "Description";
        }
    }
}
