using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Geral;
using Message = EvveTia.Geral.Message;

namespace Soldaren.Estoque
{
    /// <summary>
    /// Excessos da loja no período: os produtos cujo estoque (DETNEW..ProdEstoque) passa do que a loja
    /// vendeu no período (CAIXA..CupomFiscal, cupons finalizados), com o excesso, do maior ao menor.
    /// </summary>
    public class FrmExcessosLoja : DevComponents.DotNetBar.OfficeForm
    {
        private System.Windows.Forms.Panel pnFiltros;
        private System.Windows.Forms.ComboBox cmbLoja;
        private System.Windows.Forms.DateTimePicker dtInicial;
        private System.Windows.Forms.DateTimePicker dtFinal;
        private System.Windows.Forms.Button btnConsultar;
        private Janus.Windows.GridEX.GridEX gridExcessos;

        public FrmExcessosLoja() { InitializeComponent(); }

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
            gridExcessos = new Janus.Windows.GridEX.GridEX { Name = "gridExcessos", Dock = DockStyle.Fill };
            Controls.Add(gridExcessos);
            Controls.Add(pnFiltros);
            ClientSize = new Size(760, 420);
            Name = "FrmExcessosLoja";
            Text = "Excessos por Período";
            btnConsultar.Click += btnConsultar_Click;
            Load += FrmExcessosLoja_Load;
        }

        private void FrmExcessosLoja_Load(object sender, EventArgs e)
        {
            try
            {
                cmbLoja.DisplayMember = "RazaoSocial";
                cmbLoja.ValueMember = "CodEmpresa";
                cmbLoja.DataSource = EmpresaNf.Buscar();
            }
            catch (Exception ex) { Message.Show("Erro Rotina FrmExcessosLoja_Load - " + ex.Message); }
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            try
            {
                var comando = CommandSql.Select("SELECT Produto.CodProduto, Produto.DescricaoProduto, Est.Estoque, COALESCE(Vend.Vendido, 0) AS Vendido, Est.Estoque - COALESCE(Vend.Vendido, 0) AS Excesso" +
                    " FROM (SELECT CodProduto, SUM(Quantidade) AS Estoque FROM DETNEW..ProdEstoque WHERE CodEmpresa = @CodEmpresa GROUP BY CodProduto) AS Est" +
                    " INNER JOIN DETNEW..Produto ON Produto.CodProduto = Est.CodProduto" +
                    " LEFT JOIN (SELECT CodProduto_cf, SUM(Quantidade_cf) AS Vendido FROM CAIXA..CupomFiscal WHERE CodEmpresa_cf = @CodEmpresa AND Status_cf IN ('F','N')" +
                    " AND DataHora_cf >= @DataInicial AND DataHora_cf < @DataFinal GROUP BY CodProduto_cf) AS Vend ON Vend.CodProduto_cf = Est.CodProduto" +
                    " WHERE Est.Estoque > COALESCE(Vend.Vendido, 0) ORDER BY Excesso DESC, Produto.DescricaoProduto");
                comando.Parameters.Add(DAL.ObjectParameter("@CodEmpresa", Convert.ToInt32(cmbLoja.SelectedValue)));
                comando.Parameters.Add(DAL.ObjectParameter("@DataInicial", dtInicial.Value.Date));
                comando.Parameters.Add(DAL.ObjectParameter("@DataFinal", dtFinal.Value.Date.AddDays(1)));
                gridExcessos.DataSource = DAL.GetDataTable(comando);
            }
            catch (Exception ex) { Message.Show("Erro Rotina btnConsultar_Click - " + ex.Message); }
        }
    }
}
