/*
 * Edits one benefit and the data tied to it, holding the record under edit in BenAtual.
 * Descarregar copies BenAtual into the controls and rebinds the grids for cards, card ranges,
 * pricing rows, products and point tiers; Carregar copies the header fields back. Clearing,
 * deleting, a search result and a completed save each replace BenAtual and call Descarregar,
 * directly or through Limpar. Pricing rows, products and tiers are edited in their grid sources
 * and reach storage on save. Deleting a card or a card range is written at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Beneficios;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Produtos;
using EvveTia.Forms;
using DevComponents.DotNetBar;
using Janus.Windows.GridEX;
using DalviZa.Db;
using SelroVia._ClassesUtil;
using ButtonItem = DevComponents.DotNetBar.ButtonItem;

namespace Soldaren.Pessoa
{
    /// <summary>
    /// Back-office form for one benefit: price basis, a card number range, discounts per pricing
    /// table and, when points accumulate, redeemable products and point tiers by sales value. A
    /// CodBeneficio of 0 on BenAtual means the benefit is not yet saved.
    /// </summary>
    public class FrmCadBeneficio : DevExpress.XtraEditors.XtraForm
    {
        #region Campos

        private Bar bar2;
        private ButtonItem btnNovoCadastro;
        private ButtonItem btnGravarCadastro;
        private ButtonItem btnConsultar;
        private ButtonItem btnExcluir;
        public DevExpress.XtraEditors.TextEdit txtDescricao;
        public System.Windows.Forms.Label SkinLabel39;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbTipoPreco;
        /// <summary>
        /// Decides whether products and point tiers are shown and whether save writes them.
        /// </summary>
        private System.Windows.Forms.CheckBox chkAcumula;
        public DevExpress.XtraEditors.TextEdit txtDescAdic;
        private System.Windows.Forms.Panel panel1;
        private PanelEx panelEx14;
        private GridEX dgCartoes;
        private DevComponents.DotNetBar.ButtonX btnImprimir;
        private DevComponents.DotNetBar.ButtonX btnEcluir;
        private System.Windows.Forms.Panel panel3;
        private PanelEx panelEx1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.ButtonX btnAdicionar;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Disabled in the designer, so the start of a range is filled only by code, from
        /// CartoesBeneficio.NumCartaoMax.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit txtCartaoDe;
        private System.Windows.Forms.Label label7;
        private PanelEx panelEx2;
        private DevComponents.DotNetBar.ButtonX btnNovo;
        /// <summary>
        /// Its row count decides on save whether a range is written, and the first cell of the
        /// current row names the range to delete.
        /// </summary>
        private GridEX gridFaixa;
        private DevComponents.DotNetBar.ButtonX btnexcluirFaixa;
        private System.Windows.Forms.Panel panel5;
        /// <summary>
        /// Rows added here reach storage only when the form is saved.
        /// </summary>
        private GridEX dgPrecificacao;
        private PanelEx panelEx3;
        /// <summary>
        /// Its DataSource is the ProdPrecificacao.Buscar list set at load, which btnAddPrecAll
        /// casts back to List&lt;ProdPrecificacao&gt;.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit cmbPrecificacao;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.ButtonX btnCadLojaExcluir;
        private DevComponents.DotNetBar.ButtonX btnCadLojaIncluir;
        private DevComponents.DotNetBar.ButtonX btnAddPrecAll;
        private System.Windows.Forms.CheckBox chkConsideraV;
        private System.Windows.Forms.Panel pnProdutos;
        private System.Windows.Forms.Label label9;
        public DevExpress.XtraEditors.TextEdit txtDescProd;
        private DevComponents.DotNetBar.ButtonX btnDelProd;
        private DevComponents.DotNetBar.ButtonX btnAddProd;
        private System.Windows.Forms.Label label8;
        private GridEX dgBenProduto;
        private PanelEx panelEx4;
        /// <summary>
        /// The record under edit. It is replaced by a fresh instance on clear, save and delete, and
        /// by the chosen record after a search.
        /// </summary>
        private Beneficios BenAtual = new Beneficios();
        private System.Windows.Forms.Panel pnProdVal;
        /// <summary>
        /// Index 0 is R$ and 1 is % Desc; the index is stored as TipoValor.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbTipoval;
        private System.Windows.Forms.Label label12;
        public System.Windows.Forms.Label label11;
        /// <summary>
        /// Index 0 is Item and 1 is Valor; the index is stored as TrocaValor.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbTipoProd;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.PictureBox picImg;
        public DevExpress.XtraEditors.TextEdit txtQtdPontos;
        public DevExpress.XtraEditors.TextEdit txtValorProd;
        private DevExpress.XtraEditors.SpinEdit txtCartaoAte;
        private DevExpress.XtraEditors.SimpleButton btnAtualizaFaixaCartao;
        private DevExpress.XtraEditors.SimpleButton btnVerificaFaixaCartao;
        private DevExpress.XtraEditors.SimpleButton btnDeletarFaixaCartao;
        private System.Windows.Forms.Panel panel6;
        /// <summary>
        /// Tier rows are written only on save, and only while points accumulate and the product
        /// list is not empty.
        /// </summary>
        private DevExpress.XtraGrid.GridControl dgcFaixaPontos;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvFaixaPontos;
        private PanelEx panelEx5;
        private DevExpress.XtraGrid.Columns.GridColumn colVendasAcimaIgual;
        private DevExpress.XtraGrid.Columns.GridColumn colGeraPontos;
        private System.ComponentModel.IContainer components = null;

        #endregion

        public FrmCadBeneficio()
        {
            InitializeComponent();
        }

        #region Toolbar
        /// <summary>
        /// Runs the same two range checks as ValidarFaixa, always showing the success message: 1000
        /// to 1000 fails the first check, while 1000 to 1999 goes on to
        /// CartoesBeneficio.ValidarFaixa.
        /// </summary>
        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            // Convert.ToInt32 throws on text that is not a whole number.
            int intIni = Convert.ToInt32(txtCartaoDe.Text);
            int intFim = Convert.ToInt32(txtCartaoAte.Text);
            // The start must be strictly below the end; equal numbers are rejected too.
            if (intIni >= intFim)
            {
                Mbox.Show("Inconsistência na faixa dos benefícios. O número de cartão inicial de ser menor que o número de cartão final.",MboxTamanho.Normal);
                return;
            }
           // A non-empty string from ValidarFaixa is the error message, and an empty one means the
           // range passed.
           string strErro = CartoesBeneficio.ValidarFaixa(BenAtual.CodBeneficio, intIni, intFim);
            if (strErro.Length > 0)
            {
                Mbox.Show(strErro, MboxTamanho.Normal);
                return;
            }
            Mbox.Show("Faixa de cartões validada com sucesso",MboxImg.OK, MboxTamanho.Normal);
        }

        /// <summary>
        /// Copies only the header fields into BenAtual. CodBeneficio and the child lists are left
        /// as they are, so the caller sets the code.
        /// </summary>
        private void Carregar()
        {
            BenAtual.Descricao = txtDescricao.Text;
            // Stored as the position in cmbTipoPreco, so reordering those items changes the
            // meaning of saved values.
            BenAtual.TipoPreco = cmbTipoPreco.SelectedIndex;
            // Text that is not a number throws here, before the insert or update runs.
            BenAtual.DescAdicional = Convert.ToSingle(txtDescAdic.Text);
            // The flag is stored as 1 or 0. Descarregar treats only 1 as checked.
            BenAtual.AcumPonto = Convert.ToInt32(chkAcumula.Checked);
            // ConsPV uses the same 1 or 0 convention as AcumPonto.
            BenAtual.ConsPV = chkConsideraV.Checked ? 1 : 0;
        }

        /// <summary>
        /// Called whenever BenAtual is replaced, so the controls and every grid follow the current
        /// record.
        /// </summary>
        private void Descarregar()
        {
            txtDescricao.Text = BenAtual.Descricao;
            // TipoPreco is used directly as an index into the six price items, so it must be
            // between -1 and 5 or the assignment throws.
            cmbTipoPreco.SelectedIndex = BenAtual.TipoPreco;
            // The F format uses the current culture's default decimals, usually two, e.g. 5 shows
            // as 5.00 or 5,00.
            txtDescAdic.Text = BenAtual.DescAdicional.ToString("F");
            chkAcumula.Checked = BenAtual.AcumPonto == 1;
            //marcação para os Itens de planilha do beneficio
            panel6.Visible = chkAcumula.Checked; 
            chkConsideraV.Checked = BenAtual.ConsPV == 1;
            // Suggests the next starting card number from CartoesBeneficio.NumCartaoMax each time
            // a record is shown.
            txtCartaoDe.Text = CartoesBeneficio.NumCartaoMax().ToString();
            // An unsaved benefit has no cards, ranges, products or pricing rows to load.
            if (BenAtual.CodBeneficio == 0)
            {
                dgCartoes.DataSource = null;
                gridFaixa.DataSource = null;
                dgBenProduto.DataSource = null;
                dgPrecificacao.DataSource = null;
                // This empty table's column names match the FieldNames of the tier grid. It has to
                // be a DataTable, because the editor validation and the save both cast the
                // DataSource to one.
                DataTable numeros = new DataTable();
                numeros.Columns.Add("VendasAcimaIgual", typeof(decimal));
                numeros.Columns.Add("GeraPontos", typeof(int));
                // Clearing the DataSource first makes the grid rebind even when the new source is
                // the same object.
                dgcFaixaPontos.DataSource = null;
                dgcFaixaPontos.DataSource = numeros;
            }
            else
            {
                dgCartoes.DataSource = CartoesBeneficio.Buscar(BenAtual.CodBeneficio);
                gridFaixa.DataSource = Beneficios.BuscarFaixas(BenAtual.CodBeneficio);
                dgBenProduto.DataSource = BeneficioProduto.Buscar(BenAtual.CodBeneficio);
                // The pricing rows come from the loaded record itself rather than from a separate
                // query.
                dgPrecificacao.DataSource = BenAtual.BenGrupos;
                dgcFaixaPontos.DataSource = null;
                dgcFaixaPontos.DataSource = BeneficioFaixaPontuacao.BuscarFaixasPontuacao(BenAtual.CodBeneficio);
            }
       }

        /// <summary>
        /// Saves in this order: the benefit record, a first card range, pricing rows, then products
        /// and point tiers, and finally resets the form. The steps are separate calls, so an
        /// exception or the early return midway keeps whatever was written before it.
        /// </summary>
        private void btnGravarCadastro_Click(object sender, EventArgs e)
        {
            var db = new DbHelper();
            if (BenAtual.CodBeneficio == 0)
            {
                // The range is validated before the new record exists. A failing range stops the
                // whole save, so nothing is inserted. Passing false hides only the success
                // message.
                if (!ValidarFaixa(false)) return;
                // A fresh object is created so that Carregar fills a clean record.
                BenAtual = new Beneficios();
                Carregar();
                // A new code is the current maximum CodBeneficio plus one, e.g. a maximum of 41
                // gives 42.
                BenAtual.CodBeneficio =
                    Convert.ToInt32(Gerenciador.MaxValue<Beneficios>(new Beneficios(), "CodBeneficio")) + 1;
                db.ExecuteNonQueryObjeto(BenAtual, eTipoPersistencia.Incluir, eTipoReplicacao.Nenhuma);
            }
            else
            {
                // An existing record is updated in place, keeping its code.
                Carregar();
                db.ExecuteNonQueryObjeto(BenAtual, eTipoPersistencia.Alterar, eTipoReplicacao.Nenhuma);
            }
            // A card range is written on save only when the range grid is empty, so each save adds
            // at most one range, and none once a range exists.
            if(BenAtual.CodBeneficio > 0 && gridFaixa.RowCount <= 0)
            {
                //atualiza faixa do cartão
                int intIni = Convert.ToInt32(txtCartaoDe.Text);
                int intFim = Convert.ToInt32(txtCartaoAte.Text);
                // A failing range only shows the error; the save goes on with pricing rows and
                // products.
                string strErro = CartoesBeneficio.AdicionarFaixa(BenAtual.CodBeneficio, intIni, intFim);
                if (strErro.Length > 0)
                {
                    Mbox.Show(strErro, MboxTamanho.Normal);
                }
                //atualiza datasource
                gridFaixa.DataSource = Beneficios.BuscarFaixas(BenAtual.CodBeneficio);
            }
            if (dgPrecificacao.RowCount > 0)
            {
                // The pricing grid is bound to this List, so the cast holds only while every
                // binding uses List<BeneficioDescSoldaren>.
                var lstDescDetalhada = (List<BeneficioDescSoldaren>) dgPrecificacao.DataSource;
                // Every row is stamped with the current code first, so rows added before the first
                // save are written under the new code.
                lstDescDetalhada.ForEach(i => i.CodBeneficio = BenAtual.CodBeneficio);
                // Pricing rows are replaced in full: the stored rows are deleted, then the grid
                // list is written again.
                BeneficioDescSoldaren.Excluir(BenAtual.CodBeneficio);
                BeneficioDescSoldaren.Gravar(lstDescDetalhada);
            }
            // With the box unchecked, stored products and tiers are left untouched.
            if (chkAcumula.Checked)
            {
                // The cast relies on the product grid being bound to a List<BeneficioProduto>, as
                // btnAddProd_Click binds it.
                var lstBenProduto = (List<BeneficioProduto>) dgBenProduto.DataSource;
                // With a null or empty product list the method returns here, so the point tiers
                // are not written and the form is not cleared.
                if (lstBenProduto == null || lstBenProduto.Count <= 0) return;
                lstBenProduto.ForEach(i => i.CodBeneficio = BenAtual.CodBeneficio);
                // Products are replaced the same way: delete all, then rewrite the list.
                BeneficioProduto.Excluir(BenAtual.CodBeneficio);
                BeneficioProduto.Gravar(lstBenProduto);
                // The cast relies on the tier grid holding a DataTable, as the load handler and
                // the new-record branch of Descarregar bind it.
                var dtFaixaPontos = ((System.Data.DataTable) dgcFaixaPontos.DataSource);
                if(dtFaixaPontos.Rows.Count > 0)
                {
                    // Gravação de faixa de pontos.
                    BeneficioFaixaPontuacao.GravarFaixasPontuacao(dtFaixaPontos.Rows, BenAtual.CodBeneficio);
                }
            }
            // Resets the form to a new, unsaved benefit after a save.
            Limpar();
        }

        /// <summary>
        /// Starts a new benefit without saving; edits on the form are dropped.
        /// </summary>
        private void btnNovoCadastro_Click(object sender, EventArgs e)
        {
            Limpar();
            dgCartoes.DataSource = null;
        }

        /// <summary>
        /// Used after save and delete too, so the form never stays on a record it just wrote or
        /// removed.
        /// </summary>
        private void Limpar()
        {
            BenAtual = new Beneficios();
            Descarregar();
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            // An unsaved benefit has nothing stored to delete.
            if (BenAtual.CodBeneficio <= 0) return;
            var db = new DbHelper();
            // Deletes the benefit record first, then its pricing rows, products and point tiers by
            // the same code.
            db.ExecuteNonQueryObjeto(BenAtual, eTipoPersistencia.Excluir, eTipoReplicacao.Nenhuma);
            BeneficioDescSoldaren.Excluir(BenAtual.CodBeneficio);
            BeneficioProduto.Excluir(BenAtual.CodBeneficio);
            BeneficioFaixaPontuacao.ExcluirFaixaPontuacao(BenAtual.CodBeneficio);
            Limpar();
        }

        /// <summary>
        /// Lists every benefit by description. A null Retorno keeps the current record and any
        /// unsaved edits in the form.
        /// </summary>
        private void btnConsultar_Click(object sender, EventArgs e)
        {
            var frm = new FrmConsulta<Beneficios>
            {
                DataSource = Beneficios.Buscar(),
                SourceMember = "Descricao"
            };
            frm.ShowDialog();
            if (frm.Retorno != null)
            {
                // Only the first returned row is loaded.
                BenAtual = frm.Retorno[0];
                Descarregar();
            }
        }

        #endregion

        /// <summary>
        /// Deletes cards from storage at once, apart from the save button; with no checked rows
        /// only the reload happens.
        /// </summary>
        private void btnEcluir_Click(object sender, EventArgs e)
        {
            CartoesBeneficio Car;
            // Only the checked rows are deleted, each by benefit code and card number. The grid is
            // then reloaded from storage.
            GridEXRow[] rows = dgCartoes.GetCheckedRows();
            foreach (GridEXRow row in rows)
            {
                // The cast relies on the grid being bound to CartoesBeneficio objects.
                Car = (CartoesBeneficio) row.DataRow;
                CartoesBeneficio.Excluir(Car.CodBeneficio, Car.NumCartao);
            }
            dgCartoes.DataSource = null;    
            dgCartoes.DataSource = CartoesBeneficio.Buscar(BenAtual.CodBeneficio);

        }


        /// <summary>
        /// Binds the lookup, the product icon, both product combos and an empty tier table. It does
        /// not call Descarregar, so the header fields and the card start keep their designer values
        /// until a record is cleared or loaded.
        /// </summary>
        private void FrmCadBeneficio_Load(object sender, EventArgs e)
        {
            cmbPrecificacao.Properties.DataSource = ProdPrecificacao.Buscar();
            cmbPrecificacao.Properties.DisplayMember = "DescricaoPrecificacao";
            // Preselects the first pricing table so that GetSelectedDataRow has a row to return.
            cmbPrecificacao.ItemIndex = 0;
            
            picImg.Image = EvveTia.Classes.Geral.Geral.RetornaIcone("dollar_sign");

            // A Tag that is not null marks the picture as the default icon rather than a chosen
            // image.
            picImg.Tag = picImg.Image;

            // Starts a new product as an Item valued in R$. The change fires
            // cmbTipoProd_SelectedIndexChanged, which hides pnProdVal.
            cmbTipoProd.SelectedIndex = 0;
            cmbTipoval.SelectedIndex = 0;
            // Same empty tier table as Descarregar builds, so the grid has its columns before any
            // record is shown.
            DataTable numeros = new DataTable();
            numeros.Columns.Add("VendasAcimaIgual", typeof(decimal));
            numeros.Columns.Add("GeraPontos", typeof(int));
            dgcFaixaPontos.DataSource = null;
            dgcFaixaPontos.DataSource = numeros;
        }

        /// <summary>
        /// Shows the range inputs and hides the tier panel; the panel returns when the accumulate
        /// box changes or a record is shown.
        /// </summary>
        private void btnNovo_Click(object sender, EventArgs e)
        {
            panel2.Visible = true;
            panel6.Visible = false;            //marcação para os Itens de planilha do beneficio
        }

        /// <summary>
        /// Setting Checked from Descarregar raises this handler only when the value changes, which
        /// is how pnProdutos follows a loaded record.
        /// </summary>
        private void chkAcumula_CheckedChanged(object sender, EventArgs e)
        {
            pnProdutos.Visible = chkAcumula.Checked;
            panel6.Visible = chkAcumula.Checked;//marcação para os Itens de planilha do beneficio
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Deletes the current range from storage at once after confirmation, then reloads the
        /// range grid.
        /// </summary>
        private void btnexcluirFaixa_Click(object sender, EventArgs e)
        {
            if (Mbox.Show($" Deseja realmente excluir essa faixa?", MboxBtn.YesNo, MboxTamanho.Normal) == DialogResult.Yes)
            {
                // The first cell of the selected row identifies the range to delete.
                Beneficios.ExcluirFaixa(BenAtual.CodBeneficio,
                    Convert.ToString(this.gridFaixa.CurrentRow.Cells[0].Value));
                Mbox.Show("Faixa excluida com sucesso!", MboxTamanho.Normal);
                this.gridFaixa.DataSource = Beneficios.BuscarFaixas(BenAtual.CodBeneficio);
            };
        }

        /// <summary>
        /// Removes the row only from the grid; stored pricing rows are rewritten only by a later
        /// save.
        /// </summary>
        private void btnCadLojaExcluir_Click(object sender, EventArgs e)
        {
            if (dgPrecificacao.CurrentRow != null)
                dgPrecificacao.CurrentRow.Delete();
        }

        /// <summary>
        /// Adds the chosen pricing table with DescAdicional 0. Unlike btnAddPrecAll, the same table
        /// chosen twice is added twice.
        /// </summary>
        private void btnCadLojaIncluir_Click(object sender, EventArgs e)
        {
           List<BeneficioDescSoldaren> lstPrecificacao = (List<BeneficioDescSoldaren>)dgPrecificacao.DataSource;
            // A grid with no source yet, as for a new benefit, starts a new list.
            if (lstPrecificacao == null) lstPrecificacao = new List<BeneficioDescSoldaren>();
            // The lookup is bound to ProdPrecificacao objects, so the selected row casts to that
            // type.
            var P = (ProdPrecificacao)cmbPrecificacao.GetSelectedDataRow();
            // Nothing is added when the lookup has no selected row.
            if (P == null)
                return;
            lstPrecificacao.Add(new BeneficioDescSoldaren
            {
                CodPrecificacao = P.CodPrecificacao,
                DescricaoPrecificacao = P.DescricaoPrecificacao,
                DescAdicional = 0
                });
            // Rebinding to the same list instance needs the null step; without it the grid does
            // not show the added row.
            dgPrecificacao.DataSource = null;
            dgPrecificacao.DataSource = lstPrecificacao;
        }

        private void btnAddPrecAll_Click(object sender, EventArgs e)
        {
           int i = 0;
            var lstAux = (List<ProdPrecificacao>) cmbPrecificacao.Properties.DataSource;
            List<BeneficioDescSoldaren> lstPrecificacao = (List<BeneficioDescSoldaren>) dgPrecificacao.DataSource;
            if (lstPrecificacao == null) lstPrecificacao = new List<BeneficioDescSoldaren>();
            foreach (var PP in lstAux)
            {
                // Pricing tables already in the list are skipped, so pressing the button again
                // adds no duplicates.
                i = lstPrecificacao.FindIndex(b => b.CodPrecificacao == PP.CodPrecificacao); 
                if (i <0)
                {
                    lstPrecificacao.Add(new BeneficioDescSoldaren
                    {
                        CodPrecificacao = PP.CodPrecificacao,
                        DescricaoPrecificacao = PP.DescricaoPrecificacao,
                        DescAdicional = 0
                    });
                }
            }

            dgPrecificacao.DataSource = null;
            dgPrecificacao.DataSource = lstPrecificacao;
        }

        /// <summary>
        /// Builds a product from the entry fields and then resets them. E.g. kind Valor with 50
        /// points and type % Desc stores QtdPontos 50, TrocaValor 1 and TipoValor 1.
        /// </summary>
        private void btnAddProd_Click(object sender, EventArgs e)
        {
           List<BeneficioProduto> lstProdutos = (List<BeneficioProduto>) dgBenProduto.DataSource;
            if (lstProdutos == null) lstProdutos = new List<BeneficioProduto>();
            // Non-numeric points or value text throws before the row is added, so the list stays
            // unchanged. With the default icon showing, no image is stored and NsImg is true.
            lstProdutos.Add(new BeneficioProduto
            {
                DescricaoItem = txtDescProd.Text,
                QtdPontos = Convert.ToInt32(txtQtdPontos.Text),
                Valor = Convert.ToSingle(txtValorProd.Text),
                TipoValor = Convert.ToByte(cmbTipoval.SelectedIndex),
                TrocaValor = Convert.ToByte(cmbTipoProd.SelectedIndex),
                Imagem = (picImg.Tag != null) ? null : picImg.Image,
                NsImg = (picImg.Tag != null)
            });
            txtDescProd.Text = "";
            txtQtdPontos.Text = "0";
            txtValorProd.Text = "0";
            dgBenProduto.DataSource = null;
            dgBenProduto.DataSource = lstProdutos;

            picImg.Image = EvveTia.Classes.Geral.Geral.RetornaIcone("dollar_sign");

            // Marks the picture as the default again for the next product.
            picImg.Tag = picImg.Image;
        }

        private void cmbTipoProd_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The value and type fields apply only to the "Valor" kind of product, at index 1.
            pnProdVal.Visible = (cmbTipoProd.SelectedIndex == 1);
        }

        private void btnDelProd_Click(object sender, EventArgs e)
        {
            // Removes the focused product from the grid only; stored products follow on the next
            // save while points accumulate.
            dgBenProduto.CurrentRow.Delete();
        }

        /// <summary>
        /// A chosen file replaces the icon and clears Tag, so the next added product stores this
        /// image.
        /// </summary>
        private void picImg_Click(object sender, EventArgs e)
        {
         var ofd = new OpenFileDialog();

         if (ofd.ShowDialog() == DialogResult.OK)
         {
             // Image.FromFile throws when the file is not a valid image.
             picImg.Image = Image.FromFile(ofd.FileName);

             picImg.Tag = null;
         }
        }

        private void panel4_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Refills only the start number; the end number is left as it is.
        /// </summary>
        private void btnAtualizaFaixaCartao_Click(object sender, EventArgs e)
        {
            txtCartaoDe.Text = CartoesBeneficio.NumCartaoMax().ToString();
        }
        /// <summary>
        /// Returns true only when the range passes both checks. mbox controls only the success
        /// message; errors are always shown.
        /// </summary>
        private bool ValidarFaixa(bool mbox = true)
        { 
            bool valido = false;
            int intIni = Convert.ToInt32(txtCartaoDe.Text);
            int intFim = Convert.ToInt32(txtCartaoAte.Text);
            if (intIni >= intFim)
            {
                Mbox.Show("Inconsistência na faixa dos benefícios. O número de cartão inicial de ser menor que o número de cartão final.", MboxTamanho.Normal);
                return valido;
            }
            // From the save path this runs only while CodBeneficio is 0, so a new benefit's range
            // is checked under that code.
            string strErro = CartoesBeneficio.ValidarFaixa(BenAtual.CodBeneficio, intIni, intFim);
            if (strErro.Length > 0)
            {
                Mbox.Show(strErro, MboxTamanho.Normal);
                return valido;
            }
            if(mbox)
            {
                Mbox.Show("Faixa de cartões validada com sucesso", MboxImg.OK, MboxTamanho.Normal);
            }
            valido = true;
            return valido;
        }
        /// <summary>
        /// Validates with the success message shown.
        /// </summary>
        private void btnVerificaFaixaCartao_Click(object sender, EventArgs e)
        {
            ValidarFaixa();

        }

        /// <summary>
        /// Deletes the selected range from storage at once, then reloads the range grid.
        /// </summary>
        private void btnDeletarFaixaCartao_Click(object sender, EventArgs e)
        {

            // Requires a selected range row whose first cell is not empty before asking for
            // confirmation.
            if (this.gridFaixa.CurrentRow?.Cells[0].Value?.ToString() == null || this.gridFaixa.CurrentRow?.Cells[0].Value?.ToString().Length <= 0)
            { 
                Mbox.Show("Selecione um faixa primeiro!", MboxTamanho.Normal);
            }
            else
            {
                if (Mbox.Show($" Deseja realmente excluir essa faixa?", MboxBtn.YesNo, MboxTamanho.Normal) == DialogResult.Yes)
                {
                    Beneficios.ExcluirFaixa(BenAtual.CodBeneficio,
                        Convert.ToString(this.gridFaixa.CurrentRow.Cells[0].Value));
                    Mbox.Show("Faixa excluida com sucesso!", MboxImg.OK, MboxTamanho.Normal);
                    this.gridFaixa.DataSource = Beneficios.BuscarFaixas(BenAtual.CodBeneficio);
                };
            }

        }

        #region Faixas de Pontuação
        private void dgvFaixaPontos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // The Delete key removes the focused tier row only from the table; stored tiers
                // change only when the form is saved.
                dgvFaixaPontos.DeleteRow(dgvFaixaPontos.FocusedRowHandle);
                dgvFaixaPontos.RefreshData();
                dgcFaixaPontos.RefreshDataSource();
            }
        }

        /// <summary>
        /// Covers Delete pressed inside an open cell editor, which this control event reports. The
        /// focused row is removed as in dgvFaixaPontos_KeyDown, without the view refresh.
        /// </summary>
        private void dgcFaixaPontos_EditorKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                dgvFaixaPontos.DeleteRow(dgvFaixaPontos.FocusedRowHandle);
                dgcFaixaPontos.RefreshDataSource();
            }
        }

        private void dgvFaixaPontos_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // Checks an edited sales threshold against every existing tier. A row with an empty sales
            // threshold, or a threshold equal to the new value, rejects the edit and removes the
            // focused row, which keeps thresholds unique and never empty.
            if (dgvFaixaPontos.FocusedColumn != colVendasAcimaIgual) return;
            DataTable numeros = (System.Data.DataTable)dgcFaixaPontos.DataSource;
            foreach (DataRow dr in numeros.Rows)
            {

                // E.g. with tiers at 100 and 200, entering 200 in another row fails the check and
                // deletes the focused row.
                if (dr["VendasAcimaIgual"] != DBNull.Value)
                {
                    decimal d = Convert.ToDecimal(dr["VendasAcimaIgual"]);
                    decimal s = Convert.ToDecimal(e.Value);
                    if (d == s)
                    {
                        e.Valid = false;
                        dgvFaixaPontos.DeleteRow(dgvFaixaPontos.FocusedRowHandle);
                        dgcFaixaPontos.RefreshDataSource();
                        return;
                    }
                }
                else
                {
                    e.Valid = false;
                    dgvFaixaPontos.DeleteRow(dgvFaixaPontos.FocusedRowHandle);
                    dgcFaixaPontos.RefreshDataSource();
                    return;
                }
            }

        }
        private void dgvFaixaPontos_InvalidValueException(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (View == null) return;
            // The focused row has already been removed, so the grid's invalid value message is
            // suppressed.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.Ignore;
        }

        #endregion

        /// <summary>
        /// Disposes the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates the controls, lays them out and wires every handler above. The Janus grids read
        /// their column layouts from the form's resources. The products panel, its value panel and
        /// the tier panel start hidden until the handlers above show them.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dgCartoes_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCadBeneficio));
            Janus.Windows.GridEX.GridEXLayout gridFaixa_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dgPrecificacao_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dgBenProduto_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.bar2 = new DevComponents.DotNetBar.Bar();
            this.btnNovoCadastro = new DevComponents.DotNetBar.ButtonItem();
            this.btnGravarCadastro = new DevComponents.DotNetBar.ButtonItem();
            this.btnExcluir = new DevComponents.DotNetBar.ButtonItem();
            this.btnConsultar = new DevComponents.DotNetBar.ButtonItem();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.SkinLabel39 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbTipoPreco = new System.Windows.Forms.ComboBox();
            this.chkAcumula = new System.Windows.Forms.CheckBox();
            this.txtDescAdic = new DevExpress.XtraEditors.TextEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnImprimir = new DevComponents.DotNetBar.ButtonX();
            this.btnEcluir = new DevComponents.DotNetBar.ButtonX();
            this.dgCartoes = new Janus.Windows.GridEX.GridEX();
            this.panelEx14 = new DevComponents.DotNetBar.PanelEx();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnAdicionar = new DevComponents.DotNetBar.ButtonX();
            this.gridFaixa = new Janus.Windows.GridEX.GridEX();
            this.btnAtualizaFaixaCartao = new DevExpress.XtraEditors.SimpleButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnDeletarFaixaCartao = new DevExpress.XtraEditors.SimpleButton();
            this.btnVerificaFaixaCartao = new DevExpress.XtraEditors.SimpleButton();
            this.label6 = new System.Windows.Forms.Label();
            this.txtCartaoDe = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.txtCartaoAte = new DevExpress.XtraEditors.SpinEdit();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.btnexcluirFaixa = new DevComponents.DotNetBar.ButtonX();
            this.panel5 = new System.Windows.Forms.Panel();
            this.chkConsideraV = new System.Windows.Forms.CheckBox();
            this.btnNovo = new DevComponents.DotNetBar.ButtonX();
            this.btnAddPrecAll = new DevComponents.DotNetBar.ButtonX();
            this.btnCadLojaExcluir = new DevComponents.DotNetBar.ButtonX();
            this.btnCadLojaIncluir = new DevComponents.DotNetBar.ButtonX();
            this.cmbPrecificacao = new DevExpress.XtraEditors.LookUpEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.dgPrecificacao = new Janus.Windows.GridEX.GridEX();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.pnProdutos = new System.Windows.Forms.Panel();
            this.txtQtdPontos = new DevExpress.XtraEditors.TextEdit();
            this.picImg = new System.Windows.Forms.PictureBox();
            this.pnProdVal = new System.Windows.Forms.Panel();
            this.txtValorProd = new DevExpress.XtraEditors.TextEdit();
            this.cmbTipoval = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbTipoProd = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtDescProd = new DevExpress.XtraEditors.TextEdit();
            this.btnDelProd = new DevComponents.DotNetBar.ButtonX();
            this.btnAddProd = new DevComponents.DotNetBar.ButtonX();
            this.label8 = new System.Windows.Forms.Label();
            this.dgBenProduto = new Janus.Windows.GridEX.GridEX();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.panel6 = new System.Windows.Forms.Panel();
            this.dgcFaixaPontos = new DevExpress.XtraGrid.GridControl();
            this.dgvFaixaPontos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colVendasAcimaIgual = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGeraPontos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescAdic.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgCartoes)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFaixa)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCartaoDe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCartaoAte.Properties)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrecificacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPrecificacao)).BeginInit();
            this.pnProdutos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtdPontos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImg)).BeginInit();
            this.pnProdVal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorProd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescProd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgBenProduto)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgcFaixaPontos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFaixaPontos)).BeginInit();
            this.SuspendLayout();
            // 
            // bar2
            // 
            this.bar2.AccessibleDescription = "Navigation (bar3)";
            this.bar2.AccessibleName = "Navigation";
            this.bar2.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.bar2.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar2.DockLine = 1;
            this.bar2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.bar2.IsMaximized = false;
            this.bar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnNovoCadastro,
            this.btnGravarCadastro,
            this.btnExcluir,
            this.btnConsultar});
            this.bar2.Location = new System.Drawing.Point(0, 0);
            this.bar2.Margin = new System.Windows.Forms.Padding(2);
            this.bar2.Name = "bar2";
            this.bar2.Size = new System.Drawing.Size(1006, 57);
            this.bar2.Stretch = true;
            this.bar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar2.TabIndex = 298;
            this.bar2.TabStop = false;
            this.bar2.Text = "Navigation";
            // 
            // btnNovoCadastro
            // 
            this.btnNovoCadastro.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnNovoCadastro.GlobalName = "bBack";
            this.btnNovoCadastro.Image = global::Soldaren.Properties.Resources.novo;
            this.btnNovoCadastro.Name = "btnNovoCadastro";
            this.btnNovoCadastro.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F5);
            this.btnNovoCadastro.Text = "Novo";
            this.btnNovoCadastro.Click += new System.EventHandler(this.btnNovoCadastro_Click);
            // 
            // btnGravarCadastro
            // 
            this.btnGravarCadastro.BeginGroup = true;
            this.btnGravarCadastro.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnGravarCadastro.GlobalName = "bForward";
            this.btnGravarCadastro.Image = global::Soldaren.Properties.Resources.SaveVST;
            this.btnGravarCadastro.Name = "btnGravarCadastro";
            this.btnGravarCadastro.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F6);
            this.btnGravarCadastro.Text = "Gravar";
            this.btnGravarCadastro.Click += new System.EventHandler(this.btnGravarCadastro_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnExcluir.Image = global::Soldaren.Properties.Resources.Error;
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Text = "Excluir";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnConsultar
            // 
            this.btnConsultar.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnConsultar.GlobalName = "bStop";
            this.btnConsultar.Image = global::Soldaren.Properties.Resources.Pesquisa;
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Text = "Consultar";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // txtDescricao
            // 
            this.txtDescricao.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDescricao.EnterMoveNextControl = true;
            this.txtDescricao.Location = new System.Drawing.Point(62, 27);
            this.txtDescricao.Margin = new System.Windows.Forms.Padding(2);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtDescricao.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDescricao.Properties.Appearance.Options.UseBackColor = true;
            this.txtDescricao.Properties.Appearance.Options.UseForeColor = true;
            this.txtDescricao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescricao.Properties.MaxLength = 50;
            this.txtDescricao.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDescricao.Size = new System.Drawing.Size(255, 20);
            this.txtDescricao.TabIndex = 299;
            this.txtDescricao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            // 
            // SkinLabel39
            // 
            this.SkinLabel39.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SkinLabel39.AutoSize = true;
            this.SkinLabel39.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel39.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel39.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel39.Location = new System.Drawing.Point(3, 30);
            this.SkinLabel39.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.SkinLabel39.Name = "SkinLabel39";
            this.SkinLabel39.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel39.Size = new System.Drawing.Size(53, 13);
            this.SkinLabel39.TabIndex = 300;
            this.SkinLabel39.Text = "Descrição";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Cursor = System.Windows.Forms.Cursors.Default;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(174, 53);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label1.Size = new System.Drawing.Size(79, 13);
            this.label1.TabIndex = 302;
            this.label1.Text = "Desc. Adicional";
            this.label1.Visible = false;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Cursor = System.Windows.Forms.Cursors.Default;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(4, 52);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 303;
            this.label2.Text = "Preço";
            // 
            // cmbTipoPreco
            // 
            this.cmbTipoPreco.FormattingEnabled = true;
            this.cmbTipoPreco.Items.AddRange(new object[] {
            "Preço Maximo",
            "Preço Venda",
            "Preço Venda 2",
            "Preço Venda 3",
            "Preço Venda 4",
            "Preço Custo"});
            this.cmbTipoPreco.Location = new System.Drawing.Point(41, 49);
            this.cmbTipoPreco.Margin = new System.Windows.Forms.Padding(2);
            this.cmbTipoPreco.Name = "cmbTipoPreco";
            this.cmbTipoPreco.Size = new System.Drawing.Size(131, 21);
            this.cmbTipoPreco.TabIndex = 304;
            // 
            // chkAcumula
            // 
            this.chkAcumula.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAcumula.AutoSize = true;
            this.chkAcumula.Location = new System.Drawing.Point(7, 83);
            this.chkAcumula.Margin = new System.Windows.Forms.Padding(2);
            this.chkAcumula.Name = "chkAcumula";
            this.chkAcumula.Size = new System.Drawing.Size(102, 17);
            this.chkAcumula.TabIndex = 305;
            this.chkAcumula.Text = "Acumula Pontos";
            this.chkAcumula.UseVisualStyleBackColor = true;
            this.chkAcumula.CheckedChanged += new System.EventHandler(this.chkAcumula_CheckedChanged);
            // 
            // txtDescAdic
            // 
            this.txtDescAdic.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescAdic.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDescAdic.EditValue = "0";
            this.txtDescAdic.EnterMoveNextControl = true;
            this.txtDescAdic.Location = new System.Drawing.Point(256, 51);
            this.txtDescAdic.Margin = new System.Windows.Forms.Padding(2);
            this.txtDescAdic.Name = "txtDescAdic";
            this.txtDescAdic.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtDescAdic.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDescAdic.Properties.Appearance.Options.UseBackColor = true;
            this.txtDescAdic.Properties.Appearance.Options.UseForeColor = true;
            this.txtDescAdic.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescAdic.Properties.Mask.EditMask = "f0";
            this.txtDescAdic.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDescAdic.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDescAdic.Size = new System.Drawing.Size(58, 20);
            this.txtDescAdic.TabIndex = 308;
            this.txtDescAdic.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel1.Controls.Add(this.btnImprimir);
            this.panel1.Controls.Add(this.btnEcluir);
            this.panel1.Controls.Add(this.dgCartoes);
            this.panel1.Controls.Add(this.panelEx14);
            this.panel1.Location = new System.Drawing.Point(2, 340);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(334, 133);
            this.panel1.TabIndex = 310;
            // 
            // btnImprimir
            // 
            this.btnImprimir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnImprimir.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnImprimir.Image = global::Soldaren.Properties.Resources.impRank;
            this.btnImprimir.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnImprimir.Location = new System.Drawing.Point(208, 23);
            this.btnImprimir.Margin = new System.Windows.Forms.Padding(2);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(21, 21);
            this.btnImprimir.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnImprimir.TabIndex = 10022;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnEcluir
            // 
            this.btnEcluir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnEcluir.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnEcluir.Image = global::Soldaren.Properties.Resources.Delete1;
            this.btnEcluir.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnEcluir.Location = new System.Drawing.Point(183, 23);
            this.btnEcluir.Margin = new System.Windows.Forms.Padding(2);
            this.btnEcluir.Name = "btnEcluir";
            this.btnEcluir.Size = new System.Drawing.Size(21, 21);
            this.btnEcluir.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnEcluir.TabIndex = 10021;
            this.btnEcluir.Tooltip = "Excluir";
            this.btnEcluir.Click += new System.EventHandler(this.btnEcluir_Click);
            // 
            // dgCartoes
            // 
            this.dgCartoes.AlternatingColors = true;
            dgCartoes_DesignTimeLayout.LayoutString = resources.GetString("dgCartoes_DesignTimeLayout.LayoutString");
            this.dgCartoes.DesignTimeLayout = dgCartoes_DesignTimeLayout;
            this.dgCartoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgCartoes.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.dgCartoes.GroupByBoxVisible = false;
            this.dgCartoes.GroupTotals = Janus.Windows.GridEX.GroupTotals.Always;
            this.dgCartoes.Location = new System.Drawing.Point(0, 48);
            this.dgCartoes.Margin = new System.Windows.Forms.Padding(2);
            this.dgCartoes.Name = "dgCartoes";
            this.dgCartoes.RowFormatStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.dgCartoes.Size = new System.Drawing.Size(334, 85);
            this.dgCartoes.TabIndex = 329;
            this.dgCartoes.TotalRowFormatStyle.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgCartoes.TotalRowFormatStyle.BackColorAlphaMode = Janus.Windows.GridEX.AlphaMode.Opaque;
            this.dgCartoes.TotalRowFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgCartoes.TotalRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dgCartoes.TotalRowFormatStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.dgCartoes.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dgCartoes.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // panelEx14
            // 
            this.panelEx14.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx14.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx14.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx14.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx14.Location = new System.Drawing.Point(0, 0);
            this.panelEx14.Margin = new System.Windows.Forms.Padding(2);
            this.panelEx14.Name = "panelEx14";
            this.panelEx14.Size = new System.Drawing.Size(334, 19);
            this.panelEx14.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx14.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx14.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelEx14.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx14.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx14.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left;
            this.panelEx14.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx14.Style.GradientAngle = 90;
            this.panelEx14.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx14.StyleMouseDown.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.panelEx14.StyleMouseDown.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.panelEx14.StyleMouseDown.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.panelEx14.StyleMouseDown.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.panelEx14.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx14.StyleMouseOver.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground;
            this.panelEx14.StyleMouseOver.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground2;
            this.panelEx14.StyleMouseOver.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBorder;
            this.panelEx14.StyleMouseOver.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotText;
            this.panelEx14.TabIndex = 328;
            this.panelEx14.Text = "Cartões";
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel3.Controls.Add(this.panelEx1);
            this.panel3.Controls.Add(this.txtDescAdic);
            this.panel3.Controls.Add(this.chkAcumula);
            this.panel3.Controls.Add(this.cmbTipoPreco);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.txtDescricao);
            this.panel3.Controls.Add(this.SkinLabel39);
            this.panel3.Location = new System.Drawing.Point(2, 75);
            this.panel3.Margin = new System.Windows.Forms.Padding(2);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(334, 109);
            this.panel3.TabIndex = 311;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Margin = new System.Windows.Forms.Padding(2);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(334, 19);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseDown.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.panelEx1.StyleMouseDown.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.panelEx1.StyleMouseDown.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.panelEx1.StyleMouseDown.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.panelEx1.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseOver.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground;
            this.panelEx1.StyleMouseOver.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground2;
            this.panelEx1.StyleMouseOver.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBorder;
            this.panelEx1.StyleMouseOver.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotText;
            this.panelEx1.TabIndex = 329;
            this.panelEx1.Text = "Beneficio";
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.Controls.Add(this.btnAdicionar);
            this.panel4.Controls.Add(this.gridFaixa);
            this.panel4.Controls.Add(this.btnAtualizaFaixaCartao);
            this.panel4.Controls.Add(this.panel2);
            this.panel4.Controls.Add(this.panelEx2);
            this.panel4.Location = new System.Drawing.Point(2, 188);
            this.panel4.Margin = new System.Windows.Forms.Padding(2);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(334, 148);
            this.panel4.TabIndex = 331;
            this.panel4.Paint += new System.Windows.Forms.PaintEventHandler(this.panel4_Paint);
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAdicionar.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAdicionar.Image = global::Soldaren.Properties.Resources.Ok16x16;
            this.btnAdicionar.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnAdicionar.Location = new System.Drawing.Point(293, 120);
            this.btnAdicionar.Margin = new System.Windows.Forms.Padding(2);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(21, 21);
            this.btnAdicionar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAdicionar.TabIndex = 10016;
            this.btnAdicionar.Tooltip = "Validar Faixa";
            this.btnAdicionar.Visible = false;
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // gridFaixa
            // 
            this.gridFaixa.AlternatingColors = true;
            gridFaixa_DesignTimeLayout.LayoutString = resources.GetString("gridFaixa_DesignTimeLayout.LayoutString");
            this.gridFaixa.DesignTimeLayout = gridFaixa_DesignTimeLayout;
            this.gridFaixa.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridFaixa.GroupByBoxVisible = false;
            this.gridFaixa.GroupTotals = Janus.Windows.GridEX.GroupTotals.Always;
            this.gridFaixa.Location = new System.Drawing.Point(0, 60);
            this.gridFaixa.Margin = new System.Windows.Forms.Padding(2);
            this.gridFaixa.Name = "gridFaixa";
            this.gridFaixa.RowFormatStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.gridFaixa.Size = new System.Drawing.Size(334, 88);
            this.gridFaixa.TabIndex = 100;
            this.gridFaixa.TotalRowFormatStyle.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.gridFaixa.TotalRowFormatStyle.BackColorAlphaMode = Janus.Windows.GridEX.AlphaMode.Opaque;
            this.gridFaixa.TotalRowFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.gridFaixa.TotalRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.gridFaixa.TotalRowFormatStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.gridFaixa.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.gridFaixa.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // btnAtualizaFaixaCartao
            // 
            this.btnAtualizaFaixaCartao.ImageOptions.Image = global::Soldaren.Properties.Resources.refresh2_16x16;
            this.btnAtualizaFaixaCartao.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAtualizaFaixaCartao.Location = new System.Drawing.Point(6, 23);
            this.btnAtualizaFaixaCartao.Margin = new System.Windows.Forms.Padding(2);
            this.btnAtualizaFaixaCartao.Name = "btnAtualizaFaixaCartao";
            this.btnAtualizaFaixaCartao.Size = new System.Drawing.Size(25, 22);
            this.btnAtualizaFaixaCartao.TabIndex = 10030;
            this.btnAtualizaFaixaCartao.ToolTip = "Atualizar faixa: Traz o ultimo numero de cartão mais um.";
            this.btnAtualizaFaixaCartao.Click += new System.EventHandler(this.btnAtualizaFaixaCartao_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnDeletarFaixaCartao);
            this.panel2.Controls.Add(this.btnVerificaFaixaCartao);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.txtCartaoDe);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.txtCartaoAte);
            this.panel2.Location = new System.Drawing.Point(33, 20);
            this.panel2.Margin = new System.Windows.Forms.Padding(2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(296, 36);
            this.panel2.TabIndex = 10024;
            // 
            // btnDeletarFaixaCartao
            // 
            this.btnDeletarFaixaCartao.ImageOptions.Image = global::Soldaren.Properties.Resources.Cancel16x16;
            this.btnDeletarFaixaCartao.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDeletarFaixaCartao.Location = new System.Drawing.Point(231, 3);
            this.btnDeletarFaixaCartao.Margin = new System.Windows.Forms.Padding(2);
            this.btnDeletarFaixaCartao.Name = "btnDeletarFaixaCartao";
            this.btnDeletarFaixaCartao.Size = new System.Drawing.Size(25, 22);
            this.btnDeletarFaixaCartao.TabIndex = 10032;
            this.btnDeletarFaixaCartao.ToolTip = "Deletar faixa: Deletar uma faixa de cartões.";
            this.btnDeletarFaixaCartao.Click += new System.EventHandler(this.btnDeletarFaixaCartao_Click);
            // 
            // btnVerificaFaixaCartao
            // 
            this.btnVerificaFaixaCartao.ImageOptions.Image = global::Soldaren.Properties.Resources.Ok16x16;
            this.btnVerificaFaixaCartao.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnVerificaFaixaCartao.Location = new System.Drawing.Point(198, 3);
            this.btnVerificaFaixaCartao.Margin = new System.Windows.Forms.Padding(2);
            this.btnVerificaFaixaCartao.Name = "btnVerificaFaixaCartao";
            this.btnVerificaFaixaCartao.Size = new System.Drawing.Size(25, 22);
            this.btnVerificaFaixaCartao.TabIndex = 10031;
            this.btnVerificaFaixaCartao.ToolTip = "Validar faixa: Verifica se a faixa escolhida esta sendo ultilizada.";
            this.btnVerificaFaixaCartao.Click += new System.EventHandler(this.btnVerificaFaixaCartao_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(99, 10);
            this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(23, 13);
            this.label6.TabIndex = 310;
            this.label6.Text = "ate";
            // 
            // txtCartaoDe
            // 
            this.txtCartaoDe.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtCartaoDe.EditValue = "0";
            this.txtCartaoDe.Enabled = false;
            this.txtCartaoDe.EnterMoveNextControl = true;
            this.txtCartaoDe.Location = new System.Drawing.Point(24, 7);
            this.txtCartaoDe.Margin = new System.Windows.Forms.Padding(2);
            this.txtCartaoDe.Name = "txtCartaoDe";
            this.txtCartaoDe.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCartaoDe.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCartaoDe.Properties.Appearance.Options.UseBackColor = true;
            this.txtCartaoDe.Properties.Appearance.Options.UseForeColor = true;
            this.txtCartaoDe.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCartaoDe.Properties.Mask.EditMask = "f0";
            this.txtCartaoDe.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtCartaoDe.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCartaoDe.Size = new System.Drawing.Size(71, 20);
            this.txtCartaoDe.TabIndex = 309;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 10);
            this.label7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(20, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "De";
            // 
            // txtCartaoAte
            // 
            this.txtCartaoAte.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtCartaoAte.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCartaoAte.Location = new System.Drawing.Point(122, 7);
            this.txtCartaoAte.Margin = new System.Windows.Forms.Padding(2);
            this.txtCartaoAte.Name = "txtCartaoAte";
            this.txtCartaoAte.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCartaoAte.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCartaoAte.Properties.Appearance.Options.UseBackColor = true;
            this.txtCartaoAte.Properties.Appearance.Options.UseForeColor = true;
            this.txtCartaoAte.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtCartaoAte.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCartaoAte.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtCartaoAte.Properties.Mask.EditMask = "f0";
            this.txtCartaoAte.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCartaoAte.Size = new System.Drawing.Size(71, 20);
            this.txtCartaoAte.TabIndex = 311;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Margin = new System.Windows.Forms.Padding(2);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(334, 19);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx2.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.StyleMouseDown.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.panelEx2.StyleMouseDown.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.panelEx2.StyleMouseDown.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.panelEx2.StyleMouseDown.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.panelEx2.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.StyleMouseOver.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground;
            this.panelEx2.StyleMouseOver.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground2;
            this.panelEx2.StyleMouseOver.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBorder;
            this.panelEx2.StyleMouseOver.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotText;
            this.panelEx2.TabIndex = 329;
            this.panelEx2.Text = "Faixa Cartões";
            // 
            // btnexcluirFaixa
            // 
            this.btnexcluirFaixa.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnexcluirFaixa.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnexcluirFaixa.Image = global::Soldaren.Properties.Resources.Delete1;
            this.btnexcluirFaixa.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnexcluirFaixa.Location = new System.Drawing.Point(28, 195);
            this.btnexcluirFaixa.Margin = new System.Windows.Forms.Padding(2);
            this.btnexcluirFaixa.Name = "btnexcluirFaixa";
            this.btnexcluirFaixa.Size = new System.Drawing.Size(21, 21);
            this.btnexcluirFaixa.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnexcluirFaixa.TabIndex = 10022;
            this.btnexcluirFaixa.Tooltip = "Excluir";
            this.btnexcluirFaixa.Visible = false;
            this.btnexcluirFaixa.Click += new System.EventHandler(this.btnexcluirFaixa_Click);
            // 
            // panel5
            // 
            this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel5.Controls.Add(this.chkConsideraV);
            this.panel5.Controls.Add(this.btnexcluirFaixa);
            this.panel5.Controls.Add(this.btnNovo);
            this.panel5.Controls.Add(this.btnAddPrecAll);
            this.panel5.Controls.Add(this.btnCadLojaExcluir);
            this.panel5.Controls.Add(this.btnCadLojaIncluir);
            this.panel5.Controls.Add(this.cmbPrecificacao);
            this.panel5.Controls.Add(this.label4);
            this.panel5.Controls.Add(this.dgPrecificacao);
            this.panel5.Controls.Add(this.panelEx3);
            this.panel5.Location = new System.Drawing.Point(344, 75);
            this.panel5.Margin = new System.Windows.Forms.Padding(2);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(456, 309);
            this.panel5.TabIndex = 10025;
            // 
            // chkConsideraV
            // 
            this.chkConsideraV.AutoSize = true;
            this.chkConsideraV.Location = new System.Drawing.Point(5, 48);
            this.chkConsideraV.Margin = new System.Windows.Forms.Padding(2);
            this.chkConsideraV.Name = "chkConsideraV";
            this.chkConsideraV.Size = new System.Drawing.Size(173, 17);
            this.chkConsideraV.TabIndex = 10041;
            this.chkConsideraV.Text = "Considerar PV nas não listadas";
            this.chkConsideraV.UseVisualStyleBackColor = true;
            // 
            // btnNovo
            // 
            this.btnNovo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNovo.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnNovo.Image = global::Soldaren.Properties.Resources.Atulizar;
            this.btnNovo.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnNovo.Location = new System.Drawing.Point(58, 195);
            this.btnNovo.Margin = new System.Windows.Forms.Padding(2);
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.Size = new System.Drawing.Size(21, 21);
            this.btnNovo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnNovo.TabIndex = 10025;
            this.btnNovo.Tooltip = "Limpar";
            this.btnNovo.Visible = false;
            this.btnNovo.Click += new System.EventHandler(this.btnNovo_Click);
            // 
            // btnAddPrecAll
            // 
            this.btnAddPrecAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAddPrecAll.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAddPrecAll.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnAddPrecAll.Location = new System.Drawing.Point(215, 24);
            this.btnAddPrecAll.Margin = new System.Windows.Forms.Padding(2);
            this.btnAddPrecAll.Name = "btnAddPrecAll";
            this.btnAddPrecAll.Size = new System.Drawing.Size(94, 18);
            this.btnAddPrecAll.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAddPrecAll.TabIndex = 10040;
            this.btnAddPrecAll.Text = "Adicionar Todas";
            this.btnAddPrecAll.Tooltip = "Adicionar Todas";
            this.btnAddPrecAll.Click += new System.EventHandler(this.btnAddPrecAll_Click);
            // 
            // btnCadLojaExcluir
            // 
            this.btnCadLojaExcluir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCadLojaExcluir.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCadLojaExcluir.Image = ((System.Drawing.Image)(resources.GetObject("btnCadLojaExcluir.Image")));
            this.btnCadLojaExcluir.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.btnCadLojaExcluir.Location = new System.Drawing.Point(425, 22);
            this.btnCadLojaExcluir.Margin = new System.Windows.Forms.Padding(2);
            this.btnCadLojaExcluir.Name = "btnCadLojaExcluir";
            this.btnCadLojaExcluir.Size = new System.Drawing.Size(26, 22);
            this.btnCadLojaExcluir.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCadLojaExcluir.TabIndex = 10039;
            this.btnCadLojaExcluir.Click += new System.EventHandler(this.btnCadLojaExcluir_Click);
            // 
            // btnCadLojaIncluir
            // 
            this.btnCadLojaIncluir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCadLojaIncluir.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCadLojaIncluir.Image = ((System.Drawing.Image)(resources.GetObject("btnCadLojaIncluir.Image")));
            this.btnCadLojaIncluir.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnCadLojaIncluir.Location = new System.Drawing.Point(394, 22);
            this.btnCadLojaIncluir.Margin = new System.Windows.Forms.Padding(2);
            this.btnCadLojaIncluir.Name = "btnCadLojaIncluir";
            this.btnCadLojaIncluir.Size = new System.Drawing.Size(26, 22);
            this.btnCadLojaIncluir.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCadLojaIncluir.TabIndex = 10038;
            this.btnCadLojaIncluir.Click += new System.EventHandler(this.btnCadLojaIncluir_Click);
            // 
            // cmbPrecificacao
            // 
            this.cmbPrecificacao.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbPrecificacao.EnterMoveNextControl = true;
            this.cmbPrecificacao.Location = new System.Drawing.Point(64, 24);
            this.cmbPrecificacao.Margin = new System.Windows.Forms.Padding(2);
            this.cmbPrecificacao.Name = "cmbPrecificacao";
            this.cmbPrecificacao.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.cmbPrecificacao.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbPrecificacao.Properties.Appearance.Options.UseBackColor = true;
            this.cmbPrecificacao.Properties.Appearance.Options.UseForeColor = true;
            this.cmbPrecificacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPrecificacao.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodPrecificacao", "Código", 40, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DescricaoPrecificacao", "Nome", 150, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.cmbPrecificacao.Properties.DropDownRows = 4;
            this.cmbPrecificacao.Properties.NullText = "";
            this.cmbPrecificacao.Properties.PopupFormMinSize = new System.Drawing.Size(32, 32);
            this.cmbPrecificacao.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.FrameResize;
            this.cmbPrecificacao.Properties.PopupSizeable = false;
            this.cmbPrecificacao.Properties.ShowFooter = false;
            this.cmbPrecificacao.Properties.ShowHeader = false;
            this.cmbPrecificacao.Properties.ShowPopupShadow = false;
            this.cmbPrecificacao.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbPrecificacao.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbPrecificacao.Size = new System.Drawing.Size(146, 20);
            this.cmbPrecificacao.TabIndex = 10027;
            this.cmbPrecificacao.Tag = "NO";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(2, 26);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 17);
            this.label4.TabIndex = 10028;
            this.label4.Text = "Precificação";
            // 
            // dgPrecificacao
            // 
            this.dgPrecificacao.AlternatingColors = true;
            dgPrecificacao_DesignTimeLayout.LayoutString = resources.GetString("dgPrecificacao_DesignTimeLayout.LayoutString");
            this.dgPrecificacao.DesignTimeLayout = dgPrecificacao_DesignTimeLayout;
            this.dgPrecificacao.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgPrecificacao.GroupByBoxVisible = false;
            this.dgPrecificacao.GroupTotals = Janus.Windows.GridEX.GroupTotals.Always;
            this.dgPrecificacao.Location = new System.Drawing.Point(0, 68);
            this.dgPrecificacao.Margin = new System.Windows.Forms.Padding(2);
            this.dgPrecificacao.Name = "dgPrecificacao";
            this.dgPrecificacao.RowFormatStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.dgPrecificacao.Size = new System.Drawing.Size(456, 241);
            this.dgPrecificacao.TabIndex = 331;
            this.dgPrecificacao.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dgPrecificacao.TotalRowFormatStyle.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgPrecificacao.TotalRowFormatStyle.BackColorAlphaMode = Janus.Windows.GridEX.AlphaMode.Opaque;
            this.dgPrecificacao.TotalRowFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgPrecificacao.TotalRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dgPrecificacao.TotalRowFormatStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.dgPrecificacao.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dgPrecificacao.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx3.Location = new System.Drawing.Point(0, 0);
            this.panelEx3.Margin = new System.Windows.Forms.Padding(2);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(456, 19);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx3.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.StyleMouseDown.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.panelEx3.StyleMouseDown.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.panelEx3.StyleMouseDown.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.panelEx3.StyleMouseDown.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.panelEx3.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.StyleMouseOver.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground;
            this.panelEx3.StyleMouseOver.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground2;
            this.panelEx3.StyleMouseOver.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBorder;
            this.panelEx3.StyleMouseOver.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotText;
            this.panelEx3.TabIndex = 330;
            this.panelEx3.Text = "Precificações";
            // 
            // pnProdutos
            // 
            this.pnProdutos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnProdutos.Controls.Add(this.txtQtdPontos);
            this.pnProdutos.Controls.Add(this.picImg);
            this.pnProdutos.Controls.Add(this.pnProdVal);
            this.pnProdutos.Controls.Add(this.cmbTipoProd);
            this.pnProdutos.Controls.Add(this.label10);
            this.pnProdutos.Controls.Add(this.label9);
            this.pnProdutos.Controls.Add(this.txtDescProd);
            this.pnProdutos.Controls.Add(this.btnDelProd);
            this.pnProdutos.Controls.Add(this.btnAddProd);
            this.pnProdutos.Controls.Add(this.label8);
            this.pnProdutos.Controls.Add(this.dgBenProduto);
            this.pnProdutos.Controls.Add(this.panelEx4);
            this.pnProdutos.Location = new System.Drawing.Point(344, 388);
            this.pnProdutos.Margin = new System.Windows.Forms.Padding(2);
            this.pnProdutos.Name = "pnProdutos";
            this.pnProdutos.Size = new System.Drawing.Size(456, 237);
            this.pnProdutos.TabIndex = 10030;
            this.pnProdutos.Visible = false;
            // 
            // txtQtdPontos
            // 
            this.txtQtdPontos.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtQtdPontos.EditValue = "0";
            this.txtQtdPontos.EnterMoveNextControl = true;
            this.txtQtdPontos.Location = new System.Drawing.Point(68, 47);
            this.txtQtdPontos.Margin = new System.Windows.Forms.Padding(2);
            this.txtQtdPontos.Name = "txtQtdPontos";
            this.txtQtdPontos.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtQtdPontos.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtQtdPontos.Properties.Appearance.Options.UseBackColor = true;
            this.txtQtdPontos.Properties.Appearance.Options.UseForeColor = true;
            this.txtQtdPontos.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtQtdPontos.Properties.Mask.EditMask = "f0";
            this.txtQtdPontos.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtQtdPontos.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtQtdPontos.Size = new System.Drawing.Size(42, 20);
            this.txtQtdPontos.TabIndex = 10045;
            // 
            // picImg
            // 
            this.picImg.Location = new System.Drawing.Point(405, 20);
            this.picImg.Margin = new System.Windows.Forms.Padding(2);
            this.picImg.Name = "picImg";
            this.picImg.Size = new System.Drawing.Size(46, 64);
            this.picImg.TabIndex = 10044;
            this.picImg.TabStop = false;
            this.picImg.Click += new System.EventHandler(this.picImg_Click);
            // 
            // pnProdVal
            // 
            this.pnProdVal.Controls.Add(this.txtValorProd);
            this.pnProdVal.Controls.Add(this.cmbTipoval);
            this.pnProdVal.Controls.Add(this.label12);
            this.pnProdVal.Controls.Add(this.label11);
            this.pnProdVal.Location = new System.Drawing.Point(116, 42);
            this.pnProdVal.Margin = new System.Windows.Forms.Padding(2);
            this.pnProdVal.Name = "pnProdVal";
            this.pnProdVal.Size = new System.Drawing.Size(228, 43);
            this.pnProdVal.TabIndex = 10031;
            this.pnProdVal.Visible = false;
            // 
            // txtValorProd
            // 
            this.txtValorProd.EditValue = "0";
            this.txtValorProd.EnterMoveNextControl = true;
            this.txtValorProd.Location = new System.Drawing.Point(157, 6);
            this.txtValorProd.Margin = new System.Windows.Forms.Padding(2);
            this.txtValorProd.Name = "txtValorProd";
            this.txtValorProd.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtValorProd.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtValorProd.Properties.Appearance.Options.UseBackColor = true;
            this.txtValorProd.Properties.Appearance.Options.UseForeColor = true;
            this.txtValorProd.Properties.Appearance.Options.UseTextOptions = true;
            this.txtValorProd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtValorProd.Properties.Mask.EditMask = "f2";
            this.txtValorProd.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtValorProd.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtValorProd.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtValorProd.Size = new System.Drawing.Size(66, 20);
            this.txtValorProd.TabIndex = 10031;
            // 
            // cmbTipoval
            // 
            this.cmbTipoval.FormattingEnabled = true;
            this.cmbTipoval.Items.AddRange(new object[] {
            "R$",
            "% Desc"});
            this.cmbTipoval.Location = new System.Drawing.Point(30, 6);
            this.cmbTipoval.Margin = new System.Windows.Forms.Padding(2);
            this.cmbTipoval.Name = "cmbTipoval";
            this.cmbTipoval.Size = new System.Drawing.Size(68, 21);
            this.cmbTipoval.TabIndex = 10044;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(2, 8);
            this.label12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(26, 17);
            this.label12.TabIndex = 10045;
            this.label12.Text = "Tipo";
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Cursor = System.Windows.Forms.Cursors.Default;
            this.label11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label11.Location = new System.Drawing.Point(123, 8);
            this.label11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label11.Name = "label11";
            this.label11.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label11.Size = new System.Drawing.Size(29, 14);
            this.label11.TabIndex = 307;
            this.label11.Text = "Valor";
            // 
            // cmbTipoProd
            // 
            this.cmbTipoProd.FormattingEnabled = true;
            this.cmbTipoProd.Items.AddRange(new object[] {
            "Item",
            "Valor"});
            this.cmbTipoProd.Location = new System.Drawing.Point(297, 20);
            this.cmbTipoProd.Margin = new System.Windows.Forms.Padding(2);
            this.cmbTipoProd.Name = "cmbTipoProd";
            this.cmbTipoProd.Size = new System.Drawing.Size(106, 21);
            this.cmbTipoProd.TabIndex = 10031;
            this.cmbTipoProd.SelectedIndexChanged += new System.EventHandler(this.cmbTipoProd_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(266, 23);
            this.label10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(27, 13);
            this.label10.TabIndex = 10043;
            this.label10.Text = "Tipo";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(2, 50);
            this.label9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 13);
            this.label9.TabIndex = 10041;
            this.label9.Text = "Qtd. Pontos";
            // 
            // txtDescProd
            // 
            this.txtDescProd.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDescProd.EnterMoveNextControl = true;
            this.txtDescProd.Location = new System.Drawing.Point(58, 21);
            this.txtDescProd.Margin = new System.Windows.Forms.Padding(2);
            this.txtDescProd.Name = "txtDescProd";
            this.txtDescProd.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtDescProd.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDescProd.Properties.Appearance.Options.UseBackColor = true;
            this.txtDescProd.Properties.Appearance.Options.UseForeColor = true;
            this.txtDescProd.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescProd.Properties.MaxLength = 50;
            this.txtDescProd.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDescProd.Size = new System.Drawing.Size(205, 20);
            this.txtDescProd.TabIndex = 10040;
            this.txtDescProd.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            // 
            // btnDelProd
            // 
            this.btnDelProd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDelProd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDelProd.Image = ((System.Drawing.Image)(resources.GetObject("btnDelProd.Image")));
            this.btnDelProd.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.btnDelProd.Location = new System.Drawing.Point(376, 46);
            this.btnDelProd.Margin = new System.Windows.Forms.Padding(2);
            this.btnDelProd.Name = "btnDelProd";
            this.btnDelProd.Size = new System.Drawing.Size(26, 25);
            this.btnDelProd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDelProd.TabIndex = 10039;
            this.btnDelProd.Click += new System.EventHandler(this.btnDelProd_Click);
            // 
            // btnAddProd
            // 
            this.btnAddProd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAddProd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAddProd.Image = ((System.Drawing.Image)(resources.GetObject("btnAddProd.Image")));
            this.btnAddProd.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnAddProd.Location = new System.Drawing.Point(347, 46);
            this.btnAddProd.Margin = new System.Windows.Forms.Padding(2);
            this.btnAddProd.Name = "btnAddProd";
            this.btnAddProd.Size = new System.Drawing.Size(26, 25);
            this.btnAddProd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAddProd.TabIndex = 10038;
            this.btnAddProd.Click += new System.EventHandler(this.btnAddProd_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(2, 23);
            this.label8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 13);
            this.label8.TabIndex = 10028;
            this.label8.Text = "Descrição";
            // 
            // dgBenProduto
            // 
            this.dgBenProduto.AlternatingColors = true;
            dgBenProduto_DesignTimeLayout.LayoutString = resources.GetString("dgBenProduto_DesignTimeLayout.LayoutString");
            this.dgBenProduto.DesignTimeLayout = dgBenProduto_DesignTimeLayout;
            this.dgBenProduto.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgBenProduto.GroupByBoxVisible = false;
            this.dgBenProduto.GroupTotals = Janus.Windows.GridEX.GroupTotals.Always;
            this.dgBenProduto.Location = new System.Drawing.Point(0, 88);
            this.dgBenProduto.Margin = new System.Windows.Forms.Padding(2);
            this.dgBenProduto.Name = "dgBenProduto";
            this.dgBenProduto.RowFormatStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.dgBenProduto.Size = new System.Drawing.Size(456, 149);
            this.dgBenProduto.TabIndex = 331;
            this.dgBenProduto.TotalRowFormatStyle.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgBenProduto.TotalRowFormatStyle.BackColorAlphaMode = Janus.Windows.GridEX.AlphaMode.Opaque;
            this.dgBenProduto.TotalRowFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgBenProduto.TotalRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dgBenProduto.TotalRowFormatStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.dgBenProduto.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dgBenProduto.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx4.Location = new System.Drawing.Point(0, 0);
            this.panelEx4.Margin = new System.Windows.Forms.Padding(2);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(456, 19);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx4.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.StyleMouseDown.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.panelEx4.StyleMouseDown.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.panelEx4.StyleMouseDown.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.panelEx4.StyleMouseDown.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.panelEx4.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.StyleMouseOver.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground;
            this.panelEx4.StyleMouseOver.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground2;
            this.panelEx4.StyleMouseOver.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBorder;
            this.panelEx4.StyleMouseOver.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotText;
            this.panelEx4.TabIndex = 330;
            this.panelEx4.Text = "Produtos";
            // 
            // panel6
            // 
            this.panel6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel6.Controls.Add(this.dgcFaixaPontos);
            this.panel6.Controls.Add(this.panelEx5);
            this.panel6.Location = new System.Drawing.Point(2, 477);
            this.panel6.Margin = new System.Windows.Forms.Padding(2);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(334, 146);
            this.panel6.TabIndex = 10026;
            this.panel6.Visible = false;
            // 
            // dgcFaixaPontos
            // 
            this.dgcFaixaPontos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcFaixaPontos.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.dgcFaixaPontos.Location = new System.Drawing.Point(0, 19);
            this.dgcFaixaPontos.MainView = this.dgvFaixaPontos;
            this.dgcFaixaPontos.Margin = new System.Windows.Forms.Padding(2);
            this.dgcFaixaPontos.Name = "dgcFaixaPontos";
            this.dgcFaixaPontos.Size = new System.Drawing.Size(334, 127);
            this.dgcFaixaPontos.TabIndex = 10026;
            this.dgcFaixaPontos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvFaixaPontos});
            this.dgcFaixaPontos.EditorKeyDown += new System.Windows.Forms.KeyEventHandler(this.dgcFaixaPontos_EditorKeyDown);
            // 
            // dgvFaixaPontos
            // 
            this.dgvFaixaPontos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colVendasAcimaIgual,
            this.colGeraPontos});
            this.dgvFaixaPontos.DetailHeight = 280;
            this.dgvFaixaPontos.GridControl = this.dgcFaixaPontos;
            this.dgvFaixaPontos.Name = "dgvFaixaPontos";
            this.dgvFaixaPontos.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.dgvFaixaPontos.OptionsView.ShowGroupPanel = false;
            this.dgvFaixaPontos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvFaixaPontos_KeyDown);
            this.dgvFaixaPontos.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.dgvFaixaPontos_ValidatingEditor);
            this.dgvFaixaPontos.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.dgvFaixaPontos_InvalidValueException);
            // 
            // colVendasAcimaIgual
            // 
            this.colVendasAcimaIgual.Caption = "VENDAS ACIMA OU IGUAL A";
            this.colVendasAcimaIgual.FieldName = "VendasAcimaIgual";
            this.colVendasAcimaIgual.Name = "colVendasAcimaIgual";
            this.colVendasAcimaIgual.Visible = true;
            this.colVendasAcimaIgual.VisibleIndex = 0;
            // 
            // colGeraPontos
            // 
            this.colGeraPontos.Caption = "GERA PONTOS";
            this.colGeraPontos.FieldName = "GeraPontos";
            this.colGeraPontos.Name = "colGeraPontos";
            this.colGeraPontos.Visible = true;
            this.colGeraPontos.VisibleIndex = 1;
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx5.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx5.Location = new System.Drawing.Point(0, 0);
            this.panelEx5.Margin = new System.Windows.Forms.Padding(2);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(334, 19);
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx5.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelEx5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx5.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left;
            this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.StyleMouseDown.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.panelEx5.StyleMouseDown.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.panelEx5.StyleMouseDown.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.panelEx5.StyleMouseDown.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.panelEx5.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.StyleMouseOver.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground;
            this.panelEx5.StyleMouseOver.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground2;
            this.panelEx5.StyleMouseOver.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBorder;
            this.panelEx5.StyleMouseOver.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotText;
            this.panelEx5.TabIndex = 328;
            this.panelEx5.Text = "FAIXA DE PONTOS";
            // 
            // FrmCadBeneficio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1006, 633);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.pnProdutos);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.bar2);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "FrmCadBeneficio";
            this.Text = "Cadastro de benefício";
            this.Load += new System.EventHandler(this.FrmCadBeneficio_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescAdic.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgCartoes)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridFaixa)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCartaoDe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCartaoAte.Properties)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrecificacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPrecificacao)).EndInit();
            this.pnProdutos.ResumeLayout(false);
            this.pnProdutos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtdPontos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImg)).EndInit();
            this.pnProdVal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtValorProd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescProd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgBenProduto)).EndInit();
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgcFaixaPontos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFaixaPontos)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
