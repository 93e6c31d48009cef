/*
 * Keeps one preferred product per molecule on top of a shared list-and-edit form. The base
 * receives the list query, a save command that deletes the molecule's row and then inserts the new
 * pair, and a delete command. This class adds the molecule combo and the product code box and
 * supplies parameter values through Valor. It rejects a product not tied to the chosen molecule in
 * CamposInvalidos and fills the fields from a list row in Mostrar.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EvveTia;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Produtos;
using Message = EvveTia.Geral.Message;

namespace Sag.Desktop.Lojas
{
    /// <summary>
    /// Preferência de genéricos: o produto que a rede compra para cada molécula
    /// (DETNEW..PreferenciaGenericos), o que a compra por molécula pede.
    /// </summary>
    public class FrmPreferenciaGenericos : Soldaren.FrmCadastroLista
    {
        private System.Windows.Forms.ComboBox cmbMolecula;
        private System.Windows.Forms.TextBox txtCodProduto;

        /// <summary>
        /// Because the save deletes before inserting, saving through this form replaces any earlier
        /// preference of that molecule instead of adding a second row.
        /// </summary>
        public FrmPreferenciaGenericos()
            : base("Preferência de Genéricos por Molécula", 460, 75,
                "SELECT PreferenciaGenericos.CodMolecula, ProdMoleculas.Descricao, PreferenciaGenericos.CodProduto, Produto.DescricaoProduto" +
                " FROM DETNEW..PreferenciaGenericos INNER JOIN DETNEW..ProdMoleculas ON ProdMoleculas.CodMolecula = PreferenciaGenericos.CodMolecula" +
                " INNER JOIN DETNEW..Produto ON Produto.CodProduto = PreferenciaGenericos.CodProduto ORDER BY ProdMoleculas.Descricao",
                "DELETE FROM DETNEW..PreferenciaGenericos WHERE CodMolecula = @CodMolecula; INSERT INTO DETNEW..PreferenciaGenericos (CodMolecula, CodProduto) VALUES (@CodMolecula, @CodProduto)",
                "DELETE FROM DETNEW..PreferenciaGenericos WHERE CodMolecula = @CodMolecula",
                "Preferência Gravada com Sucesso!!!")
        {
            cmbMolecula = new System.Windows.Forms.ComboBox { Name = "cmbMolecula", Location = new Point(65, 9), Size = new Size(200, 21), DropDownStyle = ComboBoxStyle.DropDownList };
            txtCodProduto = new System.Windows.Forms.TextBox { Name = "txtCodProduto", Location = new Point(330, 9), Size = new Size(120, 20) };
            // btnGravar and btnExcluir come from the base and are placed in pnCadastro beside the
            // fields.
            pnCadastro.Controls.AddRange(new Control[] {
                new Label { Text = "Molécula", Location = new Point(6, 12), AutoSize = true }, cmbMolecula,
                new Label { Text = "Produto", Location = new Point(275, 12), AutoSize = true }, txtCodProduto, btnGravar, btnExcluir });
        }

        /// <summary>
        /// The combo is bound before base.Iniciar runs, so its molecule values exist when the base
        /// code starts.
        /// </summary>
        protected override void Iniciar()
        {
            cmbMolecula.DisplayMember = "Descricao";
            cmbMolecula.ValueMember = "CodMolecula";
            cmbMolecula.DataSource = ProdMoleculas.BuscarMoleculas();
            base.Iniciar();
        }

        protected override bool CamposInvalidos()
        {
            // Returns false, meaning valid, only when at least one product has this code and this
            // molecule; otherwise it shows the error and returns true.
            if (Convert.ToInt32(DAL.ExecuteScalar(Comando("SELECT COUNT(*) FROM DETNEW..Produto WHERE CodProduto = @CodProduto AND CodMolecula = @CodMolecula"))) != 0) return false;
            Message.Show("Produto inválido ou de outra molécula!!!", TipoMensagem.Erro_Invalido);
            return true;
        }

        protected override object Valor(string parametro)
        {
            // Any parameter other than @CodMolecula gets the product code as a long.
            return parametro == "@CodMolecula" ? Convert.ToInt32(cmbMolecula.SelectedValue) : (object)txtCodProduto.Text.ToInt64();
        }

        protected override void Mostrar(DataRowView linha)
        {
            // Writing the row back into the fields makes a following save or delete target this
            // molecule.
            cmbMolecula.SelectedValue = Convert.ToInt32(linha["CodMolecula"]);
            txtCodProduto.Text = Convert.ToString(linha["CodProduto"]);
        }

        protected override string Identificacao() { return "a Preferência da Molécula " + cmbMolecula.Text; }
    }
}
