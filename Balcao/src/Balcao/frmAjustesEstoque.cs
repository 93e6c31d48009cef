/*
 * Builds a list of pending stock adjustments and writes them to stock and to the product movement
 * history. Items come from three places: manual product and quantity entry (button2_Click),
 * per-lot counts edited in dgLotes (dgLotes_CellUpdated), and the summed lines of a finalized
 * fiscal coupon from another store (cmdOk_Click). button1_Click authorizes the batch. It checks
 * either a configured list of logins through a login dialog or a named permission that depends on
 * whether any quantity lowers stock. It then records each item as before value, change and after
 * value. When ContEstoqLote is on, every stock lookup and write uses the lot-specific variant.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Balcao.Balcao
{
    public partial class FrmAjustesEstoque : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Pending items shared by every handler; each Quantidade is the adjustment passed to
        /// AlterarQuant. The grid is rebound by setting DataSource to null and then back to this
        /// same instance, so added rows appear.
        /// </summary>
        private List<EvveTia.Classes.Geral.Transferencia> lstProdutos = new List<EvveTia.Classes.Geral.Transferencia>();

        public FrmAjustesEstoque()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns true only when items are pending, the login dialog reports a valid login, and
        /// that login wrapped in single quotes occurs in Usuarios; for example, Usuarios
        /// "'U1','U2'" and login U2 finds "'U2'". With no items the dialog is never shown and the
        /// result is false.
        /// </summary>
        private bool ValidarPermUsr(string Usuarios, out string Login)
        {
            bool bRetorno = false;
            Login = "";
            if (lstProdutos.Count > 0)
            {
                SelroVia._FormsUtil.FrmLogin frmLogin = new SelroVia._FormsUtil.FrmLogin();
                frmLogin.ShowDialog();
                if (frmLogin.Valido)
                {
                    if (Usuarios.Contains("'" + frmLogin.Login + "'"))
                    {
                        Login = frmLogin.Login;
                        bRetorno = true;
                    }
                }
                else
                {
                    Login = "";
                    bRetorno = false;
                }
            }
            return bRetorno;
        }

        private void button1_Click(object sender, EventArgs e)
        {                       
            // When this setting is empty, the login-list check is skipped and authorization falls
            // to ConfigPermissao below.
            string Usuarios = EvveTia.Classes.AcessoDados.Gerenciador.BuscaConfigGeral("W_USRPERAJUSTEST");
            bool bTem = false;
            string Login = "";
            if (Usuarios.Length > 0)
            {
                // With no pending items ValidarPermUsr returns false without a dialog, so the
                // permission message appears and nothing is saved.
                bTem = ValidarPermUsr(Usuarios, out Login);
                if (!bTem)
                {
                    SelroVia._ClassesUtil.Mbox.Show("Usuário não tem permissão para realizar esse procedimento!", SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Error);
                    return;
                }
            }
            if (lstProdutos.Count > 0)
            {
                if (!bTem)
                {
                    // One negative quantity makes the whole batch need ABAIXARESTOQUE; for
                    // example, deltas +5 and -2 ask for ABAIXARESTOQUE, while +5 and +1 ask for
                    // AUMENTARESTOQUE.
                    if (lstProdutos.FindAll(b => b.Quantidade < 0).Count > 0)
                    {
                        string Login_Ret;
                        if (SelroVia._ClassesUtil.ConfigPermissao.Validar("AJUSTEESTOQUE", "ABAIXARESTOQUE", out Login_Ret))
                        {
                            Login = Login_Ret;
                            bTem = true;
                        }
                    }
                    else
                    {
                        string Login_Ret;
                        if (SelroVia._ClassesUtil.ConfigPermissao.Validar("AJUSTEESTOQUE", "AUMENTARESTOQUE", out Login_Ret))
                        {
                            Login = Login_Ret;
                            bTem = true;
                        }
                    }
                }


                // Neither check granted: returns silently and the pending list is kept.
                if (!bTem)
                    return;

                for (int i = 0; i < lstProdutos.Count; i++)
                {
                    // One history record per item; DataHora comes from the SQL server clock, Tipo
                    // from the combo text, and UsrMov from whichever check authorized the batch.
                    EvveTia.Classes.Produtos.HistoricoProduto.MovimentacoesProd itemMov = new EvveTia.Classes.Produtos.HistoricoProduto.MovimentacoesProd()
                    {
                        CodEmpresa = Geral.Loja,
                        CodProduto = lstProdutos[i].CodProduto,
                        DataHora = EvveTia.Classes.AcessoDados.Gerenciador.GetDataHoraSQL(),
                        Tipo = cmbTipo.Text,
                        UsrMov = Login
                    };
                    // The order read, AlterarQuant, read again is what lets the record hold both
                    // sides. NovoValor is read back from the database, not computed, so it
                    // reflects whatever AlterarQuant stored.
                    if (EvveTia.Classes.Geral.Geral.ContEstoqLote)
                    {
                        itemMov.ValorAntigo = EvveTia.Classes.Produtos.ProdEstoque.Buscar(itemMov.CodProduto, Geral.Loja, Geral.AcessoADM, lstProdutos[i].Lote).Quantidade;
                    }
                    else
                    {
                        itemMov.ValorAntigo = EvveTia.Classes.Produtos.ProdEstoque.Buscar(itemMov.CodProduto, Geral.Loja, Geral.AcessoADM).Quantidade;
                    }
                    // The observation text, plus " LOTE : " and the lot when lot control is on.
                    itemMov.Obs = lstProdutos[i].Linha + (EvveTia.Classes.Geral.Geral.ContEstoqLote ? " LOTE : " + lstProdutos[i].Lote : "");
                    // Without lot control an empty lot is passed.
                    EvveTia.Classes.Produtos.ProdEstoque.AlterarQuant(lstProdutos[i].CodProduto, Geral.Loja, lstProdutos[i].Quantidade, EvveTia.Classes.Geral.Geral.ContEstoqLote ? lstProdutos[i].Lote : "");
                    if (EvveTia.Classes.Geral.Geral.ContEstoqLote)
                        itemMov.NovoValor = EvveTia.Classes.Produtos.ProdEstoque.Buscar(itemMov.CodProduto, Geral.Loja, Geral.AcessoADM, lstProdutos[i].Lote).Quantidade;
                    else
                        itemMov.NovoValor = EvveTia.Classes.Produtos.ProdEstoque.Buscar(itemMov.CodProduto, Geral.Loja, Geral.AcessoADM).Quantidade;
                    EvveTia.Classes.Produtos.HistoricoProduto.MovimentacoesProd.Gravar(itemMov);
                }
                // A fresh list replaces the saved one, so the saved items cannot be posted twice;
                // tolNovo_Click then clears the inputs.
                lstProdutos = new List<EvveTia.Classes.Geral.Transferencia>();
                dgBalanco.DataSource = lstProdutos;
                tolNovo_Click(tolNovo, null);
                SelroVia._ClassesUtil.Mbox.Show("Gravado com sucesso!", SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Information);
            }
        }

        /// <summary>
        /// The coupon store combo lists every store except Geral.Loja, because coupon import brings
        /// goods from another store.
        /// </summary>
        private void FrmAjustesEstoque_Load(object sender, EventArgs e)
        {
            List<EvveTia.Classes.Geral.EmpresaNf> lstEmpresa = new List<EvveTia.Classes.Geral.EmpresaNf>();
            lstEmpresa = EvveTia.Classes.Geral.EmpresaNf.Buscar();
            lstEmpresa.RemoveAll(i => i.CodEmpresa == Geral.Loja);
            cmbEmpresaCupom.DisplayMember = "RazaoSocial";
            cmbEmpresaCupom.ValueMember = "CodEmpresa";
            cmbEmpresaCupom.DataSource = lstEmpresa;


            this.txtProduto.ValueMember = "CodProduto";

            this.txtProduto.SourceMember = "DescricaoProduto";
            dgBalanco.Tables[0].Columns["Lote"].Visible = EvveTia.Classes.Geral.Geral.ContEstoqLote;
            // Only products whose Status is not 'C', ordered by description. The column names
            // CodProduto, DescricaoProduto and Fabricante are read back by name from the
            // DataRowView in button2_Click and dgLotes_CellUpdated.
            txtProduto.DataSource = EvveTia.Classes.AcessoDados.DAL.GetDataTable(EvveTia.Classes.AcessoDados.CommandSql.Select(@"Select CodProduto,DescricaoProduto,ProdFabricante.Nomefantasia as Fabricante FROM DETNEW..Produto left join DETNEW..ProdFabricante on ProdFabricante.CodFabricante = Produto.CodFabricante Where Produto.Status <>'C' ORDER by DescricaoProduto"));
            Application.DoEvents();
            this.txtProduto.SetFocus();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (txtProduto.SelectedItem == null)
            {
                SelroVia._ClassesUtil.Mbox.Show("Selecione um produto!", SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Warning);
                return;
            }
            if (string.IsNullOrEmpty(this.txtProduto.Text))
            {
                SelroVia._ClassesUtil.Mbox.Show("Selecione um produto!", SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Warning);
                return;
            }
            if (string.IsNullOrEmpty(txtQuant.Text))
            {
                SelroVia._ClassesUtil.Mbox.Show("Quantidade inválida!", SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Warning);
                return;
            }
            int quant;
            // int.TryParse rejects fractional or non-numeric text such as "2,5"; negative values
            // are accepted and lower stock.
            if (!int.TryParse(txtQuant.Text, out quant))
            {
                SelroVia._ClassesUtil.Mbox.Show("Quantidade inválida!", SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Warning);
                return;
            }
            decimal estoqueAtual;
            // On parse failure estoqueAtual stays 0. The Convert.ToInt32 below rounds to nearest
            // even, so 12.5 becomes 12 in CodOrigem.
            decimal.TryParse(txtEstoque.Text, out estoqueAtual);
            EvveTia.Classes.Geral.Transferencia item = new EvveTia.Classes.Geral.Transferencia()
            {
                CodProduto = Convert.ToInt64(((DataRowView)txtProduto.SelectedItem)["CodProduto"]),
                DescricaoProduto = Convert.ToString(((DataRowView)txtProduto.SelectedItem)["DescricaoProduto"]),
                Quantidade = quant,
                CodOrigem = Convert.ToInt32(estoqueAtual),
                Fabricante = Convert.ToString(((DataRowView)txtProduto.SelectedItem)["Fabricante"]),
                Linha = txtObs.Text
            };
            lstProdutos.Add(item);
            // Clears the inputs before rebinding; the new item is already in the list.
            tolNovo_Click(tolNovo, null);
            dgBalanco.DataSource = null;
            dgBalanco.DataSource = lstProdutos;
        }

        /// <summary>
        /// Enter moves through the fields txtQuant, then cmbTipo, then txtObs; Enter in txtObs adds
        /// the item.
        /// </summary>
        private void txtQuant_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                this.cmbTipo.Focus();
            }
        }

        private void btnCancelarAuto_Click(object sender, EventArgs e)
        {
            frmCompraEmergencia frm = new frmCompraEmergencia();
            frm.Show();
        }

        /// <summary>
        /// Acts only when the grid has a current data row.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (dgBalanco.CurrentRow == null)
                return;
            if (dgBalanco.CurrentRow.RowIndex < 0)
                return;
            dgBalanco.CurrentRow.Delete();

        }

        private void cmdCancela_Click(object sender, EventArgs e)
        {
            gpCupom.Visible = false;
        }

        /// <summary>
        /// Shows the coupon panel with an empty COO and today's date.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            gpCupom.Left = 14;
            txtCOO.Text = "";
            dtDataCupom.Value = DateTime.Now;
            gpCupom.Visible = true;
        }

        private void cmdOk_Click(object sender, EventArgs e)
        {
            string NroEcf = "";
            if (string.IsNullOrEmpty(txtCOO.Text))
            {
                SelroVia._ClassesUtil.Mbox.Show("Preencha o número do cupom ( COO )!", SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Warning);
                return;
            }

            // Single quotes are doubled because the COO is put straight into the SQL text.
            string Coo = txtCOO.Text.Replace("'", "''");
            DataTable dt = EvveTia.Classes.AcessoDados.DAL.GetDataTableServ(EvveTia.Classes.AcessoDados.CommandSql.Select("SELECT DISTINCT NroECF_Cf FROM CAIXA..CUPOMFISCAL WHERE CodEmpresa_cf =" + cmbEmpresaCupom.SelectedValue + " AND DataHora_cf ='" + dtDataCupom.Value.ToString("dd/MM/yyyy") + "' AND NroCupom_cf ='" + Coo + "' and Status_cf ='F'"));
            // Zero rows means no finalized coupon ('F') with that number on that date at the
            // chosen store. More than one row means several printers share the number, and the
            // user must pick one.
            if (dt.Rows.Count <= 0)
            {
                SelroVia._ClassesUtil.Mbox.Show("Número do cupom (COO), não existe na loja selecionada !", SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Warning);
                return;
            }
            else if (dt.Rows.Count > 1)
            {
                SelroVia._ClassesUtil.Mbox.Show("Existe mais de uma impressora na loja, com esse mesmo número de cupom, selecione o número de serie, como o descrito na parte inferior do cupom!", SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Warning);
                EvveTia.FrmCons frm = new EvveTia.FrmCons()
                {
                    DataSource = dt
                };
                frm.ShowDialog();
                if (frm.RowsSelecionadas != null)
                {
                    foreach (Janus.Windows.GridEX.GridEXRow item in frm.RowsSelecionadas)
                    {
                        // Each selected row overwrites NroEcf, so with several rows selected the
                        // last one wins.
                        NroEcf = Convert.ToString(item.Cells[1].Value);
                    }
                }

                if (string.IsNullOrEmpty(NroEcf))
                {
                    SelroVia._ClassesUtil.Mbox.Show("Nenhuma impressora selecionada, cupom não pode ser encontrado !", SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Warning);
                    return;
                }
            }
            else
            {
                // Exactly one printer matched, so its number is used directly.
                NroEcf = Convert.ToString(dt.Rows[0].ItemArray[0]);
            }
            // Sets the movement type for the history records written when the batch is saved,
            // unless the user changes it first.
            cmbTipo.Text = "TRANSFERENCIA";
            // Lines of the same product on the coupon are summed into one item; for example, lines
            // of 1 and 2 units give a single item of 3.
            dt = EvveTia.Classes.AcessoDados.DAL.GetDataTableServ(EvveTia.Classes.AcessoDados.CommandSql.Select("SELECT CodProduto_cf,DescricaoProduto,SUM(Quantidade_cf) FROM CAIXA..CUPOMFISCAL INNER JOIN DETNEW..Produto on Produto.CodProduto = CodProduto_cf WHERE CodEmpresa_cf =" + cmbEmpresaCupom.SelectedValue + " AND DataHora_cf ='" + dtDataCupom.Value.ToString("dd/MM/yyyy") + "' AND NroCupom_cf ='" + Coo + "' and NroEcf_cf='" + NroEcf.Replace("'", "''") + "'  and Status_cf ='F' GROUP BY CodProduto_cf,DescricaoProduto"));
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // SUM quantities are normally positive, so a coupon-only batch goes through the
                // AUMENTARESTOQUE check. No lot is set, and Linha records the coupon number and
                // source store.
                EvveTia.Classes.Geral.Transferencia item = new EvveTia.Classes.Geral.Transferencia()
                {
                    CodProduto = Convert.ToInt64(dt.Rows[i].ItemArray.GetValue(0)),
                    DescricaoProduto = Convert.ToString(dt.Rows[i].ItemArray.GetValue(1)),
                    Quantidade = Convert.ToInt32(dt.Rows[i].ItemArray.GetValue(2)),
                    CodOrigem = 0,
                    Linha = "Trans.CUPOM " + txtCOO.Text + ". LOJA" + cmbEmpresaCupom.SelectedValue
                };
                lstProdutos.Add(item);
            }
            dgBalanco.DataSource = null;
            dgBalanco.DataSource = lstProdutos;
            gpCupom.Visible = false;
        }

        private void txtProduto_FindPress(object Sender)
        {
            EvveTia.Forms.frmPesquisaProduto frmPesq = new EvveTia.Forms.frmPesquisaProduto();
            frmPesq.Origem = 1;
            frmPesq.ShowDialog();
            // A missing result or a code of 0 leaves the selection unchanged.
            if (frmPesq.Retorno != null)
            {
                if (frmPesq.Retorno.CodProduto > 0)
                {
                    txtProduto.SelectedValue = frmPesq.Retorno.CodProduto;
                    txtEstoque.Text = EvveTia.Classes.Produtos.ProdEstoque.Buscar(frmPesq.Retorno.CodProduto, Geral.Loja, Geral.AcessoADM).Quantidade.ToString();
                    txtQuant.Focus();
                }
            }
        }

        /// <summary>
        /// Numeric text is tried first as a product code and then as a barcode; non-numeric text is
        /// ignored here. Under lot control, focus goes to the lot grid instead of the quantity box.
        /// </summary>
        private void txtProduto_KeyPressRet(object Sender)
        {
            if (EvveTia.Extension.IsNumeric(txtProduto.Text))
            {
                EvveTia.Classes.Produtos.ProdutoGeral Prods = EvveTia.Classes.Produtos.ProdutoGeral.Buscar(Geral.Loja, Convert.ToInt64(txtProduto.Text));
                if (Prods.BProduto != null)
                {
                    txtProduto.SelectedValue = Prods.BProduto.CodProduto;
                    txtEstoque.Text = EvveTia.Classes.Produtos.ProdEstoque.Buscar(Prods.BProduto.CodProduto, Geral.Loja, Geral.AcessoADM).Quantidade.ToString();
                    if (EvveTia.Classes.Geral.Geral.ContEstoqLote)
                    {
                        gbLotes.Visible = true;
                        dgLotes.DataSource = null;
                        dgLotes.DataSource = EvveTia.Classes.Produtos.ProdEstoque.BuscarLotes(Prods.BProduto.CodProduto, Geral.Loja, Geral.AcessoADM);
                        dgLotes.Focus();
                    }
                    else
                    {
                        txtQuant.Focus();
                    }

                }
                else
                {
                    EvveTia.Classes.Produtos.ProdCodBarra codBarra = EvveTia.Classes.Produtos.ProdCodBarra.Buscar(txtProduto.Text);
                    if (codBarra.CodProduto > 0)
                    {
                        txtProduto.SelectedValue = codBarra.CodProduto;
                        txtEstoque.Text = EvveTia.Classes.Produtos.ProdEstoque.Buscar(codBarra.CodProduto, Geral.Loja, Geral.AcessoADM).Quantidade.ToString();
                        if (EvveTia.Classes.Geral.Geral.ContEstoqLote)
                        {
                            gbLotes.Visible = true;
                            dgLotes.DataSource = null;
                            dgLotes.DataSource = EvveTia.Classes.Produtos.ProdEstoque.BuscarLotes(codBarra.CodProduto, Geral.Loja, Geral.AcessoADM);
                            dgLotes.Focus();
                        }
                        else
                        {
                            txtQuant.Focus();
                        }
                    }
                    else
                    {
                        SelroVia._ClassesUtil.Mbox.Show("Produto não encontrado!", SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Warning);
                        // Clears the text so a new code can be typed.
                        txtProduto.Text = "";
                    }
                }
            }

        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmbTipo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                this.txtObs.Focus();
            }
        }

        private void txtObs_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                button2_Click(tolGravar, null);
            }
        }

        /// <summary>
        /// Clears product, quantity and observation; txtEstoque and cmbTipo keep their values for
        /// the next item.
        /// </summary>
        private void tolNovo_Click(object sender, EventArgs e)
        {
            Application.DoEvents();
            txtProduto.Text = "";
            txtQuant.Text = "";
            txtObs.Text = "";
            this.txtProduto.SetFocus();
        }

        /// <summary>
        /// Shows the current stock of the selected product, which button2_Click later copies into
        /// CodOrigem.
        /// </summary>
        private void txtProduto_SelectedIndexChanged(object Sender)
        {
            txtEstoque.Text = EvveTia.Classes.Produtos.ProdEstoque.Buscar(Convert.ToInt64(((DataRowView)txtProduto.SelectedItem)["CodProduto"]), Geral.Loja, Geral.AcessoADM).Quantidade.ToString();
        }

        private void FrmAjustesEstoque_Activated(object sender, EventArgs e)
        {
            this.txtProduto.SetFocus();
        }

        private void dgLotes_CellUpdated(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            // Column 1 holds the counted quantity. The item stores the difference from the lot's
            // current stock: a lot with 8 counted as 5 gives -3, which then needs ABAIXARESTOQUE.
            // Each edit adds a new item, so editing a lot twice queues two adjustments.
            if (e.Column.Index == 1)
            {
                EvveTia.Classes.Produtos.ProdEstoque Est = (EvveTia.Classes.Produtos.ProdEstoque)dgLotes.CurrentRow.DataRow;
                EvveTia.Classes.Geral.Transferencia item = new EvveTia.Classes.Geral.Transferencia()
                {
                    CodProduto = Convert.ToInt64(((DataRowView)txtProduto.SelectedItem)["CodProduto"]),
                    DescricaoProduto = Convert.ToString(((DataRowView)txtProduto.SelectedItem)["DescricaoProduto"]),
                    Quantidade = Convert.ToInt32(dgLotes.CurrentRow.Cells[1].Value) - Est.Quantidade,
                    CodOrigem = Convert.ToInt32(txtEstoque.Text),
                    Fabricante = Convert.ToString(((DataRowView)txtProduto.SelectedItem)["Fabricante"]),
                    Linha = txtObs.Text,
                    Lote = Est.Lote
                };
                lstProdutos.Add(item);
                dgBalanco.DataSource = null;
                dgBalanco.DataSource = lstProdutos;
            }
        }

        private void dgLotes_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape ends lot entry: clears the inputs, refreshes the pending grid and hides the
            // lot panel.
            if (e.KeyCode == Keys.Escape)
            {
                tolNovo_Click(tolNovo, null);
                dgBalanco.DataSource = null;
                dgBalanco.DataSource = lstProdutos;
                gbLotes.Visible = false;
            }

        }
    }
}
