using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace EvveTia
{
    /// <summary>
    /// Mostra uma tabela ou lista numa grade com marcação; RowsSelecionadas traz as linhas marcadas
    /// (ou a linha atual, se nenhuma foi marcada) quando a escolha é confirmada, senão null.
    /// </summary>
    public class FrmCons : Form
    {
        private readonly GridEX grdConsulta = new GridEX { Dock = DockStyle.Fill, SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection };

        public object DataSource { get; set; }
        public GridEXRow[] RowsSelecionadas { get; private set; }

        public FrmCons()
        {
            Text = "Consulta";
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(700, 450);
            Button btnOk = new Button { Text = "OK", Dock = DockStyle.Bottom };
            btnOk.Click += (s, e) => Confirmar();
            Controls.Add(grdConsulta);
            Controls.Add(btnOk);
            Load += (s, e) =>
            {
                grdConsulta.DataSource = DataSource;
                grdConsulta.RetrieveStructure();
            };
        }

        private void Confirmar()
        {
            RowsSelecionadas = grdConsulta.GetCheckedRows();
            if (RowsSelecionadas.Length == 0 && grdConsulta.GetRow() != null)
                RowsSelecionadas = new[] { grdConsulta.GetRow() };
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
