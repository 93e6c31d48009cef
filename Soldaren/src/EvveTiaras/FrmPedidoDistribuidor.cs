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
    /// Pedido ao distribuidor: a loja e o distribuidor na faixa de cima, a grade com os itens, e o
    /// botão que grava o pedido em DETNEW..PedidoRetornos com as linhas de quantidade positiva.
    /// </summary>
    public abstract class FrmPedidoDistribuidor : DevComponents.DotNetBar.OfficeForm
    {
        private readonly string _colunaQuantidade, _semItens, _gravado;

        protected System.Windows.Forms.Panel pnFiltros;
        protected System.Windows.Forms.ComboBox cmbLoja;
        protected System.Windows.Forms.ComboBox cmbDist;
        protected System.Windows.Forms.Button btnGravar;
        protected Janus.Windows.GridEX.GridEX grid;

        /// <param name="textoGravar">O botão que grava, que cada tela põe na faixa depois dos filtros.</param>
        /// <param name="colunaQuantidade">A coluna da grade com a quantidade pedida.</param>
        /// <param name="semItens">O que falta quando não há itens ("Gere a sugestão").</param>
        /// <param name="gravado">Como a mensagem diz o pedido feito ("gravado", "emitido").</param>
        protected FrmPedidoDistribuidor(string titulo, int alturaFiltros, string textoGravar, int xGravar, string colunaQuantidade, string semItens, string gravado)
        {
            _colunaQuantidade = colunaQuantidade;
            _semItens = semItens;
            _gravado = gravado;
            pnFiltros = new System.Windows.Forms.Panel { Dock = DockStyle.Top, Height = alturaFiltros };
            cmbLoja = new System.Windows.Forms.ComboBox { Name = "cmbLoja", Location = new Point(45, 9), Size = new Size(190, 21), DropDownStyle = ComboBoxStyle.DropDownList };
            cmbDist = new System.Windows.Forms.ComboBox { Name = "cmbDist", Location = new Point(320, 9), Size = new Size(190, 21), DropDownStyle = ComboBoxStyle.DropDownList };
            btnGravar = new System.Windows.Forms.Button { Name = "btnGravar", Text = textoGravar, Location = new Point(xGravar, 8), Size = new Size(75, 23) };
            pnFiltros.Controls.AddRange(new Control[] {
                new Label { Text = "Loja", Location = new Point(6, 12), AutoSize = true }, cmbLoja,
                new Label { Text = "Distribuidor", Location = new Point(245, 12), AutoSize = true }, cmbDist });
            grid = new Janus.Windows.GridEX.GridEX { Name = "grid", Dock = DockStyle.Fill };
            Controls.Add(grid);
            Controls.Add(pnFiltros);
            ClientSize = new Size(700, 420);
            Name = GetType().Name;
            Text = titulo;
            btnGravar.Click += btnGravar_Click;
            Load += FrmPedidoDistribuidor_Load;
        }

        /// <summary>As notas que o pedido gravado leva (nenhuma aqui).</summary>
        protected virtual string NotasPedido { get { return null; } }

        /// <summary>Depois de gravar: a grade fica vazia.</summary>
        protected virtual void Limpar() { grid.DataSource = null; }

        private void FrmPedidoDistribuidor_Load(object sender, EventArgs e)
        {
            try
            {
                cmbLoja.DisplayMember = "RazaoSocial";
                cmbLoja.ValueMember = "CodEmpresa";
                cmbLoja.DataSource = EmpresaNf.Buscar();
                cmbDist.DisplayMember = "Nome";
                cmbDist.DataSource = Distribuidores.Listar();
            }
            catch (Exception ex) { Message.Show("Erro Rotina " + Name + "_Load - " + ex.Message); }
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            try
            {
                grid.UpdateData();
                DataTable pedido = grid.DataSource as DataTable;
                var itens = pedido == null ? new DataRow[0] : pedido.Rows.Cast<DataRow>().Where(r => Convert.ToInt32(r[_colunaQuantidade]) > 0).ToArray();
                if (itens.Length == 0 || !(cmbDist.SelectedItem is Distribuidores distribuidor))
                {
                    Message.Show(_semItens + " e escolha o distribuidor!!!", TipoMensagem.Erro_Invalido);
                    return;
                }
                long numPedido = GravarPedido(Convert.ToInt32(cmbLoja.SelectedValue), distribuidor, itens, _colunaQuantidade, NotasPedido);
                Message.Show("Pedido " + numPedido + " " + _gravado + " com Sucesso!!!", TipoMensagem.Sucesso);
                Limpar();
            }
            catch (Exception ex) { Message.Show("Erro Rotina btnGravar_Click - " + ex.Message); }
        }

        /// <summary>
        /// Grava um pedido ao distribuidor em DETNEW..PedidoRetornos com o próximo número da loja, um
        /// item por linha (CodProduto, a quantidade da coluna dada e o preço de custo da loja) na data de hoje,
        /// e devolve o número.
        /// </summary>
        private static long GravarPedido(int loja, Distribuidores distribuidor, DataRow[] itens, string colunaQuantidade, string notas)
        {
            var proximo = CommandSql.Select("SELECT COALESCE(MAX(NumPedido), 0) + 1 FROM DETNEW..PedidoRetornos WHERE CodEmpresa = @CodEmpresa");
            proximo.Parameters.Add(DAL.ObjectParameter("@CodEmpresa", loja));
            long numPedido = Convert.ToInt64(DAL.ExecuteScalar(proximo));
            DateTime hoje = DateTime.Today;
            foreach (DataRow item in itens)
            {
                var comando = CommandSql.Select("INSERT INTO DETNEW..PedidoRetornos (CodEmpresa, NumPedido, Distribuidora, CodPessoa, CodProduto, QuantAtual, QuantFaturada, Preco, Desconto, DataEnvio, NotasPed)" +
                    " VALUES (@CodEmpresa, @NumPedido, @Distribuidora, @CodPessoa, @CodProduto, @QuantAtual, @QuantAtual, COALESCE((SELECT PrecoCusto FROM DETNEW..ProdPreco WHERE CodEmpresa = @CodEmpresa AND CodProduto = @CodProduto), 0), 0, @DataEnvio, @NotasPed)");
                comando.Parameters.Add(DAL.ObjectParameter("@CodEmpresa", loja));
                comando.Parameters.Add(DAL.ObjectParameter("@NumPedido", numPedido));
                comando.Parameters.Add(DAL.ObjectParameter("@Distribuidora", distribuidor.Codigo));
                comando.Parameters.Add(DAL.ObjectParameter("@CodPessoa", distribuidor.CodPessoa));
                comando.Parameters.Add(DAL.ObjectParameter("@CodProduto", Convert.ToInt64(item["CodProduto"])));
                comando.Parameters.Add(DAL.ObjectParameter("@QuantAtual", Convert.ToInt32(item[colunaQuantidade])));
                comando.Parameters.Add(DAL.ObjectParameter("@DataEnvio", hoje));
                comando.Parameters.Add(DAL.ObjectParameter("@NotasPed", notas));
                DAL.ExecuteNonQuery(comando);
            }
            return numPedido;
        }
    }
}
