using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EvveTia;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Compras;
using EvveTia.Classes.Geral;
using Message = EvveTia.Geral.Message;
using TipoMensagem = EvveTia.TipoMensagem;

namespace EvveTiaras
{
    /// <summary>
    /// Emissão de pedido à mão: o usuário junta os produtos e as quantidades e emite o pedido ao
    /// distribuidor escolhido em DETNEW..PedidoRetornos, o que a tela de pedidos gravados lista.
    /// </summary>
    public class FrmEmitirPedido : DevComponents.DotNetBar.OfficeForm
    {
        private System.Windows.Forms.Panel pnFiltros;
        private System.Windows.Forms.ComboBox cmbLoja;
        private System.Windows.Forms.ComboBox cmbDist;
        private System.Windows.Forms.TextBox txtCodProduto;
        private System.Windows.Forms.TextBox txtQuantidade;
        private System.Windows.Forms.Button btnAdicionar;
        private System.Windows.Forms.Button btnGravar;
        private readonly DataTable itensPedido = new DataTable();
        private Janus.Windows.GridEX.GridEX dgItens;

        public FrmEmitirPedido() { InitializeComponent(); }

        private void InitializeComponent()
        {
            pnFiltros = new System.Windows.Forms.Panel { Dock = DockStyle.Top, Height = 68 };
            cmbLoja = new System.Windows.Forms.ComboBox { Name = "cmbLoja", Location = new Point(45, 9), Size = new Size(190, 21), DropDownStyle = ComboBoxStyle.DropDownList };
            cmbDist = new System.Windows.Forms.ComboBox { Name = "cmbDist", Location = new Point(320, 9), Size = new Size(190, 21), DropDownStyle = ComboBoxStyle.DropDownList };
            txtCodProduto = new System.Windows.Forms.TextBox { Name = "txtCodProduto", Location = new Point(65, 39), Size = new Size(120, 20) };
            txtQuantidade = new System.Windows.Forms.TextBox { Name = "txtQuantidade", Location = new Point(245, 39), Size = new Size(60, 20) };
            btnAdicionar = new System.Windows.Forms.Button { Name = "btnAdicionar", Text = "Adicionar", Location = new Point(315, 37), Size = new Size(75, 23) };
            btnGravar = new System.Windows.Forms.Button { Name = "btnGravar", Text = "Emitir", Location = new Point(520, 8), Size = new Size(75, 23) };
            pnFiltros.Controls.AddRange(new Control[] {
                new Label { Text = "Loja", Location = new Point(6, 12), AutoSize = true }, cmbLoja,
                new Label { Text = "Distribuidor", Location = new Point(245, 12), AutoSize = true }, cmbDist, btnGravar,
                new Label { Text = "Produto", Location = new Point(6, 42), AutoSize = true }, txtCodProduto,
                new Label { Text = "Quant.", Location = new Point(200, 42), AutoSize = true }, txtQuantidade, btnAdicionar });
            dgItens = new Janus.Windows.GridEX.GridEX { Name = "dgItens", Dock = DockStyle.Fill };
            Controls.Add(dgItens);
            Controls.Add(pnFiltros);
            ClientSize = new Size(700, 420);
            Name = "FrmEmitirPedido";
            Text = "Emitir Pedido";
            btnAdicionar.Click += btnAdicionar_Click;
            btnGravar.Click += btnGravar_Click;
            Load += FrmEmitirPedido_Load;
        }

        private void FrmEmitirPedido_Load(object sender, EventArgs e)
        {
            try
            {
                cmbLoja.DisplayMember = "RazaoSocial";
                cmbLoja.ValueMember = "CodEmpresa";
                cmbLoja.DataSource = EmpresaNf.Buscar();
                cmbDist.DisplayMember = "Nome";
                cmbDist.DataSource = Distribuidores.Listar();
                itensPedido.Columns.Add("CodProduto", typeof(long));
                itensPedido.Columns.Add("DescricaoProduto", typeof(string));
                itensPedido.Columns.Add("Quantidade", typeof(int));
                dgItens.DataSource = itensPedido;
            }
            catch (Exception ex) { Message.Show("Erro Rotina FrmEmitirPedido_Load - " + ex.Message); }
        }

        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            try
            {
                var comando = CommandSql.Select("SELECT DescricaoProduto FROM DETNEW..Produto WHERE CodProduto = @CodProduto");
                comando.Parameters.Add(DAL.ObjectParameter("@CodProduto", txtCodProduto.Text.ToInt64()));
                object descricao = DAL.ExecuteScalar(comando);
                if (descricao == null || txtQuantidade.Text.ToInt32() <= 0)
                {
                    Message.Show("Produto ou quantidade inválidos!!!", TipoMensagem.Erro_Invalido);
                    return;
                }
                itensPedido.Rows.Add(txtCodProduto.Text.ToInt64(), Convert.ToString(descricao), txtQuantidade.Text.ToInt32());
                txtCodProduto.Text = txtQuantidade.Text = string.Empty;
                txtCodProduto.Focus();
            }
            catch (Exception ex) { Message.Show("Erro Rotina btnAdicionar_Click - " + ex.Message); }
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            try
            {
                dgItens.UpdateData();
                var itens = itensPedido.Rows.Cast<DataRow>().Where(r => Convert.ToInt32(r["Quantidade"]) > 0).ToArray();
                if (itens.Length == 0 || !(cmbDist.SelectedItem is Distribuidores distribuidor))
                {
                    Message.Show("Adicione os produtos e escolha o distribuidor!!!", TipoMensagem.Erro_Invalido);
                    return;
                }
                long numPedido = FrmSugestao.GravarPedido(Convert.ToInt32(cmbLoja.SelectedValue), distribuidor, itens, "Quantidade", null);
                Message.Show("Pedido " + numPedido + " emitido com Sucesso!!!", TipoMensagem.Sucesso);
                itensPedido.Rows.Clear();
            }
            catch (Exception ex) { Message.Show("Erro Rotina btnGravar_Click - " + ex.Message); }
        }
    }
}
