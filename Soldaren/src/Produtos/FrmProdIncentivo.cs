/*
 * Keeps one incentive value per product. The base form receives the listing query, a save command
 * that deletes and then inserts (so saving replaces any existing value for that product), the
 * delete command and the success message. Mostrar copies a grid row into the two text boxes, and
 * Valor supplies the values for the commands' parameters.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EvveTia;
using EvveTia.Classes.AcessoDados;
using Message = EvveTia.Geral.Message;

namespace Soldaren.Produtos
{
    /// <summary>
    /// Incentivos: o valor que o vendedor ganha por unidade vendida de cada produto
    /// (DETNEW..ProdIncentivo).
    /// </summary>
    public class FrmProdIncentivo : FrmCadastroLista
    {
        private System.Windows.Forms.TextBox txtCodProduto;
        private System.Windows.Forms.TextBox txtValorIncentivo;
        private readonly Janus.Windows.GridEX.GridEX gridIncentivos;

        public FrmProdIncentivo()
            : base("Incentivos", 365, 80,
                "SELECT ProdIncentivo.CodProduto, Produto.DescricaoProduto, ProdIncentivo.ValorIncentivo" +
                " FROM DETNEW..ProdIncentivo INNER JOIN DETNEW..Produto ON Produto.CodProduto = ProdIncentivo.CodProduto ORDER BY Produto.DescricaoProduto",
                "DELETE FROM DETNEW..ProdIncentivo WHERE CodProduto = @CodProduto; INSERT INTO DETNEW..ProdIncentivo (CodProduto, ValorIncentivo) VALUES (@CodProduto, @ValorIncentivo)",
                "DELETE FROM DETNEW..ProdIncentivo WHERE CodProduto = @CodProduto",
                "Incentivo Gravado com Sucesso!!!")
        {
            gridIncentivos = grid;
            txtCodProduto = new System.Windows.Forms.TextBox { Name = "txtCodProduto", Location = new Point(65, 9), Size = new Size(120, 20) };
            txtValorIncentivo = new System.Windows.Forms.TextBox { Name = "txtValorIncentivo", Location = new Point(270, 9), Size = new Size(80, 20) };
            // btnGravar and btnExcluir are added to pnCadastro's controls, which in WinForms takes
            // them out of any earlier container.
            pnCadastro.Controls.AddRange(new Control[] {
                new Label { Text = "Produto", Location = new Point(6, 12), AutoSize = true }, txtCodProduto,
                new Label { Text = "Incentivo (R$)", Location = new Point(192, 12), AutoSize = true }, txtValorIncentivo, btnGravar, btnExcluir });
        }

        protected override bool CamposInvalidos()
        {
            // The product is checked for existence in Produto first, so a missing product is
            // reported before the value is checked. Returning true means invalid.
            if (Convert.ToInt32(DAL.ExecuteScalar(Comando("SELECT COUNT(*) FROM DETNEW..Produto WHERE CodProduto = @CodProduto"))) == 0)
            {
                Message.Show("Produto inválido!!!", TipoMensagem.Erro_Invalido);
                return true;
            }
            if (!Extension.IsNumeric(txtValorIncentivo.Text))
            {
                Message.Show("Valor do incentivo inválido!!!", TipoMensagem.Erro_Invalido);
                return true;
            }
            return false;
        }

        protected override object Valor(string parametro)
        {
            // Any parameter other than @ValorIncentivo receives the product code as a long, so
            // @CodProduto is filled this way in every command. The cast to object lets both
            // branches share one type.
            return parametro == "@ValorIncentivo" ? txtValorIncentivo.Text.ToDecimal() : (object)txtCodProduto.Text.ToInt64();
        }

        protected override void Mostrar(DataRowView linha)
        {
            // Convert.ToString turns a DBNull column into an empty string.
            txtCodProduto.Text = Convert.ToString(linha["CodProduto"]);
            txtValorIncentivo.Text = Convert.ToString(linha["ValorIncentivo"]);
        }

        protected override string Identificacao() { return "o Incentivo do Produto " + txtCodProduto.Text; }
    }
}
