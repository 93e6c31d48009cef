using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Geral;
using Message = EvveTia.Geral.Message;

namespace Soldaren.Financeiro
{
    /// <summary>
    /// Fluxo de caixa da loja: por dia de vencimento no período, o que há a receber
    /// (DETNEW..ContasAReceber) e a pagar (DETNEW..ContasAPagar) ainda não baixado, o saldo do dia e o
    /// saldo acumulado.
    /// </summary>
    public class FrmFluxo : DevComponents.DotNetBar.OfficeForm
    {
        private System.Windows.Forms.Panel pnFiltros;
        private System.Windows.Forms.ComboBox cmbLoja;
        private System.Windows.Forms.DateTimePicker dtInicial;
        private System.Windows.Forms.DateTimePicker dtFinal;
        private System.Windows.Forms.Button btnConsultar;
        private Janus.Windows.GridEX.GridEX gridFluxo;

        public FrmFluxo() { InitializeComponent(); }

        private void InitializeComponent()
        {
            pnFiltros = new System.Windows.Forms.Panel { Dock = DockStyle.Top, Height = 40 };
            cmbLoja = new System.Windows.Forms.ComboBox { Name = "cmbLoja", Location = new Point(45, 9), Size = new Size(200, 21), DropDownStyle = ComboBoxStyle.DropDownList };
            dtInicial = new System.Windows.Forms.DateTimePicker { Name = "dtInicial", Location = new Point(300, 9), Size = new Size(100, 20), Format = DateTimePickerFormat.Short, Value = DateTime.Today };
            dtFinal = new System.Windows.Forms.DateTimePicker { Name = "dtFinal", Location = new Point(410, 9), Size = new Size(100, 20), Format = DateTimePickerFormat.Short, Value = DateTime.Today };
            btnConsultar = new System.Windows.Forms.Button { Name = "btnConsultar", Text = "Consultar", Location = new Point(650, 8), Size = new Size(80, 23) };
            pnFiltros.Controls.AddRange(new Control[] {
                new Label { Text = "Loja", Location = new Point(6, 12), AutoSize = true }, cmbLoja,
                new Label { Text = "Período", Location = new Point(252, 12), AutoSize = true }, dtInicial, dtFinal, btnConsultar });
            gridFluxo = new Janus.Windows.GridEX.GridEX { Name = "gridFluxo", Dock = DockStyle.Fill };
            Controls.Add(gridFluxo);
            Controls.Add(pnFiltros);
            ClientSize = new Size(760, 420);
            Name = "FrmFluxo";
            Text = "Fluxo de Caixa";
            btnConsultar.Click += btnConsultar_Click;
            Load += FrmFluxo_Load;
        }

        private void FrmFluxo_Load(object sender, EventArgs e)
        {
            try
            {
                cmbLoja.DisplayMember = "RazaoSocial";
                cmbLoja.ValueMember = "CodEmpresa";
                cmbLoja.DataSource = EmpresaNf.Buscar();
            }
            catch (Exception ex) { Message.Show("Erro Rotina FrmFluxo_Load - " + ex.Message); }
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            try
            {
                var comando = CommandSql.Select("SELECT DataVencimento, SUM(Receber) AS Receber, SUM(Pagar) AS Pagar FROM (" +
                    " SELECT CAST(DataVencimento AS date) AS DataVencimento, ValorLiquido AS Receber, 0 AS Pagar FROM DETNEW..ContasAReceber" +
                    " WHERE CodEmpresa = @CodEmpresa AND COALESCE(Status, 'A') <> 'B' AND DataVencimento >= @DataInicial AND DataVencimento < @DataFinal" +
                    " UNION ALL SELECT CAST(DataVencimento AS date), 0, ValorLiquido FROM DETNEW..ContasAPagar" +
                    " WHERE CodEmpresa = @CodEmpresa AND COALESCE(Status, 'A') <> 'B' AND DataVencimento >= @DataInicial AND DataVencimento < @DataFinal" +
                    ") AS Fluxo GROUP BY DataVencimento ORDER BY DataVencimento");
                comando.Parameters.Add(DAL.ObjectParameter("@CodEmpresa", Convert.ToInt32(cmbLoja.SelectedValue)));
                comando.Parameters.Add(DAL.ObjectParameter("@DataInicial", dtInicial.Value.Date));
                comando.Parameters.Add(DAL.ObjectParameter("@DataFinal", dtFinal.Value.Date.AddDays(1)));
                DataTable fluxo = DAL.GetDataTable(comando);
                fluxo.Columns.Add("Saldo", typeof(decimal));
                fluxo.Columns.Add("SaldoAcumulado", typeof(decimal));
                decimal acumulado = 0;
                foreach (DataRow linha in fluxo.Rows)
                {
                    decimal saldo = Convert.ToDecimal(linha["Receber"]) - Convert.ToDecimal(linha["Pagar"]);
                    acumulado += saldo;
                    linha["Saldo"] = saldo;
                    linha["SaldoAcumulado"] = acumulado;
                }
                gridFluxo.DataSource = fluxo;
            }
            catch (Exception ex) { Message.Show("Erro Rotina btnConsultar_Click - " + ex.Message); }
        }
    }
}
