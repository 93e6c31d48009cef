/*
 * Shows order-versus-invoice comparisons in a DevExpress grid and saves the price changes the user
 * marks there. The constructor reads the price-zone control setting and fills the order-number
 * combo. The layout handler switches the grid between a stored default layout, a built-in layout
 * grouped by company, month and name, and saved layouts looked up by description. The period
 * button loads rows between the two dates. The save handler collects the selected rows flagged as
 * changed, checks their prices and the user's zone permission, writes them and records which
 * products and invoice keys were modified.
 */
using DevExpress.XtraEditors;
using Comp = EvveTia;
using EvveTia.Classes.Config;
using EvveTia.Classes.Financeiro;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Notas;
using EvveTia.Classes.Produtos;
using EvveTiaras;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using SelroVia;
using SelroVia._ClassesUtil;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Soldaren.Produtos
{
    public partial class frmCriticaPedidos : XtraForm
    {
        /// <summary>
        /// Used here only to fill cmbPedidos with order numbers when the form is built.
        /// </summary>
        private _FrmSugestao Tela;
        /// <summary>
        /// A value of zero or less counts as no company selected, which triggers the network-wide
        /// warning on save. After a save it is also written back into the global store number.
        /// </summary>
        private int _codEmpresa;
        ContasAReceber _conta;
        /// <summary>
        /// Saved layouts, searched by their Descricao column. The third column (index 2) holds the
        /// serialized layout that gets applied.
        /// </summary>
        private DataTable _dtLayout;
        /// <summary>
        /// Serialized layout restored when the "PADRÃO" entry is chosen.
        /// </summary>
        private string _layoutGrid;
        private string _layoutGridAgrupado;

        List<EvveTia.Classes.Notas.NfEntradaItens> ItensNota = new List<EvveTia.Classes.Notas.NfEntradaItens>();
        List<EvveTia.Classes.Produtos.ProdSugestao> ItensPed = new List<EvveTia.Classes.Produtos.ProdSugestao>();
        EvveTia.Classes.Notas.NfEntradaCab nfe = new Comp.Classes.Notas.NfEntradaCab();
        private int NumPedido;
        /// <summary>
        /// Read once in the constructor. A value of 1 turns on the zone permission check and the
        /// admin log entry during save.
        /// </summary>
        private readonly int _controlaAlteracao;
        /// <summary>
        /// Compared with the saving user's zone. When it is null, only users whose zone is -1 pass
        /// the check.
        /// </summary>
        EvveTia.Classes.Produtos.ZonaPreco _zonaPreco;

        private DevExpress.XtraGrid.Columns.GridColumn colCodEmpresa;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecoNota;
        private DevExpress.XtraGrid.Columns.GridColumn colNumPedido;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantDif;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecoPedido;
        private DevExpress.XtraGrid.Columns.GridColumn colDescDif;
        private DevExpress.XtraGrid.Columns.GridColumn colQtdNota;
        private DevExpress.XtraGrid.Columns.GridColumn colQtdPedido;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtSpinNumerico;
        private DevExpress.XtraGrid.Columns.GridColumn colNome;
        private DevExpress.XtraBars.BarLargeButtonItem btnCarregarInformacoes;
        private DevExpress.XtraGrid.Columns.GridColumn colChaveNfe;
        private DevExpress.XtraGrid.Columns.GridColumn colDataEmissao;
        private DevExpress.XtraGrid.Columns.GridColumn colResultado;
        private DevExpress.XtraGrid.Columns.GridColumn colCodFornecedor;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevComponents.DotNetBar.ButtonX btnCancelarConta;
        private DevComponents.DotNetBar.ButtonX btnConfirmarConta;
        private DevExpress.XtraGrid.Columns.GridColumn colMes;
        private DevExpress.XtraEditors.DateEdit DtDataFim;
        private DevExpress.XtraGrid.Columns.GridColumn colAtencao;
        private System.ComponentModel.IContainer components = null;



        public frmCriticaPedidos()
        {
            InitializeComponent();
            // Prefixing "0" turns a null or empty setting into "0" rather than an empty string. A
            // setting of "1" becomes "01", which reads as 1.
            _controlaAlteracao = ("0" + DalviZa.Util.ConfiguracaoGeral.CONTROLE_PROD_ALT_PRECO_ZONA).ToInt32();
            try
            {
                // Failures while loading the order numbers are swallowed, so the form still opens
                // with an empty combo.
                Tela = new _FrmSugestao("");
                Tela.CarregarNumeros(ref cmbPedidos);
            }
            catch { }
        }

        #region Acoes
        /// <summary>
        /// Matches by substring, so any entry containing "PADRÃO" or "AGRUPADO" takes that branch
        /// before the saved-layout lookup is tried. Every exception is swallowed and leaves the
        /// grid as it was, including a description with no matching saved row, where layout[0]
        /// throws.
        /// </summary>
        private void barEditItemLayout_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                var item = barEditItemLayout.EditValue?.ToString() ?? string.Empty;

                if (item.Contains("PADRÃO"))
                {
                    string layout = _layoutGrid;
                    // The stored layout string is turned into bytes so DevExpress can read it as a
                    // stream.
                    byte[] bytes = Encoding.ASCII.GetBytes(layout);
                    MemoryStream buffer = new MemoryStream(bytes);
                    dgv.RestoreLayoutFromStream(buffer);
                }
                else if (item.Contains("AGRUPADO"))
                {
                    // ColumnByFieldName returns null when no column is bound to "Mes". Setting
                    // Visible then throws, and the catch below ends the layout change quietly.
                    GridColumn mes = dgv.Columns.ColumnByFieldName("Mes");
                    mes.Visible = true;
                    mes.VisibleIndex = 2;

                    // Sorts ascending by colCodEmpresa, colMes and colNome, and GroupCount 3 turns
                    // those three sorts into nested groups in that order. Footer sums cover
                    // PrecoPedido, Pnota, QtdPedido, QtdNota and DescDif. colResultado and
                    // colCodFornecedor get no Visible entry.
                    string AplicarAgrupamento = @"<XtraSerializer version=""1.0"" application=""View"">
  <property name=""#LayoutVersion"" />
  <property name=""#LayoutScaleFactor"">@1,Width=1@1,Height=1</property>
  <property name=""OptionsView"" isnull=""true"" iskey=""true"">
    <property name=""ShowAutoFilterRow"">true</property>
    <property name=""ShowFooter"">true</property>
    <property name=""ShowViewCaption"">true</property>
  </property>
  <property name=""ActiveFilterEnabled"">true</property>
  <property name=""Columns"" iskey=""true"" value=""17"">
    <property name=""Item1"" isnull=""true"" iskey=""true"">
      <property name=""Name"">colCodEmpresa</property>
      <property name=""VisibleIndex"">1</property>
      <property name=""Visible"">true</property>
      <property name=""Width"">100</property>
      <property name=""MinWidth"">20</property>
      <property name=""MaxWidth"">0</property>
    </property>
    <property name=""Item2"" isnull=""true"" iskey=""true"">
      <property name=""Name"">colDataEmissao</property>
      <property name=""VisibleIndex"">1</property>
      <property name=""Visible"">true</property>
      <property name=""Width"">75</property>
      <property name=""MinWidth"">20</property>
      <property name=""MaxWidth"">0</property>
    </property>
    <property name=""Item3"" isnull=""true"" iskey=""true"">
      <property name=""Name"">colNome</property>
      <property name=""VisibleIndex"">2</property>
      <property name=""Visible"">true</property>
      <property name=""Width"">75</property>
      <property name=""MinWidth"">20</property>
      <property name=""MaxWidth"">0</property>
    </property>
    <property name=""Item4"" isnull=""true"" iskey=""true"">
      <property name=""Name"">colNumPedido</property>
      <property name=""VisibleIndex"">2</property>
      <property name=""Visible"">true</property>
      <property name=""Width"">75</property>
      <property name=""MinWidth"">20</property>
      <property name=""MaxWidth"">0</property>
    </property>
    <property name=""Item5"" isnull=""true"" iskey=""true"">
      <property name=""Name"">colStatus</property>
      <property name=""VisibleIndex"">3</property>
      <property name=""Visible"">true</property>
      <property name=""Width"">75</property>
      <property name=""MinWidth"">20</property>
      <property name=""MaxWidth"">0</property>
    </property>
    <property name=""Item6"" isnull=""true"" iskey=""true"">
      <property name=""Name"">colChaveNfe</property>
      <property name=""VisibleIndex"">4</property>
      <property name=""Visible"">true</property>
      <property name=""Width"">75</property>
      <property name=""MinWidth"">20</property>
      <property name=""MaxWidth"">0</property>
    </property>
    <property name=""Item7"" isnull=""true"" iskey=""true"">
      <property name=""Name"">colCodProduto</property>
      <property name=""VisibleIndex"">5</property>
      <property name=""Visible"">true</property>
      <property name=""Width"">75</property>
      <property name=""MinWidth"">20</property>
      <property name=""MaxWidth"">0</property>
    </property>
    <property name=""Item8"" isnull=""true"" iskey=""true"">
      <property name=""Name"">colDescricaoProduto</property>
      <property name=""VisibleIndex"">6</property>
      <property name=""Visible"">true</property>
      <property name=""Width"">323</property>
      <property name=""MinWidth"">300</property>
      <property name=""MaxWidth"">0</property>
    </property>
    <property name=""Item9"" isnull=""true"" iskey=""true"">
      <property name=""Name"">colPrecoPedido</property>
      <property name=""VisibleIndex"">7</property>
      <property name=""Visible"">true</property>
      <property name=""Width"">75</property>
      <property name=""MinWidth"">20</property>
      <property name=""MaxWidth"">0</property>
      <property name=""Summary"" iskey=""true"" value=""1"">
        <property name=""Item1"" isnull=""true"" iskey=""true"">
          <property name=""Tag"" isnull=""true"" />
          <property name=""FieldName"">PrecoPedido</property>
          <property name=""SummaryType"">Sum</property>
          <property name=""DisplayFormat"">SUM = {0:C2}</property>
        </property>
      </property>
    </property>
    <property name=""Item10"" isnull=""true"" iskey=""true"">
      <property name=""Name"">colPrecoNota</property>
      <property name=""VisibleIndex"">8</property>
      <property name=""Visible"">true</property>
      <property name=""Width"">75</property>
      <property name=""MinWidth"">20</property>
      <property name=""MaxWidth"">0</property>
      <property name=""Summary"" iskey=""true"" value=""1"">
        <property name=""Item1"" isnull=""true"" iskey=""true"">
          <property name=""Tag"" isnull=""true"" />
          <property name=""FieldName"">Pnota</property>
          <property name=""SummaryType"">Sum</property>
          <property name=""DisplayFormat"">SUM = {0:C2}</property>
        </property>
      </property>
    </property>
    <property name=""Item11"" isnull=""true"" iskey=""true"">
      <property name=""Name"">colQtdPedido</property>
      <property name=""VisibleIndex"">9</property>
      <property name=""Visible"">true</property>
      <property name=""Width"">75</property>
      <property name=""MinWidth"">20</property>
      <property name=""MaxWidth"">0</property>
      <property name=""Summary"" iskey=""true"" value=""1"">
        <property name=""Item1"" isnull=""true"" iskey=""true"">
          <property name=""Tag"" isnull=""true"" />
          <property name=""FieldName"">QtdPedido</property>
          <property name=""SummaryType"">Sum</property>
          <property name=""DisplayFormat"">SUM = {0:N0}</property>
        </property>
      </property>
    </property>
    <property name=""Item12"" isnull=""true"" iskey=""true"">
      <property name=""Name"">colQtdNota</property>
      <property name=""VisibleIndex"">10</property>
      <property name=""Visible"">true</property>
      <property name=""Width"">75</property>
      <property name=""MinWidth"">20</property>
      <property name=""MaxWidth"">0</property>
      <property name=""Summary"" iskey=""true"" value=""1"">
        <property name=""Item1"" isnull=""true"" iskey=""true"">
          <property name=""Tag"" isnull=""true"" />
          <property name=""FieldName"">QtdNota</property>
          <property name=""SummaryType"">Sum</property>
          <property name=""DisplayFormat"">SUM = {0:N0}</property>
        </property>
      </property>
    </property>
    <property name=""Item13"" isnull=""true"" iskey=""true"">
      <property name=""Name"">colQuantDif</property>
      <property name=""VisibleIndex"">11</property>
      <property name=""Visible"">true</property>
      <property name=""Width"">75</property>
      <property name=""MinWidth"">20</property>
      <property name=""MaxWidth"">0</property>
    </property>
    <property name=""Item14"" isnull=""true"" iskey=""true"">
      <property name=""Name"">colDescDif</property>
      <property name=""VisibleIndex"">12</property>
      <property name=""Visible"">true</property>
      <property name=""Width"">75</property>
      <property name=""MinWidth"">20</property>
      <property name=""MaxWidth"">0</property>
      <property name=""Summary"" iskey=""true"" value=""1"">
        <property name=""Item1"" isnull=""true"" iskey=""true"">
          <property name=""Tag"" isnull=""true"" />
          <property name=""FieldName"">DescDif</property>
          <property name=""SummaryType"">Sum</property>
          <property name=""DisplayFormat"">SUM = {0:C2}</property>
        </property>
      </property>
    </property>
    <property name=""Item15"" isnull=""true"" iskey=""true"">
      <property name=""Name"">colResultado</property>
      <property name=""Width"">75</property>
      <property name=""MinWidth"">20</property>
      <property name=""MaxWidth"">0</property>
    </property>
    <property name=""Item16"" isnull=""true"" iskey=""true"">
      <property name=""Name"">colCodFornecedor</property>
      <property name=""Width"">75</property>
      <property name=""MinWidth"">20</property>
      <property name=""MaxWidth"">0</property>
    </property>
    <property name=""Item17"" isnull=""true"" iskey=""true"">
      <property name=""Name"">colMes</property>
      <property name=""VisibleIndex"">2</property>
      <property name=""Visible"">true</property>
      <property name=""Width"">75</property>
      <property name=""MinWidth"">20</property>
      <property name=""MaxWidth"">0</property>
    </property>
  </property>
  <property name=""GroupSummary"" iskey=""true"" value=""0"" />
  <property name=""ActiveFilterString"" />
  <property name=""SortInfoState"" iskey=""true"" value=""3"">
    <property name=""Item1"" isnull=""true"" iskey=""true"">
      <property name=""Orders"">Ascending</property>
      <property name=""Columns"">colCodEmpresa</property>
    </property>
    <property name=""Item2"" isnull=""true"" iskey=""true"">
      <property name=""Orders"">Ascending</property>
      <property name=""Columns"">colMes</property>
    </property>
    <property name=""Item3"" isnull=""true"" iskey=""true"">
      <property name=""Orders"">Ascending</property>
      <property name=""Columns"">colNome</property>
    </property>
    <property name=""Content"" isnull=""true"" iskey=""true"">
      <property name=""GroupCount"">3</property>
    </property>
  </property>
  <property name=""GroupSummarySortInfoState"" />
  <property name=""FindFilterText"" />
  <property name=""FindPanelVisible"">false</property>
</XtraSerializer>";

                    DataRow[] layout = _dtLayout.Select("Descricao ='" + item.Replace("'", "''") + "' ");
                    // The grouped XML is handed to the shared layout helper in the same argument
                    // position the saved-layout branch below uses for its stored XML.
                    SelroVia._ClassesUtil.FuncoesExtras.SalvaRestoraLayoutGrid(dgv, string.Empty, AplicarAgrupamento, string.Empty, true);
                }
                else
                    if (item.Length > 0)
                    {
                        // Single quotes are doubled so a description containing an apostrophe
                        // stays a valid DataTable filter literal.
                        DataRow[] layout = _dtLayout.Select("Descricao ='" + item.Replace("'", "''") + "' ");
                        SelroVia._ClassesUtil.FuncoesExtras.SalvaRestoraLayoutGrid(dgv, string.Empty, layout[0][2].ToString(), string.Empty, true);
                    }
            }
            catch { }
        }
        private void btnGData_Click(object sender, EventArgs e)
        {
            // Answering No leaves the grid and layout untouched.
            if (Mbox.Show(@"Para que crítica tenha o retorno adequado é necessário buscar o retorno.

Caso tenha já tenha buscado o retorno, siga adiante ou busque os retornos e continue.
Dejesa continuar?", MboxBtn.YesNo, MboxTamanho.Pequeno) == DialogResult.No)
                return;

            // Resets the layout selector to the default before loading. When the value actually
            // changes, this goes through the layout handler above.
            barEditItemLayout.EditValue = "PADRÃO";
            // ToDateTime is applied to each date editor's value, and the period between them is
            // loaded into the grid.
            CarregarInformacoesNoPeriodo(DtDataIni.EditValue.ToDateTime(), DtDataFim.EditValue.ToDateTime());
        }
        private void btnGravarAlteracoes_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This warning and the admin permission check apply only when no company is chosen and
            // at least one row is selected. With a company chosen, the save goes straight on.
            if (_codEmpresa <= 0 && dgv.SelectedRowsCount > 0)
            {
                if (Mbox.Show("Nenhuma empresa foi selecionada, as alterações feitas sem selecionar uma empresa afetaram todas as empresa da rede. Deseja continuar ?", MboxBtn.YesNo, MboxTamanho.Pequeno) == DialogResult.No)
                    return;

                // Runs before the processing flag is set, so refusing permission here leaves no
                // shared state changed.
                if (!ConfigPermADM.Validar("GRAVAR_ENT_MARGEM_GERAL", Soldaren.Geral.Controle.DepartAtual, out Usuario usuario)) return;

                EvveTia.LogSistema.GravaLog("GRAVAR_ENT_MARGEM_GERAL", usuario.Login, "ENTRADA MARGEM NFE", "", 0);
            }

            // The shared processing flag stays set for the whole save. The finally below clears it
            // on every exit.
            Soldaren.Geral.Controle.EmProcessamento = true;

            // Holds the form's company. The finally writes this value into NumeroLoja, so after a
            // save the global store number equals the form's company whatever it held before.
            var LojaAtiva = _codEmpresa;
            EvveTia.Classes.Geral.Geral.NumeroLoja = 0;

            var lstItensAlterar = new List<DataRowView>();
            // Only selected rows whose Alterado column is true are kept. Rows that are not
            // DataRowView, or whose Alterado is DBNull, are skipped.
            foreach (var item in dgv.GetSelectedRows())
            {
                var linha = dgv.GetRow(item) as DataRowView;
                if (linha == null || linha["Alterado"] == DBNull.Value)
                    continue;
                if (Convert.ToBoolean(linha["Alterado"]))
                {
                    lstItensAlterar.Add(linha);
                }
            }

            try
            {
                // Each early return here still goes through the finally, which clears the flag and
                // restores the store number.
                if (dgv.SelectedRowsCount == 0)
                {
                    Mbox.Show("Selecione no Grid abaixo os itens que deseja Gravar Alteração de Preço!!!");
                    return;
                }

                if (lstItensAlterar.Count == 0)
                {
                    Mbox.Show("Itens selecionados não contem alterações!!!");
                    return;
                }

                // One negative factory, sale or promotional price blocks the whole batch. Zero is
                // allowed for these three.
                if (lstItensAlterar.Where(l => Convert.ToDouble(l["PrecoFabrica"]) < 0 || Convert.ToDouble(l["PrecoVenda"]) < 0 || Convert.ToDouble(l["PrecoPromocao"]) < 0).ToList().Count > 0)
                {
                    Mbox.Show("Há preços que estão com valor Negativo!!!");
                    return;
                }

                // Cost must be strictly positive. A zero cost blocks the batch just like a
                // negative one.
                if (lstItensAlterar.Where(l => Convert.ToDouble(l["PrecoCusto"]) <= 0).ToList().Count > 0)
                {
                    Mbox.Show("Preço de Custo está com valor zerado!!!");
                    return;
                }

                // Raises the maximum price to 120% of the sale price, rounded to 2 places,
                // wherever the sale price is above it. For example, a sale price of 10.00 with a
                // maximum of 9.50 gets a new maximum of 12.00. This runs before the confirmation,
                // so the rows keep the new maximum even if the user answers No.
                lstItensAlterar.Where(l => Convert.ToDecimal(l["PrecoVenda"]) > Convert.ToDecimal(l["PrecoMaximo"])).ToList().ForEach(l =>
                {
                    l["PrecoMaximo"] = (Convert.ToDecimal(l["PrecoVenda"]) * 1.20m).RoundDecimal(2);
                });

                if (Mbox.Show("Confirma a alteração de preço desse(s) " + lstItensAlterar.Count + " itens?", MboxBtn.YesNo, MboxImg.Question) == DialogResult.Yes)
                {
                    Usuario usuarioAlteracao = new Usuario();

                    // With zone control on, the permission prompt decides who is saving. The user
                    // is accepted only if their zone equals the selected zone's CodZona, or if
                    // their zone is -1.
                    if (_controlaAlteracao == 1)
                    {
                        if (!SelroVia._ClassesUtil.ConfigPermissao.Validar("PROD_ALT_PRECO_ZONA", "GRAVAR", out Usuario usuario)) return;
                        var zona = _zonaPreco;

                        if ((zona?.CodZona == usuario.CodZonaPreco) || usuario.CodZonaPreco == -1)
                            usuarioAlteracao = usuario;
                        else
                        {
                            Mbox.Show("As alterações só podem ser feitas por usuarios que estão registrados na mesma zona de preço que foi selecionada", MboxImg.Error);
                            return;
                        }
                    }

                    // The form is disabled with a wait cursor and repainted before the long write,
                    // so the user cannot edit the grid while it runs.
                    Cursor = Cursors.WaitCursor;
                    Enabled = false;
                    Refresh();

                    // Cleared again right before the write, so the global store number is 0 while
                    // the prices are saved. The store to act on goes in LojaAtiva instead.
                    EvveTia.Classes.Geral.Geral.NumeroLoja = 0;

                    ProdPreco.GravarAlteracaoPrecosMargens(lstItensAlterar, new List<ProdPreco>(), Soldaren.Geral.Controle.LoginAtual, 0, true, LojaAtiva);

                    // Builds one entry per changed row from its product code and invoice key,
                    // marked as modified. Two rows with the same product and key produce two
                    // entries.
                    var resultList = lstItensAlterar.Select(r => new NfeModificada()
                    {
                        CodProduto = r["CodProduto"].ToInt64(),
                        Chave = r["ChaveNFE"].ToString(),
                        Modificado = true
                    }).ToList();

                    NfeModificada.Inserir(resultList);

                    // NumeroLoja is still 0 at this point, so that is the store written into the
                    // admin log. The zone is empty when none is selected.
                    if (_controlaAlteracao == 1)
                        EvveTia.LogSistema.GravaLogAdm("ALTERAÇÃO PREÇOS PRODUTOS", EvveTia.Classes.Geral.Geral.NumeroLoja, usuarioAlteracao.Login, "PROD_ALT_PRECO_MARGEM", $"Data: {DateTime.Now.ToShortDateString()} Hora: {DateTime.Now.ToLongTimeString()} ZONA: {_zonaPreco?.CodZona}", 0);

                    Mbox.Show("Alterações gravadas com sucesso.", MboxImg.OK);

                    Cursor = Cursors.Default;
                    Enabled = true;
                    Refresh();

                    // Clearing the data source empties the grid after a save. The user has to load
                    // the period again to see the rows.
                    dgc.DataSource = null;
                    dgv.BestFitColumns();
                }

                // Also reached when the user answers No to the confirmation, so both paths reset
                // the flag and store number here.
                Soldaren.Geral.Controle.EmProcessamento = false;
                EvveTia.Classes.Geral.Geral.NumeroLoja = LojaAtiva;

            }
            catch (Exception ex)
            {
                // On any error the flag, cursor and form state are reset, so the screen is usable
                // again. The store number is restored once this handler finishes.
                Soldaren.Geral.Controle.EmProcessamento = false;
                // Restores the cursor and enables the form again. The success path does this
                // itself after its own message box.
                Cursor = Cursors.Default;
                Enabled = true;
                Mbox.Show("Ocorreram erros na gravação das alterações. Refaça o processo, caso persistir o erro entre em contato com o Suporte da Beltavik Gestão. " + ex.Message, MboxBtn.OK, MboxImg.Error);
            }
            finally
            {
                Soldaren.Geral.Controle.EmProcessamento = false;
                EvveTia.Classes.Geral.Geral.NumeroLoja = LojaAtiva;
            }
        }
        #endregion
    }
}
