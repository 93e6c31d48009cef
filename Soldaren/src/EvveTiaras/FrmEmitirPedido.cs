/*
 * Lets the user build an order by hand. Each product code and quantity typed in is checked against
 * DETNEW..Produto and added to an in-memory table bound to the grid. The inherited save button
 * then writes that table's rows with a positive quantity as one order to the chosen distributor.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EvveTia;
using EvveTia.Classes.AcessoDados;
using Message = EvveTia.Geral.Message;
using TipoMensagem = EvveTia.TipoMensagem;

namespace EvveTiaras
{
    /// <summary>
    /// Emissão de pedido à mão: o usuário junta os produtos e as quantidades e emite o pedido ao
    /// distribuidor escolhido em DETNEW..PedidoRetornos, o que a tela de pedidos gravados lista.
    /// </summary>
    public class FrmEmitirPedido : FrmPedidoDistribuidor
    {
        private System.Windows.Forms.TextBox txtCodProduto;
        private System.Windows.Forms.TextBox txtQuantidade;
        private System.Windows.Forms.Button btnAdicionar;
        private readonly DataTable itensPedido = new DataTable();

        /// <summary>
        /// A height of 68 leaves room for a second row at y 39 under the store and distributor
        /// combos. "Quantidade" must match the column created below, because the base reads each
        /// item's quantity from it.
        /// </summary>
        public FrmEmitirPedido() : base("Emitir Pedido", 68, "Emitir", 520, "Quantidade", "Adicione os produtos", "emitido")
        {
            txtCodProduto = new System.Windows.Forms.TextBox { Name = "txtCodProduto", Location = new Point(65, 39), Size = new Size(120, 20) };
            txtQuantidade = new System.Windows.Forms.TextBox { Name = "txtQuantidade", Location = new Point(245, 39), Size = new Size(60, 20) };
            btnAdicionar = new System.Windows.Forms.Button { Name = "btnAdicionar", Text = "Adicionar", Location = new Point(315, 37), Size = new Size(75, 23) };
            // The base places only the labels and combos, so the save button joins the strip here,
            // on the top row at x 520.
            pnFiltros.Controls.AddRange(new Control[] { btnGravar,
                new Label { Text = "Produto", Location = new Point(6, 42), AutoSize = true }, txtCodProduto,
                new Label { Text = "Quant.", Location = new Point(200, 42), AutoSize = true }, txtQuantidade, btnAdicionar });
            btnAdicionar.Click += btnAdicionar_Click;
            // The base's insert reads CodProduto by name, so this column must keep that name.
            itensPedido.Columns.Add("CodProduto", typeof(long));
            itensPedido.Columns.Add("DescricaoProduto", typeof(string));
            itensPedido.Columns.Add("Quantidade", typeof(int));
            // The base's save reads the grid's DataSource as a DataTable, so binding this table is
            // what makes these rows reach the order.
            grid.DataSource = itensPedido;
        }

        /// <summary>
        /// Empties the rows instead of unbinding, so the grid stays tied to the same table for the
        /// next order.
        /// </summary>
        protected override void Limpar() { itensPedido.Rows.Clear(); }

        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            try
            {
                var comando = CommandSql.Select("SELECT DescricaoProduto FROM DETNEW..Produto WHERE CodProduto = @CodProduto");
                comando.Parameters.Add(DAL.ObjectParameter("@CodProduto", txtCodProduto.Text.ToInt64()));
                object descricao = DAL.ExecuteScalar(comando);
                // A code with no matching product gives a null scalar, and a zero or negative
                // quantity is refused too; in either case nothing is added.
                if (descricao == null || txtQuantidade.Text.ToInt32() <= 0)
                {
                    Message.Show("Produto ou quantidade inválidos!!!", TipoMensagem.Erro_Invalido);
                    return;
                }
                // A product added twice gets two rows, and each row is inserted on its own under
                // the same order number.
                itensPedido.Rows.Add(txtCodProduto.Text.ToInt64(), Convert.ToString(descricao), txtQuantidade.Text.ToInt32());
                // Clears both boxes and moves focus back to the code box for the next item.
                txtCodProduto.Text = txtQuantidade.Text = string.Empty;
                txtCodProduto.Focus();
            }
            catch (Exception ex) { Message.Show("Erro Rotina btnAdicionar_Click - " + ex.Message); }
        }
    }
}
