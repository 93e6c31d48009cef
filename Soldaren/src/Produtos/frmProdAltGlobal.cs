/*
 * Lists the products whose description starts with the typed text, then sets one chosen code
 * column to one chosen value on every listed product. The Campos table links each option in the
 * first combo to a DETNEW..Produto column and to a loader for the allowed values. Load fills the
 * field combo, and choosing a field reloads the value combo. Consultar fills the grid. Alterar
 * runs one UPDATE per grid row and then runs the query again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EvveTia;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Produtos;
using Message = EvveTia.Geral.Message;

namespace Soldaren.Produtos
{
    /// <summary>
    /// Alteração global de produtos: lista os produtos pela descrição e, para todos os listados, troca
    /// de uma vez o fabricante, grupo, linha, tipo, princípio ativo ou grupo de preço (DETNEW..Produto).
    /// </summary>
    public class frmProdAltGlobal : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Os campos que a tela altera: a coluna de DETNEW..Produto e o cadastro que dá os seus valores.
        /// </summary>
        private static readonly Dictionary<string, (string coluna, Func<IEnumerable<KeyValuePair<int, string>>> valores)> Campos =
            new Dictionary<string, (string, Func<IEnumerable<KeyValuePair<int, string>>>)>
            {
                // The coluna text is joined into the UPDATE string, while the chosen value travels
                // as a parameter. Each key is the text shown in cmbCampo and is looked up again
                // through cmbCampo.Text.
                ["Fabricante"] = ("CodFabricante", () => ProdFabricante.Buscar().Select(l => new KeyValuePair<int, string>(l.CodFabricante, l.NomeFantasia))),
                ["Grupo"] = ("CodGrupo", () => ProdGrupo.Buscar().Select(l => new KeyValuePair<int, string>(l.CodGrupo, l.Descricao))),
                ["Linha"] = ("CodLinha", () => ProdLinha.Buscar().Select(l => new KeyValuePair<int, string>(l.CodLinha, l.Descricao))),
                ["Tipo"] = ("CodTipoProduto", () => ProdTipo.Buscar().Select(l => new KeyValuePair<int, string>(l.CodTipoProduto, l.Descricao))),
                ["Princípio Ativo"] = ("CodPrincipioAtivo", () => ProdPrincipioAtivo.Buscar().Select(l => new KeyValuePair<int, string>(l.CodPrincipioAtivo, l.Descricao))),
                ["Grupo de Preço"] = ("CodGrupoPreco", () => ProdGrupoPreco.Buscar().Select(l => new KeyValuePair<int, string>(l.CodGrupoPreco, l.Descricao))),
            };

        private System.Windows.Forms.Panel pnFiltros;
        private System.Windows.Forms.TextBox txtDescricao;
        private System.Windows.Forms.Button btnConsultar;
        private System.Windows.Forms.ComboBox cmbCampo;
        private System.Windows.Forms.ComboBox cmbValor;
        private System.Windows.Forms.Button btnAlterar;
        private Janus.Windows.GridEX.GridEX gridProdutos;

        public frmProdAltGlobal() { InitializeComponent(); }

        private void InitializeComponent()
        {
            pnFiltros = new System.Windows.Forms.Panel { Dock = DockStyle.Top, Height = 66 };
            txtDescricao = new System.Windows.Forms.TextBox { Name = "txtDescricao", Location = new Point(70, 8), Size = new Size(300, 20), CharacterCasing = CharacterCasing.Upper };
            btnConsultar = new System.Windows.Forms.Button { Name = "btnConsultar", Text = "Consultar", Location = new Point(380, 6), Size = new Size(80, 23) };
            cmbCampo = new System.Windows.Forms.ComboBox { Name = "cmbCampo", Location = new Point(70, 36), Size = new Size(130, 21), DropDownStyle = ComboBoxStyle.DropDownList };
            cmbValor = new System.Windows.Forms.ComboBox { Name = "cmbValor", Location = new Point(250, 36), Size = new Size(210, 21), DropDownStyle = ComboBoxStyle.DropDownList };
            btnAlterar = new System.Windows.Forms.Button { Name = "btnAlterar", Text = "Alterar", Location = new Point(470, 35), Size = new Size(80, 23) };
            pnFiltros.Controls.AddRange(new Control[] {
                new Label { Text = "Descrição", Location = new Point(6, 11), AutoSize = true }, txtDescricao, btnConsultar,
                new Label { Text = "Alterar", Location = new Point(6, 39), AutoSize = true }, cmbCampo,
                new Label { Text = "para", Location = new Point(210, 39), AutoSize = true }, cmbValor, btnAlterar });
            gridProdutos = new Janus.Windows.GridEX.GridEX { Name = "gridProdutos", Dock = DockStyle.Fill };
            Controls.Add(gridProdutos);
            Controls.Add(pnFiltros);
            ClientSize = new Size(760, 420);
            Name = "frmProdAltGlobal";
            Text = "Alteração Global de Produtos";
            btnConsultar.Click += btnConsultar_Click;
            btnAlterar.Click += btnAlterar_Click;
            cmbCampo.SelectedIndexChanged += cmbCampo_SelectedIndexChanged;
            Load += frmProdAltGlobal_Load;
        }

        private void frmProdAltGlobal_Load(object sender, EventArgs e)
        {
            cmbCampo.Items.AddRange(Campos.Keys.ToArray<object>());
            // Selecting the first key raises SelectedIndexChanged, so the value combo is filled
            // before the user touches anything.
            cmbCampo.SelectedIndex = 0;
        }

        private void cmbCampo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // DisplayMember and ValueMember are set before DataSource, so the list binds
                // straight to each pair's Value text and Key code.
                cmbValor.DisplayMember = "Value";
                cmbValor.ValueMember = "Key";
                // The loader queries its cadastro each time the field changes, so the value list
                // is never cached.
                cmbValor.DataSource = Campos[cmbCampo.Text].valores().ToList();
            }
            catch (Exception ex) { Message.Show("Erro Rotina cmbCampo_SelectedIndexChanged - " + ex.Message); }
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            try
            {
                var comando = CommandSql.Select("SELECT CodProduto, DescricaoProduto, CodFabricante, CodGrupo, CodLinha, CodTipoProduto, CodPrincipioAtivo, CodGrupoPreco" +
                    " FROM DETNEW..Produto WHERE DescricaoProduto LIKE @Descricao ORDER BY DescricaoProduto");
                // The trimmed text plus "%" makes a prefix match. For example, "DIP" matches
                // "DIPIRONA 500MG", and an empty box gives "%", which lists every product with a
                // non-null description.
                comando.Parameters.Add(DAL.ObjectParameter("@Descricao", txtDescricao.Text.Trim() + "%"));
                gridProdutos.DataSource = DAL.GetDataTable(comando);
            }
            catch (Exception ex) { Message.Show("Erro Rotina btnConsultar_Click - " + ex.Message); }
        }

        private void btnAlterar_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable produtos = gridProdutos.DataSource as DataTable;
                // Alterar needs a query already loaded with at least one row and a value selected
                // in cmbValor.
                if (produtos == null || produtos.Rows.Count == 0 || cmbValor.SelectedValue == null)
                {
                    Message.Show("Consulte os produtos e escolha o novo valor!!!", TipoMensagem.Erro_Invalido);
                    return;
                }
                // Any answer other than Sim returns without changing a row.
                if (Message.Show("Confirma alterar " + cmbCampo.Text + " de " + produtos.Rows.Count + " produto(s) para " + cmbValor.Text + " ???", TipoMensagem.Pergunta, Mensagem.Sim_Nao) != Mensagem.Sim) return;
                string coluna = Campos[cmbCampo.Text].coluna;
                // Every row currently in the grid's table is updated, keyed by its CodProduto. The
                // same value is used for every row.
                foreach (DataRow produto in produtos.Rows)
                {
                    var comando = CommandSql.Select("UPDATE DETNEW..Produto SET " + coluna + " = @Valor WHERE CodProduto = @CodProduto");
                    comando.Parameters.Add(DAL.ObjectParameter("@Valor", Convert.ToInt32(cmbValor.SelectedValue)));
                    comando.Parameters.Add(DAL.ObjectParameter("@CodProduto", Convert.ToInt64(produto["CodProduto"])));
                    DAL.ExecuteNonQuery(comando);
                }
                Message.Show("Produtos Alterados com Sucesso!!!", TipoMensagem.Sucesso);
                // The query is repeated with the same description text, so the grid shows the new
                // codes.
                btnConsultar_Click(this, EventArgs.Empty);
            }
            catch (Exception ex) { Message.Show("Erro Rotina btnAlterar_Click - " + ex.Message); }
        }
    }
}
