/*
 * Edits a meta group: a description, group-wide G1 and G2 targets, and a list of pricing entries,
 * each with its own agrupador and tipo. The grpAtual field holds the group being edited. Consultar
 * loads a group through a lookup dialog, and Descarregar fills the code, description and grid from
 * it. Incluir and the grid's delete button change only the in-memory list bound to the grid;
 * nothing is stored until Gravar turns each grid row into one GrupoMeta record. Gravar and Excluir
 * both finish by calling btnNovo_Click to reset the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using SelroVia._ClassesUtil;
using EvveTia.Classes.Produtos;
using EvveTia.Classes.Gestao;
using DevExpress.XtraEditors.Controls;
using EvveTia.Classes;
using EvveTia.Forms;

namespace Soldaren.Pessoa
{
    public partial class FrmGrupoMeta: DevComponents.DotNetBar.OfficeForm

    {
        /// <summary>
        /// Group being edited. Gravar treats a CodGrupoMeta of 0 as not yet stored, and Excluir
        /// refuses any code at or below 0.
        /// </summary>
        GrupoMeta grpAtual = new GrupoMeta();

        public FrmGrupoMeta()
        {
            InitializeComponent();
        }

        private void FrmGrupoMeta_Load(object sender, EventArgs e)
        {
            // The lookup is loaded once per form. ItemIndex 0 preselects the first pricing and
            // SelectedIndex 0 the first agrupador item, so Incluir has values to use even if the
            // user picks nothing.
            cmbPrecificacao.Properties.DataSource = EvveTia.Classes.Produtos.ProdPrecificacao.Buscar();
            cmbPrecificacao.Properties.DisplayMember = "DescricaoPrecificacao";
            cmbPrecificacao.ItemIndex = 0;
            cmbAgrupador.SelectedIndex = 0;
        }

        private void gridPrecificacao_RowDoubleClick(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
        {
            // Copies the double-clicked row's values into the editors; the grid row itself is left
            // unchanged. FindIndex gives -1 when the code is not in the lookup's list.
            int CodPreci = (gridPrecificacao.CurrentRow.DataRow as ProdPrecificacao).CodPrecificacao;
            cmbPrecificacao.ItemIndex = (cmbPrecificacao.Properties.DataSource as List<ProdPrecificacao>).FindIndex(l => l.CodPrecificacao == CodPreci);
            cmbAgrupador.Text = (gridPrecificacao.CurrentRow.DataRow as ProdPrecificacao).Agrupador;
            cmbTipo.Text = (gridPrecificacao.CurrentRow.DataRow as ProdPrecificacao).Tipo;

			// The meta boxes take this row's MetaG1 and MetaG2, and Gravar later applies those
			// values to every row of the group.
			txtMetaG1.Text = (gridPrecificacao.CurrentRow.DataRow as ProdPrecificacao).MetaG1.ToString();
            txtMetaG2.Text = (gridPrecificacao.CurrentRow.DataRow as ProdPrecificacao).MetaG2.ToString();
        }

        private void Descarregar()
        {
            // Shows the loaded group; the grid gets the List<ProdPrecificacao> from
            // BuscarDetalhes, which the other handlers read back and edit.
            txtCodGrupo.Text = grpAtual.CodGrupoMeta.ToString();
            txtDescricao.Text = grpAtual.Descricao;

            List<ProdPrecificacao> lstPreci = GrupoMeta.BuscarDetalhes(grpAtual.CodGrupoMeta);

            gridPrecificacao.DataSource = GrupoMeta.BuscarDetalhes(grpAtual.CodGrupoMeta);
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            FrmConsulta<GrupoMeta> frm = new FrmConsulta<GrupoMeta>();
            frm.DataSource = GrupoMeta.Listar();
            frm.SourceMember = "Descricao";
            frm.ShowDialog();

            // A null Retorno means nothing was chosen, so the form is untouched. A non-null empty
            // list keeps grpAtual but still reloads it, which discards unsaved grid edits.
            if (frm.Retorno != null)
            {
                if (frm.Retorno.Count > 0)
                {
                    grpAtual = frm.Retorno[0];
                }
                Descarregar();
            }
        }

        private void btnCadLojaExcluir_Click(object sender, EventArgs e)
        {
            // Removes the current row from the bound list only; stored data changes only on
            // Gravar.
            if (gridPrecificacao.CurrentRow != null)
                gridPrecificacao.CurrentRow.Delete();
        }

        private void btnCadLojaIncluir_Click(object sender, EventArgs e)
        {
            // When the grid has no list yet, a new one is started, so the first Incluir works on a
            // blank form.
            List<ProdPrecificacao> lstPreci = gridPrecificacao.DataSource as List<ProdPrecificacao>;

            if (lstPreci == null)
                lstPreci = new List<ProdPrecificacao>();

            ProdPrecificacao proSelecionado = cmbPrecificacao.GetSelectedDataRow() as ProdPrecificacao;
            // If nothing is picked in the lookup, nothing is added.
            if (proSelecionado == null)
                return;

            // Only code and description come from the lookup row; Agrupador and Tipo are the combo
            // texts as shown, so an untouched Tipo box gives an empty string. The same pricing can
            // be added more than once.
            lstPreci.Add(new ProdPrecificacao
            {
                CodPrecificacao = proSelecionado.CodPrecificacao,
                DescricaoPrecificacao = proSelecionado.DescricaoPrecificacao,
                Agrupador = cmbAgrupador.Text,
                Tipo = cmbTipo.Text
            });

            // Clearing the source first makes the grid bind again to the list object, which may be
            // the same one it already had, now holding the new item.
            gridPrecificacao.DataSource = null;
            gridPrecificacao.DataSource = lstPreci;
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            List<ProdPrecificacao> lstPrecificacoes = gridPrecificacao.DataSource as List<ProdPrecificacao>;
            List<GrupoMeta> lstGrpMeta = new List<GrupoMeta>();

            // The checks run in order, an empty grid first and then a missing description; either
            // message stops the save.
            if (lstPrecificacoes == null || lstPrecificacoes.Count == 0)
            {
                Mbox.Show("Selecione alguma precificação!", MboxTamanho.gd, MboxRedimensionar.S);
            }
            else if (string.IsNullOrEmpty(txtDescricao.Text))
            {
                Mbox.Show("Insira algum nome para o grupo!", MboxTamanho.gd, MboxRedimensionar.S);
            }
            else
            {
				// An empty or blank box stores 0. Parsing uses the current culture, so "1,5" and
				// "1.5" can give different values or be rejected depending on the machine settings.
                float metaG1 = 0, metaG2 = 0;
                // Example: G1 "100" with G2 blank gives metaG1 100 and metaG2 0. G1 "abc" fails
                // TryParse, so the message shows and the method returns before grpAtual changes.
                if ((!string.IsNullOrWhiteSpace(txtMetaG1.Text) && !float.TryParse(txtMetaG1.Text, out metaG1))
                    || (!string.IsNullOrWhiteSpace(txtMetaG2.Text) && !float.TryParse(txtMetaG2.Text, out metaG2)))
                {
                    Mbox.Show("Informe valores numéricos válidos para as metas!", MboxTamanho.gd, MboxRedimensionar.S);
                    return;
                }

                // A new group gets its code from ProxCodigo. The description is always taken from
                // the text box.
                if (grpAtual.CodGrupoMeta == 0)
                {
                    grpAtual.CodGrupoMeta = GrupoMeta.ProxCodigo();
                }
                grpAtual.Descricao = txtDescricao.Text;

				grpAtual.MetaG1 = metaG1;
                grpAtual.MetaG2 = metaG2;

                // One record per grid row. With three rows, three GrupoMeta are built; they share
                // code, description, MetaG1 and MetaG2 and differ only in CodPrecificacao,
                // Agrupador and Tipo.
                foreach (ProdPrecificacao p in lstPrecificacoes)
                {
                    lstGrpMeta.Add(new GrupoMeta
                    {
                        CodGrupoMeta = grpAtual.CodGrupoMeta,
                        Descricao = grpAtual.Descricao,
                        CodPrecificacao = p.CodPrecificacao,
                        Agrupador = p.Agrupador,
                        MetaG1 = grpAtual.MetaG1,
                        MetaG2 = grpAtual.MetaG2,
                        Tipo = p.Tipo
                    });
                }

                try
                {
                    // Saving replaces the group as a whole: every stored row for this code is
                    // removed, then one row per grid entry is written back, in one transaction, so
                    // a failed insert leaves the stored rows as they were.
                    GrupoMeta.Gravar(lstGrpMeta);            

                    Mbox.Show("Grupo de venda salvo com sucesso!", SelroVia._ClassesUtil.MboxImg.Sucesso,
                        SelroVia._ClassesUtil.MboxTamanho.gd, SelroVia._ClassesUtil.MboxRedimensionar.S);

                    // On success the form is reset. On failure the catch leaves grpAtual, which
                    // may already hold a code from ProxCodigo, and the grid as they are.
                    btnNovo_Click(btnNovo, null);
                }
                catch (Exception ex)
                {
                    SelroVia._ClassesUtil.Mbox.Show("Não foi possível cadastar o grupo de meta.", 
                        SelroVia._ClassesUtil.MboxImg.Erro, SelroVia._ClassesUtil.MboxTamanho.gd,
                        SelroVia._ClassesUtil.MboxRedimensionar.S);
                    // The exception is logged after the message; the user sees only the generic
                    // text.
                    DalviZa.Util.Log.GerarLog(ex, "FrmGrupoMeta", "btnGravar_Click");
                }
            }
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            // Starts a new group: a fresh grpAtual, an empty list bound to the grid so Incluir and
            // Gravar find a List, and a code box showing 0. The meta, agrupador and tipo boxes
            // keep their values.
            grpAtual = new GrupoMeta();
            gridPrecificacao.DataSource = null;
            gridPrecificacao.DataSource = new List<ProdPrecificacao>();
            txtCodGrupo.Text = "0";
            txtDescricao.Text = "";
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            // Only a group with a positive code can be deleted. Because a successful save resets
            // the form, this in practice means a group loaded through Consultar.
            if (grpAtual.CodGrupoMeta <= 0)
            {
                SelroVia._ClassesUtil.Mbox.Show("Selecione algum grupo para excluir!", 
                    SelroVia._ClassesUtil.MboxTamanho.gd, SelroVia._ClassesUtil.MboxRedimensionar.S);
                return;
            }

            if (SelroVia._ClassesUtil.Mbox.Show("Deseja excluir o grupo de meta selecionado? ", SelroVia._ClassesUtil.MboxBtn.YesNo, 
                SelroVia._ClassesUtil.MboxImg.Pergunta, SelroVia._ClassesUtil.MboxTamanho.gd, 
                SelroVia._ClassesUtil.MboxRedimensionar.S)
                == DialogResult.Yes)
            {

                try
                {
                    // Excluir receives the whole grpAtual; the form resets only if the call
                    // returns without throwing.
                    GrupoMeta.Excluir(grpAtual);
                    SelroVia._ClassesUtil.Mbox.Show("Grupo de venda excluído com sucesso!",
                        SelroVia._ClassesUtil.MboxImg.Sucesso, SelroVia._ClassesUtil.MboxTamanho.gd,
                        SelroVia._ClassesUtil.MboxRedimensionar.S);
                    btnNovo_Click(btnNovo, null);
                }
                catch (Exception ex)
                {
                    SelroVia._ClassesUtil.Mbox.Show("Não foi possível excluir o grupo de meta selecionado.",
                        SelroVia._ClassesUtil.MboxImg.Erro, SelroVia._ClassesUtil.MboxTamanho.gd,
                        SelroVia._ClassesUtil.MboxRedimensionar.S);
                    DalviZa.Util.Log.GerarLog(ex, "FrmGrupoMeta", "btnExcluir_Click");
                }
			}
        }
    }
}
