/*
 * Edits neighbourhood records holding a code, a name and a city, on top of the generic
 * code-and-description form, which receives the table name and the CodBairro and Nome field names.
 * The constructor reuses the base text boxes and grid, and adds a city drop-down to the base
 * panel. Iniciar fills that list before the base start-up runs. The overrides map between the form
 * and Bairros: validation adds a city check, Registro reads the chosen city, and Mostrar puts a
 * record's city back in the list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Geral;

namespace Soldaren
{
    /// <summary>
    /// Cadastro de bairros de produto (DETNEW..Bairros): código, nome e cidade.
    /// </summary>
    public class frmCadBairro : Produtos.FrmCadastroCodigoDescricao<Bairros>
    {
        private readonly DevExpress.XtraEditors.TextEdit txtCodBairro, txtNome;
        private readonly Janus.Windows.GridEX.GridEX gridBairro;
        private System.Windows.Forms.ComboBox cmbCidade;

        public frmCadBairro() : base("Bairro", "Cadastro de Bairros", "Cód.Bairro", "DETNEW..Bairros", "CodBairro", "Nome")
        {
            txtCodBairro = txtCodigo;
            txtNome = txtDescricao;
            gridBairro = grid;
            // DropDownList style lets the user pick only an existing city, never type one.
            cmbCidade = new System.Windows.Forms.ComboBox { Name = "cmbCidade", Location = new Point(85, 36), Size = new Size(260, 21), DropDownStyle = ComboBoxStyle.DropDownList };
            // The panel grows to 66 so the second row, holding the city, fits.
            panelCadastro.Height = 66;
            panelCadastro.Controls.AddRange(new Control[] { new Label { Text = "Cidade", Location = new Point(6, 39), AutoSize = true }, cmbCidade });
        }

        protected override void Iniciar()
        {
            cmbCidade.DisplayMember = "Nome";
            cmbCidade.ValueMember = "CodMunicipio";
            // DisplayMember and ValueMember are set before binding, so SelectedValue yields the
            // CodMunicipio rather than the Cidades object.
            cmbCidade.DataSource = Cidades.Buscar();
            base.Iniciar();
        }

        protected override bool CamposInvalidos()
        {
            // The base checks run first, and the city check runs only when they all pass.
            return base.CamposInvalidos() || Invalido(cmbCidade.SelectedValue == null, "Cidade inválida!!!", cmbCidade);
        }

        protected override List<Bairros> Buscar() { return Gerenciador.ListT<Bairros>(CommandSql.SelectObjectToFieldsSql(new Bairros())); }
        protected override int Codigo(Bairros registro) { return registro.CodBairro; }
        protected override string Descricao(Bairros registro) { return registro.Nome; }
        protected override Bairros Registro(int codigo, string descricao) { return new Bairros { CodBairro = codigo, Nome = descricao, CodCidade = Convert.ToInt32(cmbCidade.SelectedValue) }; }
        /// <summary>
        /// A null record leaves the combo on whatever city it already showed.
        /// </summary>
        protected override void Mostrar(Bairros registro) { if (registro != null) cmbCidade.SelectedValue = registro.CodCidade; }

        private void gridBairro_RowDoubleClick(object sender, Janus.Windows.GridEX.RowActionEventArgs e) { grid_RowDoubleClick(sender, e); }
    }
}
