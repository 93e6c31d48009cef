using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Geral;
using Message = EvveTia.Geral.Message;

namespace Soldaren.Convenio
{
    /// <summary>
    /// Consulta das compras de convênio da loja (HISTORICO..ComprasConvenio): cada parcela autorizada,
    /// com o conveniado, a data do cupom e a situação; "Somente em aberto" deixa de fora as baixadas (B).
    /// </summary>
    public class FrmConfCompras : DevComponents.DotNetBar.OfficeForm
    {
        private System.Windows.Forms.Panel pnFiltros;
        private System.Windows.Forms.ComboBox cmbLoja;
        private System.Windows.Forms.DateTimePicker dtInicial;
        private System.Windows.Forms.DateTimePicker dtFinal;
        private System.Windows.Forms.CheckBox chkAbertas;
        private System.Windows.Forms.Button btnConsultar;
        private Janus.Windows.GridEX.GridEX gridCompras;

        public FrmConfCompras() { InitializeComponent(); }

        private void InitializeComponent()
        {
            pnFiltros = new System.Windows.Forms.Panel { Dock = DockStyle.Top, Height = 40 };
            cmbLoja = new System.Windows.Forms.ComboBox { Name = "cmbLoja", Location = new Point(45, 9), Size = new Size(200, 21), DropDownStyle = ComboBoxStyle.DropDownList };
            dtInicial = new System.Windows.Forms.DateTimePicker { Name = "dtInicial", Location = new Point(300, 9), Size = new Size(100, 20), Format = DateTimePickerFormat.Short, Value = DateTime.Today };
            dtFinal = new System.Windows.Forms.DateTimePicker { Name = "dtFinal", Location = new Point(410, 9), Size = new Size(100, 20), Format = DateTimePickerFormat.Short, Value = DateTime.Today };
            chkAbertas = new System.Windows.Forms.CheckBox { Name = "chkAbertas", Text = "Somente em aberto", Location = new Point(520, 10), AutoSize = true };
            btnConsultar = new System.Windows.Forms.Button { Name = "btnConsultar", Text = "Consultar", Location = new Point(650, 8), Size = new Size(80, 23) };
            pnFiltros.Controls.AddRange(new Control[] {
                new Label { Text = "Loja", Location = new Point(6, 12), AutoSize = true }, cmbLoja,
                new Label { Text = "Período", Location = new Point(252, 12), AutoSize = true }, dtInicial, dtFinal, chkAbertas, btnConsultar });
            gridCompras = new Janus.Windows.GridEX.GridEX { Name = "gridCompras", Dock = DockStyle.Fill };
            Controls.Add(gridCompras);
            Controls.Add(pnFiltros);
            ClientSize = new Size(760, 420);
            Name = "FrmConfCompras";
            Text = "Consulta Compras Convênio";
            btnConsultar.Click += btnConsultar_Click;
            Load += FrmConfCompras_Load;
        }

        private void FrmConfCompras_Load(object sender, EventArgs e)
        {
            try
            {
                cmbLoja.DisplayMember = "RazaoSocial";
                cmbLoja.ValueMember = "CodEmpresa";
                cmbLoja.DataSource = EmpresaNf.Buscar();
            }
            catch (Exception ex) { Message.Show("Erro Rotina FrmConfCompras_Load - " + ex.Message); }
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            try
            {
                var comando = CommandSql.Select("SELECT ComprasConvenio.CodPessoa, Pessoa.Nome, ComprasConvenio.Autorizacao, ComprasConvenio.Parcela, ComprasConvenio.Valor, ComprasConvenio.Status," +
                    " ComprasConvenio.NroCupom, Cupom.DataHora FROM HISTORICO..ComprasConvenio" +
                    " INNER JOIN (SELECT CodEmpresa_cf, NroCupom_cf, MIN(DataHora_cf) AS DataHora FROM CAIXA..CupomFiscal WHERE CodEmpresa_cf = @CodEmpresa GROUP BY CodEmpresa_cf, NroCupom_cf) AS Cupom" +
                    " ON Cupom.CodEmpresa_cf = ComprasConvenio.CodEmpresa AND Cupom.NroCupom_cf = ComprasConvenio.NroCupom" +
                    " LEFT JOIN DETNEW..Pessoa ON Pessoa.CodPessoa = ComprasConvenio.CodPessoa" +
                    " WHERE ComprasConvenio.CodEmpresa = @CodEmpresa AND Cupom.DataHora >= @DataInicial AND Cupom.DataHora < @DataFinal" +
                    " AND (@Abertas = 0 OR COALESCE(ComprasConvenio.Status, '') <> 'B') ORDER BY Pessoa.Nome, ComprasConvenio.Autorizacao, ComprasConvenio.Parcela");
                comando.Parameters.Add(DAL.ObjectParameter("@CodEmpresa", Convert.ToInt32(cmbLoja.SelectedValue)));
                comando.Parameters.Add(DAL.ObjectParameter("@DataInicial", dtInicial.Value.Date));
                comando.Parameters.Add(DAL.ObjectParameter("@DataFinal", dtFinal.Value.Date.AddDays(1)));
                comando.Parameters.Add(DAL.ObjectParameter("@Abertas", chkAbertas.Checked ? 1 : 0));
                gridCompras.DataSource = DAL.GetDataTable(comando);
            }
            catch (Exception ex) { Message.Show("Erro Rotina btnConsultar_Click - " + ex.Message); }
        }
    }
}
