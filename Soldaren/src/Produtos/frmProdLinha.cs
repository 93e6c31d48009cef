/*
 * Registers product lines through the shared code-and-description form and adds a Comprador box.
 * The base constructor receives the labels, the DETNEW..ProdLinha table and its key column. The
 * overrides supply the loader and say how to read the code and the description. They also build a
 * record that includes the buyer text and show the buyer of the chosen record.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EvveTia.Classes.Produtos;

namespace Soldaren.Produtos
{
    /// <summary>
    /// Cadastro de linhas de produto (DETNEW..ProdLinha): código e descrição.
    /// </summary>
    public class frmProdLinha : FrmCadastroCodigoDescricao<ProdLinha>
    {
        private DevExpress.XtraEditors.TextEdit txtComprador;

        public frmProdLinha() : base("Linha", "Cadastro de Linha de Produto", "Cód.Linha", "DETNEW..ProdLinha", "CodLinha")
        {
            txtComprador = new DevExpress.XtraEditors.TextEdit { Name = "txtComprador", Location = new Point(85, 36), Size = new Size(180, 20) };
            txtComprador.Properties.CharacterCasing = CharacterCasing.Upper;
            // The panel is made taller so the second row, at y 36–39, fits below the base form's
            // controls.
            panelCadastro.Height = 66;
            panelCadastro.Controls.AddRange(new Control[] { new Label { Text = "Comprador", Location = new Point(6, 39), AutoSize = true }, txtComprador });
        }

        protected override List<ProdLinha> Buscar() { return ProdLinha.Buscar(); }
        protected override int Codigo(ProdLinha registro) { return registro.CodLinha; }
        protected override string Descricao(ProdLinha registro) { return registro.Descricao; }
        protected override ProdLinha Registro(int codigo, string descricao) { return new ProdLinha { CodLinha = codigo, Descricao = descricao, Comprador = txtComprador.Text }; }
        /// <summary>
        /// A null record clears the buyer box instead of failing.
        /// </summary>
        protected override void Mostrar(ProdLinha registro) { txtComprador.Text = registro?.Comprador ?? string.Empty; }
    }
}
