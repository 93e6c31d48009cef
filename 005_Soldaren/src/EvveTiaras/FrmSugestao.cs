using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Compras;
using EvveTia.Classes.Geral;
using Message = EvveTia.Geral.Message;
using TipoMensagem = EvveTia.TipoMensagem;

namespace EvveTiaras
{
    /// <summary>
    /// Sugestão de pedido: para a loja, os produtos cuja demanda (DETNEW..ProdLoja) passa do estoque
    /// (DETNEW..ProdEstoque), com a sugestão de compra (a diferença, arredondada para cima), que o
    /// usuário pode mudar na grade. Gravar faz um pedido ao distribuidor escolhido em
    /// DETNEW..PedidoRetornos, o que a tela de pedidos gravados lista.
    /// </summary>
    public class FrmSugestao : DevComponents.DotNetBar.OfficeForm
    {
        protected System.Windows.Forms.Panel pnFiltros;
        protected System.Windows.Forms.ComboBox cmbLoja;
        protected System.Windows.Forms.ComboBox cmbDist;
        protected System.Windows.Forms.Button btnGerar;
        protected System.Windows.Forms.Button btnGravar;
        protected Janus.Windows.GridEX.GridEX dgSugestao;

        public FrmSugestao() { InitializeComponent(); }

        private void InitializeComponent()
        {
            pnFiltros = new System.Windows.Forms.Panel { Dock = DockStyle.Top, Height = 40 };
            cmbLoja = new System.Windows.Forms.ComboBox { Name = "cmbLoja", Location = new Point(45, 9), Size = new Size(190, 21), DropDownStyle = ComboBoxStyle.DropDownList };
            cmbDist = new System.Windows.Forms.ComboBox { Name = "cmbDist", Location = new Point(320, 9), Size = new Size(190, 21), DropDownStyle = ComboBoxStyle.DropDownList };
            btnGerar = new System.Windows.Forms.Button { Name = "btnGerar", Text = "Gerar", Location = new Point(520, 8), Size = new Size(75, 23) };
            btnGravar = new System.Windows.Forms.Button { Name = "btnGravar", Text = "Gravar", Location = new Point(600, 8), Size = new Size(75, 23) };
            pnFiltros.Controls.AddRange(new Control[] {
                new Label { Text = "Loja", Location = new Point(6, 12), AutoSize = true }, cmbLoja,
                new Label { Text = "Distribuidor", Location = new Point(245, 12), AutoSize = true }, cmbDist, btnGerar, btnGravar });
            dgSugestao = new Janus.Windows.GridEX.GridEX { Name = "dgSugestao", Dock = DockStyle.Fill };
            Controls.Add(dgSugestao);
            Controls.Add(pnFiltros);
            ClientSize = new Size(700, 420);
            Name = "FrmSugestao";
            Text = "Sugestão de Pedido";
            btnGerar.Click += btnGerar_Click;
            btnGravar.Click += btnGravar_Click;
            Load += FrmSugestao_Load;
        }

        /// <summary>A consulta da sugestão da loja (@CodEmpresa): CodProduto, DescricaoProduto, Demanda, Estoque, Sugestao.</summary>
        protected virtual string Consulta
        {
            get
            {
                return "SELECT ProdLoja.CodProduto, Produto.DescricaoProduto, ProdLoja.Demanda, COALESCE(Est.Estoque, 0) AS Estoque," +
                    " CAST(CEILING(ProdLoja.Demanda - COALESCE(Est.Estoque, 0)) AS int) AS Sugestao FROM DETNEW..ProdLoja" +
                    " INNER JOIN DETNEW..Produto ON Produto.CodProduto = ProdLoja.CodProduto" +
                    " LEFT JOIN (SELECT CodProduto, SUM(Quantidade) AS Estoque FROM DETNEW..ProdEstoque WHERE CodEmpresa = @CodEmpresa GROUP BY CodProduto) AS Est ON Est.CodProduto = ProdLoja.CodProduto" +
                    " WHERE ProdLoja.CodEmpresa = @CodEmpresa AND ProdLoja.Demanda > COALESCE(Est.Estoque, 0) ORDER BY Produto.DescricaoProduto";
            }
        }

        /// <summary>As notas que o pedido gravado leva (nenhuma aqui).</summary>
        protected virtual string NotasPedido { get { return null; } }

        private void FrmSugestao_Load(object sender, EventArgs e)
        {
            try
            {
                cmbLoja.DisplayMember = "RazaoSocial";
                cmbLoja.ValueMember = "CodEmpresa";
                cmbLoja.DataSource = EmpresaNf.Buscar();
                cmbDist.DisplayMember = "Nome";
                cmbDist.DataSource = Distribuidores.Listar();
            }
            catch (Exception ex) { Message.Show("Erro Rotina FrmSugestao_Load - " + ex.Message); }
        }

        private void btnGerar_Click(object sender, EventArgs e)
        {
            try
            {
                var comando = CommandSql.Select(Consulta);
                comando.Parameters.Add(DAL.ObjectParameter("@CodEmpresa", Convert.ToInt32(cmbLoja.SelectedValue)));
                dgSugestao.DataSource = DAL.GetDataTable(comando);
            }
            catch (Exception ex) { Message.Show("Erro Rotina btnGerar_Click - " + ex.Message); }
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            try
            {
                dgSugestao.UpdateData();
                DataTable sugestao = dgSugestao.DataSource as DataTable;
                var itens = sugestao == null ? new DataRow[0] : sugestao.Rows.Cast<DataRow>().Where(r => Convert.ToInt32(r["Sugestao"]) > 0).ToArray();
                if (itens.Length == 0 || !(cmbDist.SelectedItem is Distribuidores distribuidor))
                {
                    Message.Show("Gere a sugestão e escolha o distribuidor!!!", TipoMensagem.Erro_Invalido);
                    return;
                }
                long numPedido = GravarPedido(Convert.ToInt32(cmbLoja.SelectedValue), distribuidor, itens, "Sugestao", NotasPedido);
                Message.Show("Pedido " + numPedido + " gravado com Sucesso!!!", TipoMensagem.Sucesso);
                dgSugestao.DataSource = null;
            }
            catch (Exception ex) { Message.Show("Erro Rotina btnGravar_Click - " + ex.Message); }
        }

        /// <summary>
        /// Grava um pedido ao distribuidor em DETNEW..PedidoRetornos com o próximo número da loja, um
        /// item por linha (CodProduto e a quantidade da coluna dada), e devolve o número.
        /// </summary>
        internal static long GravarPedido(int loja, Distribuidores distribuidor, DataRow[] itens, string colunaQuantidade, string notas)
        {
            var proximo = CommandSql.Select("SELECT COALESCE(MAX(NumPedido), 0) + 1 FROM DETNEW..PedidoRetornos WHERE CodEmpresa = @CodEmpresa");
            proximo.Parameters.Add(DAL.ObjectParameter("@CodEmpresa", loja));
            long numPedido = Convert.ToInt64(DAL.ExecuteScalar(proximo));
            DateTime agora = DateTime.Now;
            foreach (DataRow item in itens)
            {
                var comando = CommandSql.Select("INSERT INTO DETNEW..PedidoRetornos (CodEmpresa, NumPedido, Distribuidora, CodPessoa, CodProduto, QuantAtual, QuantFaturada, DataEnvio, NotasPed)" +
                    " VALUES (@CodEmpresa, @NumPedido, @Distribuidora, @CodPessoa, @CodProduto, @QuantAtual, 0, @DataEnvio, @NotasPed)");
                comando.Parameters.Add(DAL.ObjectParameter("@CodEmpresa", loja));
                comando.Parameters.Add(DAL.ObjectParameter("@NumPedido", numPedido));
                comando.Parameters.Add(DAL.ObjectParameter("@Distribuidora", distribuidor.Codigo));
                comando.Parameters.Add(DAL.ObjectParameter("@CodPessoa", distribuidor.CodPessoa));
                comando.Parameters.Add(DAL.ObjectParameter("@CodProduto", Convert.ToInt64(item["CodProduto"])));
                comando.Parameters.Add(DAL.ObjectParameter("@QuantAtual", Convert.ToInt32(item[colunaQuantidade])));
                comando.Parameters.Add(DAL.ObjectParameter("@DataEnvio", agora));
                comando.Parameters.Add(DAL.ObjectParameter("@NotasPed", notas));
                DAL.ExecuteNonQuery(comando);
            }
            return numPedido;
        }
    }
}
