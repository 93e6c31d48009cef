/*
 * Loads the product registration form. CarregarCombos fills the lookup lists and their defaults.
 * CarregarDados then maps a Produto onto the controls by finding the index of each stored code in
 * those same lists, so it depends on their data sources having been set. The other members query
 * the change history and stock movements and compute a running stock balance. They also collect
 * field-level differences between the original and edited store rows, and show a picker when a
 * barcode matches several products.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EvveTia.Classes.Config;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Produtos;
using EvveTia.Classes.AcessoDados;
using SelroVia._ClassesUtil;
using DalviZa.Util;
using DalviZa;

namespace SelroVia._FormsProdutos._Cadastro
{
	public partial class frmProduto : XtraForm
	{
		#region void...
		/// <summary>
		/// Fills every control from produto for an edit. Any exception stops the load where it
		/// occurred, and the fields already set stay filled.
		/// </summary>
		public void CarregarDados(Produto produto)
		{
			try
			{
                if(produto is not null)
				{
                    this.CodigoProduto = 0;
                    // A fresh list drops change records collected for a previously loaded product.
                    this._alteracoes = new List<AlteracoesProd>();
					hlblTipoOperacaoCadastro.Caption = "ALTERAÇÃO DE CADASTRO";
					txtCodProduto.EditValue = produto.CodProduto.ToString();
					this.CodigoProduto = produto.CodProduto;
					txtCodBarra.EditValue = produto.CodBarra;
					// FindIndex returns -1 when no item has the stored code, which leaves the
					// lookup with no selection rather than throwing.
					cmbTipoProduto.ItemIndex = (cmbTipoProduto.Properties.DataSource as List<ProdTipo>).FindIndex(l => l.CodTipoProduto == produto.CodTipoProduto);

					this.empresaNfBindingSource.DataSource = EmpresaNf.Buscar();

					cmbCodNCM.EditValue = produto.CodNCM;
					cmbCodCEST.EditValue = produto.CodCEST;

					txtDescricaoProduto.Text = produto.DescricaoProduto;

					cmbGrupoProd.ItemIndex = (cmbGrupoProd.Properties.DataSource as List<ProdGrupo>).FindIndex(l => l.CodGrupo == produto.CodGrupo);

					cmbFabricante.ItemIndex = (cmbFabricante.Properties.DataSource as List<ProdFabricante>).FindIndex(l => l.CodFabricante == produto.CodFabricante);

					cmbLinhaProd.ItemIndex = (cmbLinhaProd.Properties.DataSource as List<ProdLinha>).FindIndex(l => l.CodLinha == produto.CodLinha);

					cmbPrincipioAtivo.ItemIndex = (cmbPrincipioAtivo.Properties.DataSource as List<ProdPrincipioAtivo>).FindIndex(l => l.CodPrincipioAtivo == produto.CodPrincipioAtivo);

					cmbMedControlado.ItemIndex = (cmbMedControlado.Properties.DataSource as List<string>).FindIndex(l => l.Left(1) == produto.MedControlado);

					// Either the FP flag or the PBM flag equal to "S" selects "SIM"; any other
					// combination selects "NÃO".
					cmbProdPbm.ItemIndex = (cmbProdPbm.Properties.DataSource as List<string>).FindIndex(l => l == ((produto.MedFP == "S" || produto.MedPBM == "S") ? "SIM" : "NÃO"));
					txtNumRegMS.Text = produto.NumRegistroMS;
					cmbEmbCompTipo.ItemIndex = (cmbEmbCompTipo.Properties.DataSource as List<string>).FindIndex(l => l == produto.EmbCompraTipo);
					txtEmbCompraQtd.Text = produto.EmbCompraQtd.ToString();
					cmbEmbVendaTipo.ItemIndex = (cmbEmbVendaTipo.Properties.DataSource as List<string>).FindIndex(l => l == produto.EmbVendaTipo);
					cbbMolecula.ItemIndex = (cbbMolecula.Properties.DataSource as List<ProdMoleculas>).FindIndex(l => l.CodMolecula == produto.CodMolecula);
					txtEmbVendaQtd.Text = produto.EmbVendaQtd.ToString();

					// Index 0 is "Ativo" in the list from CarregarCombos. Any status other than
					// "A" shows "Cancelado".
					cmbStatusProd.ItemIndex = (produto.Status == "A" ? 0 : 1);

					txtTexto.Text = produto.Texto;
					txtDataCadastro.Text = produto.DataCadastro.ToString("dd/MM/yyyy");
					checkConsideraIpi.Checked = (produto.ConsiderarIpi == 1);
					checkConsideraFrete.Checked = (produto.ConsiderarFrete == 1);
					// Maps to the CarregarCombos list: "N" gives 2 (NEUTRA), "-" gives 1
					// (-NEGATIVA), and anything else, including null, gives 0 (+POSITIVA).
					cmbListaPosNeg.ItemIndex = produto.ListNegPos == "N" ? 2 : (produto.ListNegPos == "-" ? 1 : 0);
					checkFracionado.Checked = (produto.Fracionado == 1);
					checkGeraEtiqueta.Checked = produto.GeraEtiqueta == 1;
					this.chkPagaComissao.Checked = produto.PagaComissao == 1;

					this._promocoes = ProdPromocaoMult.Buscar(produto.CodProduto);

					try
					{
						// An unmatched code yields -1 without throwing. The catch only applies
						// when the cast or lookup itself fails, and it falls back to the first
						// price group.
						cmbGrupoPreco.ItemIndex = (cmbGrupoPreco.Properties.DataSource as List<ProdGrupoPreco>).FindIndex(l => l.CodGrupoPreco == produto.CodGrupoPreco);
					}
					catch
					{
                        cmbGrupoPreco.ItemIndex = 0;
                    }

					bindingSourceCodBarra.DataSource = ProdCodBarra.Buscar(produto.CodProduto);

					gridProdCorrelacao.DataSource = ProdCorrelCodBarra.BuscaRelacoesCodProduto(produto.CodProduto);

					// The PBM tab is enabled and selected while its combos are set. The data tab
					// is reselected afterwards, so the form ends on the product page.
					if (produto.MedPBM == "S")
					{
						xtpPbm.Enabled = true;
						xtcProduto.SelectedTabPage = xtpPbm;

						ProdPbm pbmProd = ProdPbm.Find(produto.CodProduto);
						if(pbmProd is not null)
						{
							// The PBM name is read as "PROGRAM - AGREEMENT". For example, "EPHARMA
							// - ABC" splits into "EPHARMA " and " ABC", and after trimming selects
							// EPHARMA and the agreement whose Descricao is ABC. A name without a
							// hyphen has no second element, so the index access throws and the
							// outer catch reports it, leaving the later fields unloaded.
							List<string> arrayDescricao = pbmProd.NomePbm.Trim().Split('-').ToList();
							cmbProgramasPbm.ItemIndex = (cmbProgramasPbm.Properties.DataSource as List<string>).FindIndex(l => l == arrayDescricao[0].Trim());

							cmbConvenioPbm.ItemIndex = (cmbConvenioPbm.Properties.DataSource as List<PbmConvenios>).FindIndex(l => l.Descricao.Trim() == arrayDescricao[1].Trim());
						}
						xtcProduto.SelectedTabPage = xtpDadosProduto;
					}

					// The FP grid is emptied and its controls disabled for every product. Data is
					// reloaded only when MedFP is "S".
					this.prodFpopularBindingSource.DataSource = new List<ProdFpopular>();
					this.HabilitarControlesFp(false);

					if (produto.MedFP == "S")
					{
                        this.CarregarInfoFP(produto.CodProduto);
					}

					// This list is the baseline of the store rows as read. A separate Buscar call
					// below supplies the grid that the user edits.
					this.listaProdutosAntigos = ProdutoBase.Buscar(produto.CodProduto);

					produtoBaseBindingSource.DataSource = ProdutoBase.Buscar(produto.CodProduto);
					// Picks the baseline row for the same company as the grid's current row. If
					// none matches, produtoBase is null, FindIndex returns -1 and the pricing
					// lookup is left empty.
					var produtoBase = this.listaProdutosAntigos.FirstOrDefault(l => l.BProdLoja.CodEmpresa == (this.produtoBaseBindingSource.Current as ProdutoBase).BProdLoja.CodEmpresa);
					cmbPrecificacao.ItemIndex = (cmbPrecificacao.Properties.DataSource as List<ProdPrecificacao>).FindIndex(l => l.CodPrecificacao == produtoBase?.BProdLoja.CodPrecificacao);
                    dgvProdutoLoja.BestFitColumns(true);
					// With more than one store row, the stock quantity column becomes read-only.
					if(produtoBaseBindingSource.Count > 1) 
						this.colQtdeEstoque.OptionsColumn.AllowEdit = false;
					// Adding or removing store rows is disabled while an existing product is
					// loaded.
					this.btnIncluirItenLoja.Enabled = false;
					this.btnRemoverItenLoja.Enabled = false;
				}
				else
				{
					hlblTipoOperacaoCadastro.Caption = string.Empty;
					Mbox.Show("Produto inválido.".ToUpper(), MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
				}
			}
			catch (Exception ex)
			{
				Mbox.Show("Rotina CarregarDados - Descrição Erro " + ex.Message.ToUpper(), MboxBtn.Ok, MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
			}
		}

		/// <summary>
		/// Binds the Farmácia Popular rows for the product. ForceInitialize makes the program combo
		/// apply its data source before ItemIndex is set. Index 0 is "FARM.POPULAR" in the list
		/// from CarregarCombos. An empty result leaves the selection unchanged.
		/// </summary>
		private void CarregarInfoFP(long codProduto)
		{
			this.cmbProgramasPbm.Properties.ForceInitialize();

			var listaCodProdFp = ProdFpopular.GetByAllCodProduto(codProduto);
			this.prodFpopularBindingSource.DataSource = listaCodProdFp;
			if(listaCodProdFp.Count > 0)
			{
                this.cmbProgramasPbm.ItemIndex = 0;
            }
		}

		private void btnConsultarAlt_Click(object sender, EventArgs e)
		{
			dgcAlteracaoProduto.DataSource = null;
			// Prefixing "0" lets an empty or null code convert to 0 instead of throwing. For
			// example, "123" becomes "0123", which converts to 123.
			this.dgcAlteracaoProduto.DataSource = AlteracoesProd.Buscar((Convert.ToInt64("0" + txtCodProduto.EditValue?.ToString())), dtDataIni.Value, dtDataFim.Value);
		}

		private void btnConsultarMov_Click(object sender, EventArgs e)
		{
			// The progress indicators are shown and DoEvents lets them paint before the query
			// blocks the UI thread.
			lblAtualizando.Visible = true;
			circularProgressAtualizando.Visible = true;
			Application.DoEvents();

			dgHistMov.DataSource = null;
			this.dgHistMov.DataSource = HistoricoProduto.BuscarHistoricoProd(dtPerCConvIni.Value, dtPerCConvFim.Value, GerenciadorStatico.NumeroLoja, Convert.ToInt64("0" + txtCodProduto.EditValue?.ToString()), true);
			// Runs after the grid is rebound, because it writes balances into the new rows.
			this.CalcularEstoque();
			lblAtualizando.Visible = false;
			circularProgressAtualizando.Visible = false;
		}

		private void btnGravarCadastro_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Appends the differences found in the store, tax, price and revision sections. Each entry
		/// is tagged with the modified row's product code and company and with the current login.
		/// If either side is null, nothing is added. An exception keeps whatever sections were
		/// already appended and is not reported.
		/// </summary>
		private void AddAltercaoProduto(ProdutoBase produtoAntigo, ProdutoBase produtoModificado)
		{
			try
			{
                if (produtoAntigo is null || produtoModificado is null)
                    return;

				_alteracoes.AddRange(CommandSql.CompararObjetos(produtoAntigo.BProdLoja, produtoModificado.BProdLoja, produtoModificado.BProdLoja.CodProduto, _loginAtual,produtoModificado.BProdLoja.CodEmpresa));
                _alteracoes.AddRange(CommandSql.CompararObjetos(produtoAntigo.BProdTributacao, produtoModificado.BProdTributacao, produtoModificado.BProdLoja.CodProduto, _loginAtual, produtoModificado.BProdLoja.CodEmpresa));
				_alteracoes.AddRange(CommandSql.CompararObjetos(produtoAntigo.BProdPreco, produtoModificado.BProdPreco, produtoModificado.BProdLoja.CodProduto, _loginAtual,produtoModificado.BProdLoja.CodEmpresa));
				_alteracoes.AddRange(CommandSql.CompararObjetos(produtoAntigo.BProdRevisoes, produtoModificado.BProdRevisoes, produtoModificado.BProdLoja.CodProduto, _loginAtual, produtoModificado.BProdLoja.CodEmpresa));
            }
			catch
			{
			}
		}

		/// <summary>
		/// Rebuilds a running stock balance in column 7 of the movement grid. It starts from the
		/// stock before the period start. Column 0 holds the movement type and column 6 the
		/// quantity. ENTRADA, MOV.TRANS and DEVOLUCAO add, AJUSTE replaces the total, VENDA and
		/// NOTA.SAIDA subtract, and any other type carries the total forward. For example, a start
		/// of 10 followed by ENTRADA 5, VENDA 3 and AJUSTE 20 gives 15, 12 and 20.
		/// </summary>
		private void CalcularEstoque()
		{
			int total = HistoricoProduto.EstoqueAnterior(Geral.NumeroLoja, Convert.ToInt64("0" + txtCodProduto.EditValue?.ToString()), this.dtPerCConvIni.Value);

			this.lblEstoque.Text = "EST.ANT.: " + total.ToString();

			for (int i = 0; i < this.dgHistMov.RowCount; i++)
			{
				// Setting Row moves CurrentRow, which the checks below read and write.
				dgHistMov.Row = i;

				if (Convert.ToString(this.dgHistMov.CurrentRow.Cells[0].Value).IN(new string[] { "ENTRADA", "MOV.TRANS", "DEVOLUCAO" }))
				{
					total += Convert.ToInt32(this.dgHistMov.CurrentRow.Cells[6].Value);
				}

				if (Convert.ToString(this.dgHistMov.CurrentRow.Cells[0].Value) == "AJUSTE")
				{
					total = Convert.ToInt32(this.dgHistMov.CurrentRow.Cells[6].Value);
				}

				if (Convert.ToString(this.dgHistMov.CurrentRow.Cells[0].Value).IN(new string[] { "VENDA", "NOTA.SAIDA" }))
				{
					total -= Convert.ToInt32(this.dgHistMov.CurrentRow.Cells[6].Value);
				}

				this.dgHistMov.CurrentRow.Cells[7].Value = total;
			}
		}

        /// <summary>
        /// Sets the data source and default selection of each lookup before any product is loaded.
        /// An exception stops the remaining lookups and shows the routine name with the message.
        /// </summary>
        private void CarregarCombos()
        {
            try
            {
                // The same list instance backs three combos. Index 0 is "NÃO", and the
                // MedControlado and PBM mappings in CarregarDados rely on this order.
                List<string> opcoesNaoSim = new()
                { "NÃO", "SIM" };

                cmbPisCofins.Properties.DataSource = opcoesNaoSim;
                cmbPisCofins.ItemIndex = 0;

                cmbMedControlado.Properties.DataSource = opcoesNaoSim;
                cmbMedControlado.ItemIndex = 0;

                cmbProdPbm.Properties.DataSource = opcoesNaoSim;
                cmbProdPbm.ItemIndex = 0;

                List<string> tipoEmbalagem = new()
                {
                    "AP",
                    "BG",
                    "CT",
                    "CX",
                    "EV",
                    "FL",
                    "FR",
                    "LA",
                    "LT",
                    "MT",
                    "PC",
                    "PT",
                    "SC",
                    "TB",
                    "UN",
                    "VD"
                };

                cmbEmbCompTipo.Properties.DataSource = tipoEmbalagem;
                // Index 14 in the packaging list is "UN".
                cmbEmbCompTipo.ItemIndex = 14;

                cmbEmbVendaTipo.Properties.DataSource = tipoEmbalagem;
                cmbEmbVendaTipo.ItemIndex = 14;

                cmbCodNCM.Properties.DataSource = ProdNCM.Buscar();
                cmbCodNCM.ItemIndex = 0;

                cmbCodCEST.Properties.DataSource = ProdCEST.Buscar();
                cmbCodCEST.ItemIndex = 0;

                cmbTipoProduto.Properties.DataSource = ProdTipo.Buscar();
                cmbTipoProduto.Properties.DisplayMember = "Descricao";
                cmbTipoProduto.ItemIndex = 0;

                cmbGrupoPreco.Properties.DataSource = ProdGrupoPreco.Buscar().OrderBy(o => o.CodGrupoPreco).ToList();
                cmbGrupoPreco.Properties.DisplayMember = "Descricao";
                cmbGrupoPreco.ItemIndex = 0;

                cmbGrupoProd.Properties.DataSource = ProdGrupo.Buscar();
                cmbGrupoProd.Properties.DisplayMember = "Descricao";
                cmbGrupoProd.ItemIndex = 0;

                cmbFabricante.Properties.DataSource = ProdFabricante.Buscar();
                cmbFabricante.Properties.DisplayMember = "NomeFantasia";
                cmbFabricante.ItemIndex = 0;

                cmbLinhaProd.Properties.DataSource = ProdLinha.Buscar("");
                cmbLinhaProd.Properties.DisplayMember = "Descricao";
                cmbLinhaProd.ItemIndex = 0;

                cmbPrincipioAtivo.Properties.DataSource = ProdPrincipioAtivo.Buscar();
                cmbPrincipioAtivo.Properties.DisplayMember = "Descricao";
                cmbPrincipioAtivo.ItemIndex = 0;

                // GERAL with code 0 is always first. If fetching the molecules fails, the error is
                // swallowed and GERAL is the only choice.
                var tipoMoleculas = new List<ProdMoleculas>
                {
                    new ProdMoleculas { CodMolecula = 0, Descricao = "GERAL" }
                };
                try
                {
                    tipoMoleculas.AddRange(ProdMoleculas.BuscarMoleculas());
                }
                catch
                {
                }

                cbbMolecula.Properties.DataSource = tipoMoleculas;
                cbbMolecula.ItemIndex = 0;

                // No default index is set here. CarregarDados chooses the pricing from the
                // matching store row.
                cmbPrecificacao.Properties.DataSource = ProdPrecificacao.Buscar();

                cmbCstIcms.Properties.DataSource = ProdCstIcms.Buscar();
                cmbCstIcms.Properties.DisplayMember = "Cst";
                cmbCstIcms.ItemIndex = 0;

                cmbCstPis.Properties.DataSource = ProdCstPis.Buscar();
                cmbCstPis.Properties.DisplayMember = "Cst";
                cmbCstPis.ItemIndex = 0;

                cmbTributacao.Properties.DataSource = new List<string> { "TRIBUTADO", "SUBST.TRIB", "ISENTO" };
                cmbTributacao.ItemIndex = 0;

                cmbClasse.Properties.DataSource = new List<string> { "A", "B", "C" };
                cmbClasse.ItemIndex = 0;

                this.cmbProgramasPbm.Properties.DataSource = new List<string>()
                {
                    "FARM.POPULAR",
                    "EPHARMA",
                    "ORIZON",
                    "PHARMA SYSTEM",
                    "VIDA LINK",
                    "TRN CENTRE",
                    "FUNCIONALCARD"
                };
                cmbProgramasPbm.ItemIndex = 0;

                this.cmbEmbFP.Properties.DataSource = tipoEmbalagem;
                this.cmbEmbFP.ItemIndex = 0;

                xtcProduto.SelectedTabPage = xtpDadosProduto;

                cmbListaPosNeg.Properties.DataSource = new List<string> { "+POSITIVA", "-NEGATIVA", "NEUTRA" };
                cmbListaPosNeg.ItemIndex = 0;

                cmbStatusProd.Properties.DataSource = new List<string> { "Ativo", "Cancelado" };
                cmbStatusProd.ItemIndex = 0;

                cmbStatusLoja.Properties.DataSource = new List<string> { "Ativo", "Cancelado" };
                cmbStatusLoja.ItemIndex = 0;

                // Proposes the next code, the current maximum plus one, for a new registration.
                txtCodProduto.EditValue = (Produto.MaxCodigo() + 1).ToString();

                // Kept in a field rather than bound to a control here.
                this._conveniosPBM = PbmConvenios.Buscar();

                this.cmbPessoaCorrel.Properties.DataSource = Pessoa.Find();
                this.cmbPessoaCorrel.ItemIndex = 0;

                this.gridProdCorrelacao.DataSource = new List<ProdCorrelCodBarra>();

                this.zonaPrecoBindingSource.DataSource = ZonaPreco.Buscar().OrderBy(o => o.CodZona).ToList();
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina CarregarCombos - Descrição Erro " + ex.Message.ToUpper(), MboxBtn.Ok, MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }
        }


        /// <summary>
        /// Looks up the barcode typed in the search box. When more than one product has it, a modal
        /// list is shown, and double-clicking a row loads that product. Returns the number of
        /// matches once the dialog closes. Returns 0 when there is at most one match or when any
        /// exception occurs, so callers cannot tell those cases apart.
        /// </summary>
        private int CarregarFormCodBarraDuplicados()
		{
			try
			{
				var produtoSql = ProdCodBarra.ListProdCodBarra(txtPesquisarProduto.EditValue?.ToString());
                if (produtoSql.Count > 1)
				{
					var frm = new XtraForm
					{
						Text = "Produtos com Código Barra Duplicado",
						MinimizeBox = false,
						MaximizeBox = false,
						StartPosition = FormStartPosition.CenterScreen,
						FormBorderStyle = FormBorderStyle.FixedSingle,
						Size = new System.Drawing.Size(380, 300)
					};

					var grid = new Janus.Windows.GridEX.GridEX
					{
						ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical,
						GroupByBoxVisible = false,
						ExpandableGroups = Janus.Windows.GridEX.InheritableBoolean.False,
						Dock = DockStyle.Fill
					};
					grid.DataSource = produtoSql;
					grid.RetrieveStructure();

                    // Columns cannot take focus and get a fixed width of 180 so the list works as
                    // a read-only picker.
                    grid.RootTable.Columns.OfType<Janus.Windows.GridEX.GridEXColumn>().ToList().ForEach(l =>
                    {
						l.Selectable = false;
						l.Width = 180;
					});

					grid.ApplicationVisualStyles();

					grid.RowDoubleClick += (object sender, Janus.Windows.GridEX.RowActionEventArgs args) =>
					{
                        // Loads the product of the double-clicked row, then closes the list.
                        var produto = Produto.RetornaBuscaProduto(((ProdCodBarra)args.Row.DataRow).CodProduto.ToString());
						CarregarDados(produto);
						// Passes the loaded product code to the purchases user control and
						// refreshes it, keeping it in step with the form.
						ucProdutoDemostrativoComprasProduto1._codProduto = CodigoProduto;
						ucProdutoDemostrativoComprasProduto1.CarregarDataSource();
						frm.Close();
					};

					frm.Controls.Add(grid);
					frm.ShowDialog();

					// Reached only after the dialog has closed, either by a double-click or by the
					// user.
					return (produtoSql.Count);
				}
				else
				{
					return (0);
				}
			}
			catch (Exception)
			{
				return (0);
			}
		}
		#endregion
	}
}
