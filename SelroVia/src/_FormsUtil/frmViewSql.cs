using System.Drawing;
using System.Windows.Forms;
using FastColoredTextBoxNS;

namespace SelroVia._FormsUtil
{
    /// <summary>
    /// A larger SQL editor for the report designer: StringSql(texto) loads the text and
    /// StringSql() gives back what was typed.
    /// </summary>
    public class frmViewSql : DevExpress.XtraEditors.XtraForm
    {
        private readonly FastColoredTextBox txtSql = new FastColoredTextBox { Dock = DockStyle.Fill, Font = new Font("Courier New", 10F) };

        public frmViewSql()
        {
            Text = "Editor Script Sql";
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(900, 600);
            Controls.Add(txtSql);
        }

        public void StringSql(string texto)
        {
            txtSql.Text = texto;
        }

        public string StringSql()
        {
            return txtSql.Text;
        }
    }
}
