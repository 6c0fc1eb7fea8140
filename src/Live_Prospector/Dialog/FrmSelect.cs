using System.Drawing;
using System.Windows.Forms;

namespace Live_Prospector.Dialog
{
    /// <summary>Asks for the first and last row (1-based) of a range to check in a grid.</summary>
    public class FrmSelect : Form
    {
        public TextBox tb_start = new TextBox { Location = new Point(90, 12), Width = 80 };
        public TextBox tb_end = new TextBox { Location = new Point(90, 42), Width = 80 };

        public FrmSelect()
        {
            Text = "Select";
            ClientSize = new Size(190, 110);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            Button ok = new Button { Text = "OK", Location = new Point(90, 74), DialogResult = DialogResult.OK };
            Controls.AddRange(new System.Windows.Forms.Control[] {
                new Label { Text = "Start row", Location = new Point(12, 15), AutoSize = true }, tb_start,
                new Label { Text = "End row", Location = new Point(12, 45), AutoSize = true }, tb_end, ok });
            AcceptButton = ok;
        }

        public string getStartPoint()
        {
            return tb_start.Text;
        }

        public string getEndPoint()
        {
            return tb_end.Text;
        }
    }
}
