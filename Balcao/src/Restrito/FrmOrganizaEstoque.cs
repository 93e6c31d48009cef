/*
 * Lists the current store's products whose stock looks wrong and lets an authorized user write
 * corrected quantities back. Gerar uses the selected radio button to pick one of two SQL queries:
 * products with negative combined stock, or products whose ProdEstoque stock differs from a value
 * rebuilt from the last history record plus later movements. It binds the resulting Transferencia
 * rows to the grid. Gravar asks for a login, checks the user type, updates ProdEstoque for each
 * ticked row and writes an AJUSTE history record. The two handlers share lstProdutos, which stays
 * empty until Gerar has filled it. Load closes the form when the entry permission check fails.
 */
using Balcao.Properties;
using EvveTia;
using EvveTia.Classes.Produtos;
using static EvveTia.Classes.Produtos.HistoricoProduto;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Geral;
using DevComponents.DotNetBar;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using Janus.Windows.GridEX;
using SelroVia._ClassesUtil;
using SelroVia._FormsUtil;
using ConfigPermissao = SelroVia._ClassesUtil.ConfigPermissao;
using FrmLogin = SelroVia._FormsUtil.FrmLogin;
using Gerenciador = EvveTia.Classes.AcessoDados.Gerenciador;

namespace Balcao.Restrito
{
    /// <summary>
    /// Window for the stock correction screen. Transferencia serves only as a row container:
    /// Quantidade holds the current stock and CodOrigem the target quantity.
    /// </summary>
    public class FrmOrganizaEstoque : OfficeForm
    {
        private Panel panel1;
        public GridEX dgBalanco;
        private ToolStrip toolStrip1;
        private ToolStripButton tolGerar;
        private ToolStripButton tolGravar;
        private ToolStripButton toolStripButton1;
        /// <summary>
        /// rbop1 selects the negative stock query and starts checked. rbop2 selects the
        /// rebuilt-stock query. They share the form as their container, so only one of them can be
        /// checked at a time.
        /// </summary>
        private RadioButton rbop1;
        private Label label1;
        private RadioButton rbop2;
        /// <summary>
        /// Holds the rows of the last Gerar run and is the grid's DataSource. Gravar casts each
        /// checked grid row's DataRow back to this type.
        /// </summary>
        List<EvveTia.Classes.Geral.Transferencia> lstProdutos = new List<EvveTia.Classes.Geral.Transferencia>();
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, because it creates the controls and attaches every
        /// event handler this form uses.
        /// </summary>
        public FrmOrganizaEstoque()
        {
            InitializeComponent();
        }

        #region Metodos

        /// <summary>
        /// Handler for the Sair button.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tolGravar_Click(object sender, EventArgs e)
        {
            // The list is empty until Gerar has run, so saving before that does nothing.
            if (lstProdutos.Count > 0)
            {
                // The login dialog is modal. If Valido is false, nothing is written and no message
                // is shown.
                FrmLogin frm = new FrmLogin();
                frm.ShowDialog();
                if (frm.Valido)
                {
                    // Login alone is not enough: only user types G and A may write corrections.
                    if (!frm.Tipo.IN("G", "A"))
                    {
                        MessageBox.Show("Usuário sem permissão");
                        return;
                    }

                    EvveTia.Classes.Geral.Transferencia item;
                    // Only ticked rows are written. Rows that are listed but unticked are left
                    // alone.
                    var rows = dgBalanco.GetCheckedRows();
                    // When no row is ticked, the loop does not run, but the success message below
                    // still appears.
                    foreach (var gr in rows)
                    {
                        item = (EvveTia.Classes.Geral.Transferencia)gr.DataRow;
                        EvveTia.Classes.Produtos.HistoricoProduto.MovimentacoesProd Historico = new EvveTia.Classes.Produtos.HistoricoProduto.MovimentacoesProd();
                        // Geral.Loja is the same store both queries filter on, so the history
                        // lands on the store that was listed.
                        Historico.CodEmpresa = Geral.Loja;
                        Historico.CodProduto = item.CodProduto;
                        // The timestamp comes from the database server, so it is comparable with
                        // the DataHora values that the "Estoque Invalido" query filters on.
                        Historico.DataHora = Gerenciador.GetDataHoraSQL();
                        // The latest MovimentacoesProd record per product is the baseline for
                        // "Estoque Invalido", so a saved adjustment becomes the next run's
                        // starting point. After saving 12, the next run starts from 12 and counts
                        // only movements later than this DataHora.
                        Historico.Tipo = "AJUSTE";
                        // The user is taken from the login dialog, not from whoever opened the
                        // form.
                        Historico.UsrMov = frm.Login;
                        // Capture the grid's current stock before UpdateQuant so the history keeps
                        // both the old and the new value.
                        Historico.ValorAntigo = item.Quantidade;
                        EvveTia.Classes.Produtos.ProdEstoque.UpdateQuant(item.CodProduto, Geral.Loja, item.CodOrigem, "");
                        // CodOrigem carries the corrected quantity, not an origin store. "Estoque
                        // Negativo" fills it with 0, so saving zeroes the stock. "Estoque
                        // Invalido" fills it with the recomputed quantity.
                        Historico.NovoValor = item.CodOrigem;
                        // The record is written after UpdateQuant, so its NovoValor is the value
                        // just sent to the stock table.
                        EvveTia.Classes.Produtos.HistoricoProduto.MovimentacoesProd.Gravar(Historico);
                    }
                    // Shown once after the loop, whatever the number of rows processed.
                    Mbox.Show("Gravado com sucesso!");
                }

            }
        }
        /// <summary>
        /// Each run replaces the list, so ticks and edits from the previous run are lost.
        /// </summary>
        private void tolGerar_Click(object sender, EventArgs e)
        {
            string SQLCommand = "";
            // CodOrigem is fixed at 0 here, so every listed row targets zero stock. Example:
            // ProdEstoque totals -5 and SNGPC adds 2, so Quantidade is -3 and the row is listed.
            // Products with a total of 0 or more are not listed.
            if (rbop1.Checked)
            {
                    // Adds the ProdEstoque stock to the SNGPC..Prod_Estoque stock for the same
                    // product and store, then lists only non-controlled products whose combined
                    // total is below zero.
                    SQLCommand = "select produto.CodProduto,produto.DescricaoProduto,CAST(SUM(Est.Quantidade) as int) as Quantidade," 
                                + "0 as CodOrigem from ( "
                                + " select CodEmpresa,ProdEstoque.CodProduto,SUM(Quantidade) as Quantidade,SUM(QuantLocFisica) as QuantLocFisica from DETNEW..ProdEstoque inner join DETNEW..Produto on Produto.CodProduto = ProdEstoque.CodProduto "
                                + " where Produto.MedControlado ='N' and ProdEstoque.CodEmpresa =" + Geral.Loja
                                + "  group by CodEmpresa,ProdEstoque.CodProduto "
                                + "         UNION ALL "
                                + "  select Loja_Est,CodProd_Est,SUM(Quantidade_Est),0 from SNGPC..Prod_Estoque where loja_est =" + Geral.Loja + " group by Loja_Est,CodProd_Est "
                                + "      ) as Est "
                                + " inner join DETNEW..Produto on Produto.codproduto = Est.CodProduto "
                                + "   where Produto.MedControlado='N' "
                                + "   group by produto.CodProduto,produto.DescricaoProduto having SUM(Est.Quantidade) <0 "
                                + "   order by Produto.DescricaoProduto ";
                } 


            // Checked independently of rbop1, but the shared radio group means only one branch
            // builds SQLCommand.
            if (rbop2.Checked)
            {
                // COALESCE turns "no count ever made" into 0. Without a count there is no baseline
                // quantity to rebuild stock from.
                int existBalanco =  Convert.ToInt32(DAL.ExecuteScalar(CommandSql.Select("select COALESCE(MAX(numbalanco),0) from Historico..Balanco where CodEmpresa = " + Geral.Loja)));
                // Returning here leaves lstProdutos and the grid holding the previous run's rows.
                if(!(existBalanco > 0)){
                    Mbox.Show("Opção so e operacional para loja que ja teve balanço.");
                    return;
                }
                // Temp is emptied first so that rows from an earlier run do not join into this
                // one.
                SQLCommand = "DELETE FROM DETNEW..TEMP ";
                DAL.ExecuteNonQuerySR(CommandSql.Select(SQLCommand));
            // For each product, keep the store's most recent history record. Its NovoValor becomes
            // the baseline quantity (Chave3), and its DataHora becomes the cutoff (Chavedata).
            SQLCommand = "insert into detnew..Temp (Chave,Chavedata,Chave3) " 
                         +" select MovimentacoesProd.CodProduto,MovimentacoesProd.DataHora,NovoValor as EstAnt " 
                         +" from Historico..MovimentacoesProd  "
                         +" inner join( " 
                         +" select CodEmpresa,codproduto,COALESCE(MAX(DATAHORA),'01/01/2001') as UltData from Historico..MovimentacoesProd where CodEmpresa = " + Geral.Loja + " group by CodEmpresa, CodProduto " 
                         +" ) as Datas on Datas.CodProduto = MovimentacoesProd.CodProduto " 
                         +" and Datas.UltData = MovimentacoesProd.DataHora " 
                         +" and Datas.CodEmpresa = MovimentacoesProd.CodEmpresa " 
                         +" where MovimentacoesProd.CodEmpresa =" + Geral.Loja;
            // After this insert, Temp has a row for each product with a history record for this
            // store. A product never recorded in MovimentacoesProd for this store gets no Temp
            // row, so the next query never lists it. A product has more than one row when two
            // records share its latest DataHora.
            DAL.ExecuteNonQuerySR(CommandSql.Select(SQLCommand));
            // Rebuilds expected stock as baseline plus every movement recorded after the cutoff.
            // Fiscal coupons and cash-log sales subtract. Accepted entry invoices add. Outgoing
            // invoices with nature 4 or 11 subtract. Pre-sales with status D add. Transfers
            // subtract when this store is the origin, and add at the destination only when Status
            // is 3. Example: a baseline of 10, then 3 sold and 5 received, gives CodOrigem 12. The
            // product is listed only if ProdEstoque does not hold 12. The LEFT JOIN keeps products
            // with no later movements, so their QtdMov is 0.
            SQLCommand ="SELECT Produto.CodProduto,Produto.DescricaoProduto,CAST( (QtdAnt + QtdMov) as int) as CodOrigem,Quantidade FROM ("
                    + "  SELECT temp.Chave as CodProduto,Temp.Chave3 as QtdAnt,SUM(coalesce(movs.Quantidade_Cf,0)) as QtdMov,cast(ProdEstoque.Quantidade as int) as Quantidade FROM Temp " 
                    + "  LEFT JOIN("
                    + "      select CodProduto_Cf,(Quantidade_Cf * -1) as Quantidade_cf,(SELECT MAX(DataHora_Cfp) from CAIXA..CupomFormaPagto where NroEcf_cfp = NroEcf_cf and NroCupom_cfp = NroCupom_cf and CodEmpresa_cfp = CodEmpresa_Cf) as DataHora from caixa..cupomfiscal "
                    + "     where  Status_Cf in('F','N') AND CodEmpresa_Cf = " + Geral.Loja
                    + "     union all "
                    + "      select NfEntradaItens.CodProduto,NfEntradaItens.Quantidade,CAST(NfEntradaCab.datahoraaceitenf as datetime) from DETNEW..NfEntradaCab inner join DETNEW..NfEntradaItens on NfEntradaCab.ChaveNFE = NfEntradaItens.ChaveNFE "
                    + " and NfEntradaCab.NumNF = NfEntradaItens.NumNF and NfEntradaCab.CodEmpresa = NfEntradaItens.CodEmpresa "
                    + "     where NfEntradaCab.Status ='F' AND NfEntradaCab.CodEmpresa = " + Geral.Loja
                    + "     union all "
                    + "      select NfSaidaItens.CodProduto,(NfSaidaItens.Quantidade *-1),CAST(NfSaidaCab.DataLanc as datetime) from DETNEW..NfSaidaCab inner join DETNEW..NfSaidaItens on NfSaidaCab.ChaveNFE = NfSaidaItens.ChaveNFE "
                    + " and NfSaidaCab.NumNF = NfSaidaItens.NumNF and NfSaidaCab.CodEmpresa = NfSaidaItens.CodEmpresa "
                    + "     where NfSaidaCab.Status ='F' and NfSaidaCab.CodNatOper IN( 4,11) AND NfSaidaCab.CodEmpresa = " + Geral.Loja
                    + "     union all "
                    + "      select PreVendaProd.CodProduto,PreVendaProd.QuantSol,PreVenda.Data from DETNEW..PreVenda inner join DETNEW..PreVendaProd on PreVendaProd.NumPrevenda = PreVenda.NumPrevenda and PreVendaProd.CodEmpresa = PreVenda.CodEmpresa "
                    + "     where Status ='D' and Prevenda.CodEmpresa = " + Geral.Loja
                    + "     UNION ALL "
                    + "      select Transferencia.CodProduto,CASE WHEN Transferencia.CodOrigem=" + Geral.Loja + " THEN (Transferencia.Quantidade *-1) ELSE CASE WHEN Status=3 THEN Transferencia.Quantidade ELSE 0 END END as Qtd,Transferencia.DataUltMov from DETNEW..Transferencia "
                    + "     WHERE Status in(2,3) AND (Transferencia.CodOrigem =" + Geral.Loja + " or Transferencia.CodDestino =" + Geral.Loja + ")"
                    + "  UNION ALL"
                    + "  SELECT cast( convert(varchar(20),DECRYPTBYPASSPHRASE(@senhaSoldaren,Col2_Lc)) as varchar) as CodProduto_cf,cast( convert(varchar(20),DECRYPTBYPASSPHRASE(@senhaSoldaren,Col3_Lc)) as int)*-1 as Quantidade_cf," 
                    + "(SELECT MAX( DataHora_Lcf) FROM CAIXA..LogCaixaSoldaren WHERE Numero_Lcf = Numero_Lc And NroTerminal_Lcf= NroTerminal_Lc) as DataHora "
                    +" from CAIXA..LogCaixa "
                    +"  where  CodEmpresa_Lc =" + Geral.Loja 
                    +"        "
                    +" )as movs "
                    +" on Movs.CodProduto_Cf = temp.Chave "
                    +" and movs.DataHora > temp.chavedata "                 
                    + " INNER JOIN DETNEW..ProdEstoque on ProdEstoque.CodEmpresa = " + Geral.Loja + " and ProdEstoque.CodProduto = TEmp.Chave  "
                    +" group by temp.Chave,Temp.Chave3,ProdEstoque.Quantidade"
                    + "  ) as res "
                    + " INNER JOIN DETNEW..PRODUTO on PRODUTO.CodProduto = res.CodProduto "
                    + " where Produto.MedControlado ='N' and (QtdAnt + QtdMov )<> Quantidade";
            }
            // Both queries return CodProduto, DescricaoProduto, Quantidade and CodOrigem, which
            // Gravar reads back as Transferencia properties. In the second query, the INNER JOIN
            // on ProdEstoque drops products that have no stock row for this store. The strict
            // "DataHora > chavedata" test keeps the baseline record's own moment from being
            // counted again.
            lstProdutos = new List<EvveTia.Classes.Geral.Transferencia>();
            // @senhaSoldaren is replaced textually before the query runs, because the SQL is sent as
            // plain text with no parameters. Only the "Estoque Invalido" query uses it. If neither
            // option is checked, SQLCommand stays empty.
            lstProdutos = Gerenciador.ListT<EvveTia.Classes.Geral.Transferencia>(new StringBuilder(SQLCommand.Replace("@senhaSoldaren", EvveTia.Classes.Geral.Geral.GetSenha("SENHA_PLACEHOLDER"))), null, null);
            // Clearing DataSource first makes the grid drop its old binding and load the new list.
            dgBalanco.DataSource = "";
            dgBalanco.DataSource = lstProdutos;
        }

        /// <summary>
        /// Runs after an edited cell value is committed. It acts on CurrentRow, the row being
        /// edited.
        /// </summary>
        private void dgBalanco_CellUpdated(object sender, ColumnActionEventArgs e)
        {
            // Edits in any other column leave the row's check state as it was.
            if (e.Column.Index == 3)
            {
                // Editing the quantity column (index 3) ticks the check column (index 4). Without
                // it, an edited row would not be returned by GetCheckedRows and would not be
                // saved.
                dgBalanco.CurrentRow.Cells[4].Value = true;
            }
        }

        /// <summary>
        /// Runs before the form is first shown. Entry depends on the ORGANIZARESTOQUE/ENTRAR
        /// permission for the current session.
        /// </summary>
        private void FrmOrganizaEstoque_Load(object sender, EventArgs e)
        {
            string msg = "";
            if (!ConfigPermissao.Validar("ORGANIZARESTOQUE", "ENTRAR",out msg))
            {
                // Close is deferred with BeginInvoke so that it runs after Load has finished.
                this.BeginInvoke(new MethodInvoker(Close));
            } 
        }

        #endregion

        /// <summary>
        /// Disposes the designer component container, if there is one, then lets the base class
        /// release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the toolbar (Gerar, Gravar, Sair), the two radio buttons and the grid. The
        /// grid's columns come from the LayoutString resource, so the column indexes 3 and 4 used
        /// in dgBalanco_CellUpdated depend on that layout and not on the query's column order.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dgBalanco_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference dgBalanco_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOrganizaEstoque));
            Janus.Windows.Common.Layouts.JanusLayoutReference dgBalanco_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgBalanco = new Janus.Windows.GridEX.GridEX();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tolGerar = new System.Windows.Forms.ToolStripButton();
            this.tolGravar = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.rbop1 = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.rbop2 = new System.Windows.Forms.RadioButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgBalanco)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.dgBalanco);
            this.panel1.Location = new System.Drawing.Point(4, 126);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(628, 419);
            this.panel1.TabIndex = 0;
            // 
            // dgBalanco
            // 
            this.dgBalanco.AlternatingColors = true;
            this.dgBalanco.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(239)))), ((int)(((byte)(248)))));
            this.dgBalanco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgBalanco.DynamicFiltering = true;
            this.dgBalanco.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.dgBalanco.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.dgBalanco.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.dgBalanco.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dgBalanco.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dgBalanco.GridLines = Janus.Windows.GridEX.GridLines.Default;
            this.dgBalanco.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dgBalanco.GroupByBoxVisible = false;
            this.dgBalanco.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.SquareBox;
            this.dgBalanco.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.Outlook2003;
            this.dgBalanco.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            dgBalanco_Layout_0.Description = "tes";
            dgBalanco_Layout_0.IsCurrentLayout = true;
            dgBalanco_Layout_0.Key = "Grid1";
            dgBalanco_Layout_0_Reference_0.Instance = ((object)(resources.GetObject("dgBalanco_Layout_0_Reference_0.Instance")));
            dgBalanco_Layout_0_Reference_1.Instance = ((object)(resources.GetObject("dgBalanco_Layout_0_Reference_1.Instance")));
            dgBalanco_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            dgBalanco_Layout_0_Reference_0,
            dgBalanco_Layout_0_Reference_1});
            dgBalanco_Layout_0.LayoutString = resources.GetString("dgBalanco_Layout_0.LayoutString");
            this.dgBalanco.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            dgBalanco_Layout_0});
            this.dgBalanco.Location = new System.Drawing.Point(0, 0);
            this.dgBalanco.Name = "dgBalanco";
            this.dgBalanco.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dgBalanco.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.dgBalanco.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgBalanco.SelectedFormatStyle.BackgroundImage")));
            this.dgBalanco.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.dgBalanco.SelectedFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.dgBalanco.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgBalanco.SelectedInactiveFormatStyle.BackgroundImage")));
            this.dgBalanco.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.dgBalanco.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.dgBalanco.Size = new System.Drawing.Size(628, 419);
            this.dgBalanco.TabIndex = 318;
            this.dgBalanco.TableHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dgBalanco.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dgBalanco.UseGroupRowSelector = true;
            this.dgBalanco.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dgBalanco.CellUpdated += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dgBalanco_CellUpdated);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = global::Balcao.Properties.Resources.Botao2;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tolGerar,
            this.tolGravar,
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(632, 70);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tolGerar
            // 
            this.tolGerar.Image = global::Balcao.Properties.Resources.Symbol_RefreshVST;
            this.tolGerar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tolGerar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tolGerar.Name = "tolGerar";
            this.tolGerar.Size = new System.Drawing.Size(52, 67);
            this.tolGerar.Text = "Gerar";
            this.tolGerar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tolGerar.Click += new System.EventHandler(this.tolGerar_Click);
            // 
            // tolGravar
            // 
            this.tolGravar.Image = global::Balcao.Properties.Resources.SaveVST;
            this.tolGravar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tolGravar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tolGravar.Name = "tolGravar";
            this.tolGravar.Size = new System.Drawing.Size(52, 67);
            this.tolGravar.Text = "Gravar";
            this.tolGravar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tolGravar.Click += new System.EventHandler(this.tolGravar_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::Balcao.Properties.Resources.Log_Off;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(52, 67);
            this.toolStripButton1.Text = "Sair";
            this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // rbop1
            // 
            this.rbop1.AutoSize = true;
            this.rbop1.Checked = true;
            this.rbop1.Location = new System.Drawing.Point(95, 73);
            this.rbop1.Name = "rbop1";
            this.rbop1.Size = new System.Drawing.Size(110, 17);
            this.rbop1.TabIndex = 3;
            this.rbop1.TabStop = true;
            this.rbop1.Text = "Estoque Negativo";
            this.rbop1.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 75);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(28, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Tipo";
            // 
            // rbop2
            // 
            this.rbop2.AutoSize = true;
            this.rbop2.Location = new System.Drawing.Point(95, 97);
            this.rbop2.Name = "rbop2";
            this.rbop2.Size = new System.Drawing.Size(104, 17);
            this.rbop2.TabIndex = 5;
            this.rbop2.Text = "Estoque Invalido";
            this.rbop2.UseVisualStyleBackColor = true;
            // 
            // FrmOrganizaEstoque
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 546);
            this.Controls.Add(this.rbop2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.rbop1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.Name = "FrmOrganizaEstoque";
            this.Text = "Organização do Estoque";
            this.Load += new System.EventHandler(this.FrmOrganizaEstoque_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgBalanco)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
