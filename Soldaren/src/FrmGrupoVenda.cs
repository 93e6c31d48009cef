/*
 * Edits a sales group stored in DETNEW..GrupoVenda as one row per pricing, all rows sharing the
 * group code and description. grpAtual holds the group on screen: Consultar loads it, Descarregar
 * shows its fields and reads its pricings into the grid, and the grid's list is the working set
 * that Incluir adds to and Gravar writes. Saving deletes every row of the group code, then inserts
 * one row per pricing in the grid. Novo resets grpAtual to code 0 with an empty list, which is
 * also how the form starts after loading, saving or deleting.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Gestao;
using EvveTia.Classes.Produtos;
using EvveTia.Forms;
using SelroVia._ClassesUtil;

namespace Soldaren
{
    /// <summary>
    /// Grupos de venda (DETNEW..GrupoVenda): as precificações que os vendedores do grupo podem
    /// vender. O grupo grava uma linha por precificação, como o grupo de metas.
    /// </summary>
    public class FrmGrupoVenda : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Code 0 marks a group not yet saved; Gravar then draws a new code and Excluir refuses.
        /// </summary>
        GrupoVenda grpAtual = new GrupoVenda();

        private DevComponents.DotNetBar.Bar bar3;
        private DevComponents.DotNetBar.ButtonItem btnNovo;
        private DevComponents.DotNetBar.ButtonItem btnGravar;
        private DevComponents.DotNetBar.ButtonItem btnExcluir;
        private DevComponents.DotNetBar.ButtonItem btnConsultar;
        private DevComponents.DotNetBar.PanelEx panelCadastro;
        /// <summary>
        /// Only shows the code; every write takes the code from grpAtual, never from this field.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtCodGrupo;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        /// <summary>
        /// DropDownList keeps the choice to one of the pricings bound at load.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbPrecificacao;
        private System.Windows.Forms.Button btnCadLojaIncluir;
        private System.Windows.Forms.Button btnCadLojaExcluir;
        private Janus.Windows.GridEX.GridEX gridPrecificacao;

        public FrmGrupoVenda() { InitializeComponent(); }

        private void InitializeComponent()
        {
            bar3 = new DevComponents.DotNetBar.Bar { Dock = DockStyle.Top, Text = "Navigation", Stretch = true };
            btnNovo = new DevComponents.DotNetBar.ButtonItem { Name = "btnNovo", Text = "Novo" };
            btnGravar = new DevComponents.DotNetBar.ButtonItem { Name = "btnGravar", Text = "Gravar" };
            btnExcluir = new DevComponents.DotNetBar.ButtonItem { Name = "btnExcluir", Text = "Excluir" };
            btnConsultar = new DevComponents.DotNetBar.ButtonItem { Name = "btnConsultar", Text = "Consultar", BeginGroup = true };
            bar3.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { btnNovo, btnGravar, btnExcluir, btnConsultar });

            panelCadastro = new DevComponents.DotNetBar.PanelEx { Dock = DockStyle.Top, Height = 66, Text = "" };
            txtCodGrupo = new DevExpress.XtraEditors.TextEdit { Name = "txtCodGrupo", Location = new Point(85, 10), Size = new Size(60, 20), Enabled = false, Text = "0" };
            txtDescricao = new DevExpress.XtraEditors.TextEdit { Name = "txtDescricao", Location = new Point(230, 10), Size = new Size(330, 20) };
            txtDescricao.Properties.CharacterCasing = CharacterCasing.Upper;
            cmbPrecificacao = new System.Windows.Forms.ComboBox { Name = "cmbPrecificacao", Location = new Point(85, 36), Size = new Size(260, 21), DropDownStyle = ComboBoxStyle.DropDownList };
            btnCadLojaIncluir = new System.Windows.Forms.Button { Name = "btnCadLojaIncluir", Text = "Incluir", Location = new Point(355, 35), Size = new Size(75, 23) };
            btnCadLojaExcluir = new System.Windows.Forms.Button { Name = "btnCadLojaExcluir", Text = "Excluir", Location = new Point(435, 35), Size = new Size(75, 23) };
            panelCadastro.Controls.AddRange(new Control[] {
                new Label { Text = "Cód.Grupo", Location = new Point(6, 13), AutoSize = true }, txtCodGrupo,
                new Label { Text = "Descrição", Location = new Point(160, 13), AutoSize = true }, txtDescricao,
                new Label { Text = "Precificação", Location = new Point(6, 39), AutoSize = true }, cmbPrecificacao, btnCadLojaIncluir, btnCadLojaExcluir });

            gridPrecificacao = new Janus.Windows.GridEX.GridEX { Name = "gridPrecificacao", Dock = DockStyle.Fill };

            Controls.Add(gridPrecificacao);
            Controls.Add(panelCadastro);
            Controls.Add(bar3);
            ClientSize = new Size(620, 400);
            Name = "FrmGrupoVenda";
            Text = "Grupo de Venda";

            btnNovo.Click += btnNovo_Click;
            btnGravar.Click += btnGravar_Click;
            btnExcluir.Click += btnExcluir_Click;
            btnConsultar.Click += btnConsultar_Click;
            btnCadLojaIncluir.Click += btnCadLojaIncluir_Click;
            btnCadLojaExcluir.Click += btnCadLojaExcluir_Click;
            Load += FrmGrupoVenda_Load;
        }

        private void FrmGrupoVenda_Load(object sender, EventArgs e)
        {
            cmbPrecificacao.DisplayMember = "DescricaoPrecificacao";
            cmbPrecificacao.ValueMember = "CodPrecificacao";
            cmbPrecificacao.DataSource = ProdPrecificacao.Buscar();
            // The form opens on a new, empty group.
            btnNovo_Click(btnNovo, null);
        }

        private void Descarregar()
        {
            txtCodGrupo.Text = grpAtual.CodGrupoVenda.ToString();
            txtDescricao.Text = grpAtual.Descricao;
            // Incluir and Gravar read the grid's DataSource back as List<ProdPrecificacao>; a
            // source of another type counts as empty in Incluir and as no pricing in Gravar.
            gridPrecificacao.DataSource = Gerenciador.ListT<ProdPrecificacao>(ComandoGrupo("SELECT ProdPrecificacao.CodPrecificacao, ProdPrecificacao.DescricaoPrecificacao FROM DETNEW..GrupoVenda INNER JOIN DETNEW..ProdPrecificacao ON ProdPrecificacao.CodPrecificacao = GrupoVenda.CodPrecificacao WHERE GrupoVenda.CodGrupoVenda = @Cod ORDER BY ProdPrecificacao.DescricaoPrecificacao", grpAtual.CodGrupoVenda));
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            FrmConsulta<GrupoVenda> frm = new FrmConsulta<GrupoVenda>();
            // Each pricing of a group is its own row with the same code, so grouping by code keeps
            // one entry per group (the first); that entry's CodPrecificacao is just one of the
            // group's pricings.
            frm.DataSource = GrupoVenda.Listar().GroupBy(g => g.CodGrupoVenda).Select(g => g.First()).ToList();
            frm.SourceMember = "Descricao";
            frm.ShowDialog();
            // With nothing chosen, the group and fields on screen stay as they were.
            if (frm.Retorno != null && frm.Retorno.Count > 0)
            {
                grpAtual = frm.Retorno[0];
                Descarregar();
            }
        }

        private void btnCadLojaIncluir_Click(object sender, EventArgs e)
        {
            List<ProdPrecificacao> lstPreci = gridPrecificacao.DataSource as List<ProdPrecificacao> ?? new List<ProdPrecificacao>();
            // Stops when nothing is selected or the pricing is already listed, so each code
            // appears at most once and Gravar inserts no duplicate row.
            if (!(cmbPrecificacao.SelectedItem is ProdPrecificacao proSelecionado) || lstPreci.Any(p => p.CodPrecificacao == proSelecionado.CodPrecificacao)) return;
            lstPreci.Add(new ProdPrecificacao { CodPrecificacao = proSelecionado.CodPrecificacao, DescricaoPrecificacao = proSelecionado.DescricaoPrecificacao });
            // Setting null first makes the grid take the same list, changed in place, as a new
            // source.
            gridPrecificacao.DataSource = null;
            gridPrecificacao.DataSource = lstPreci;
        }

        private void btnCadLojaExcluir_Click(object sender, EventArgs e)
        {
            // Nothing is written here; the table changes only when Gravar rewrites the group.
            if (gridPrecificacao.CurrentRow != null) gridPrecificacao.CurrentRow.Delete();
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            List<ProdPrecificacao> lstPrecificacoes = gridPrecificacao.DataSource as List<ProdPrecificacao>;
            // A group with no pricing is refused before anything is written.
            if (lstPrecificacoes == null || lstPrecificacoes.Count == 0)
            {
                Mbox.Show("Selecione alguma precificação!", MboxTamanho.gd, MboxRedimensionar.S);
                return;
            }
            if (string.IsNullOrEmpty(txtDescricao.Text))
            {
                Mbox.Show("Insira algum nome para o grupo!", MboxTamanho.gd, MboxRedimensionar.S);
                return;
            }
            try
            {
                // Next code is the highest plus one, or 1 on an empty table: with codes 1 to 7 the
                // new group gets 8.
                if (grpAtual.CodGrupoVenda == 0)
                    grpAtual.CodGrupoVenda = Convert.ToInt32(DAL.ExecuteScalar(CommandSql.Select("SELECT COALESCE(MAX(CodGrupoVenda), 0) + 1 FROM DETNEW..GrupoVenda")));
                grpAtual.Descricao = txtDescricao.Text;
                // Deleting first replaces the group wholesale, so pricings removed from the grid
                // disappear and a new description reaches every row; for a new code it deletes
                // nothing.
                Excluir(grpAtual.CodGrupoVenda);
                foreach (ProdPrecificacao p in lstPrecificacoes)
                    Gerenciador.Insert(new GrupoVenda { CodGrupoVenda = grpAtual.CodGrupoVenda, Descricao = grpAtual.Descricao, CodPrecificacao = p.CodPrecificacao });
                Mbox.Show("Grupo de venda salvo com sucesso!", MboxImg.Sucesso, MboxTamanho.gd, MboxRedimensionar.S);
                // The saved code is dropped with grpAtual, so a second Gravar without Consultar
                // creates another group.
                btnNovo_Click(btnNovo, null);
            }
            catch (Exception ex)
            {
                Mbox.Show("Não foi possível cadastrar o grupo de venda. " + ex.Message, MboxImg.Erro, MboxTamanho.gd, MboxRedimensionar.S);
            }
        }

        /// <summary>
        /// Removes every row of the group code; the delete button and the rewrite in Gravar share
        /// it.
        /// </summary>
        private static void Excluir(int codGrupoVenda)
        {
            DAL.ExecuteNonQuery(ComandoGrupo("DELETE FROM DETNEW..GrupoVenda WHERE CodGrupoVenda = @Cod", codGrupoVenda));
        }

        private static System.Data.SqlClient.SqlCommand ComandoGrupo(string sql, int codGrupoVenda)
        {
            var comando = CommandSql.Select(sql);
            comando.Parameters.Add(DAL.ObjectParameter("@Cod", codGrupoVenda));
            return comando;
        }

        /// <summary>
        /// The grid gets an empty list of the expected type so Incluir can append to it.
        /// </summary>
        private void btnNovo_Click(object sender, EventArgs e)
        {
            grpAtual = new GrupoVenda();
            gridPrecificacao.DataSource = null;
            gridPrecificacao.DataSource = new List<ProdPrecificacao>();
            txtCodGrupo.Text = "0";
            txtDescricao.Text = "";
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            // Code 0 is the new-group state, with nothing stored to delete.
            if (grpAtual.CodGrupoVenda <= 0)
            {
                Mbox.Show("Selecione algum grupo para excluir!", MboxTamanho.gd, MboxRedimensionar.S);
                return;
            }
            if (Mbox.Show("Deseja excluir o grupo de venda selecionado? ", MboxBtn.YesNo, MboxImg.Pergunta, MboxTamanho.gd, MboxRedimensionar.S) == DialogResult.Yes)
            {
                try
                {
                    Excluir(grpAtual.CodGrupoVenda);
                    Mbox.Show("Grupo de venda excluído com sucesso!", MboxImg.Sucesso, MboxTamanho.gd, MboxRedimensionar.S);
                    btnNovo_Click(btnNovo, null);
                }
                catch (Exception ex)
                {
                    Mbox.Show("Não foi possível excluir o grupo de venda. " + ex.Message, MboxImg.Erro, MboxTamanho.gd, MboxRedimensionar.S);
                }
            }
        }
    }
}
