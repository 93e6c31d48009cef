using System.Windows.Forms;
using EvveTia.Classes.AcessoDados;
using SelroVia._ClassesUtil;

namespace SelroVia._FormsReport
{
    /// <summary>
    /// Alterar o filtro de um relatório: edita o SQL (StringSql) do relatório e grava em DETNEW..ReportView.
    /// </summary>
    public class FrmReportFacil : Form
    {
        private readonly ReportView _relatorio;
        private readonly TextBox txtSql = new TextBox { Dock = DockStyle.Fill, Multiline = true, ScrollBars = ScrollBars.Both, WordWrap = false };

        public FrmReportFacil(ReportView relatorio)
        {
            _relatorio = relatorio;
            Text = "ALTERAR FILTRO - " + relatorio.NomeRelatorio;
            ClientSize = new System.Drawing.Size(700, 450);
            txtSql.Text = relatorio.StringSql;
            var btnGravar = new Button { Text = "GRAVAR", Dock = DockStyle.Bottom };
            btnGravar.Click += (s, e) =>
            {
                _relatorio.StringSql = txtSql.Text;
                Gerenciador.Update(_relatorio);
                Mbox.Show("Filtro gravado!", MboxBtn.OK, MboxImg.Sucesso);
                Close();
            };
            Controls.Add(txtSql);
            Controls.Add(btnGravar);
        }
    }
}
