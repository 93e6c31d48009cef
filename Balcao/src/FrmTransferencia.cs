/*
 * Drives the store-to-store transfer screen. The origin, destination and status combos, plus the
 * Manual/Automatica toggle, feed one Transferencia.Buscar query that fills the main grid. A
 * toolbar or context-menu action sets StatusExtra and opens the gbExtra panel. Confirming that
 * panel then moves each checked row one step through the status chain (0 awaiting analysis, 1
 * awaiting shipment, 2 in transit, 3 finished, 4 denied), adjusting stock and writing a history
 * entry in a per-row transaction. A second panel (grpAdd) builds new transfer items in lstAdd
 * before inserting them, and the NF-e and pre-sale actions turn checked rows into items for other
 * forms.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using DevComponents.DotNetBar;
using Balcao.Notas;
using Balcao.WSPBM;

namespace Balcao
{
    public partial class FrmTransferencia : OfficeForm
    {
        /// <summary>
        /// Action chosen before gbExtra opens: 0 approve, 1 dispatch, 2 receive, 4 deny.
        /// btnConfirma_Click and AdequarEstoque branch on it, and the new status is derived from
        /// it.
        /// </summary>
        int StatusExtra = 0;

        public FrmTransferencia()
        {
            InitializeComponent();
        }

        private void FrmTransferencia_Load(object sender, EventArgs e)
        {
            // Loads the store combos first so that VerificarPendencias can overwrite the grid
            // afterwards when pending transfers exist.
            CarregarDados();
            // Called with the default false, so opening the form only speaks up when there is
            // something pending.
            VerificarPendencias();
        }

        private void CarregarDados()
        {
            // Display and value members are set before DataSource so the bound lists show DescEtiq
            // at once. Every handler reads the store code back through
            // Convert.ToInt32(SelectedValue).
            cmbOrigem.DisplayMember = "DescEtiq";
            cmbDestino.DisplayMember = "DescEtiq";
            cmbOrigem.ValueMember = "Codigo";
            cmbDestino.ValueMember = "Codigo";
            cmbOrigem.DataSource = EvveTia.Classes.Geral.Empresa.Buscar();
            cmbDestino.DataSource = EvveTia.Classes.Geral.Empresa.Buscar();
        }

        /// <summary>
        /// Looks up pending transfers for the current store (Geral.Loja). When any exist, it warns
        /// and replaces the grid contents with them. ExibeNE only controls whether the "no pending"
        /// message appears, and only the Pendencias toolbar button passes true.
        /// </summary>
        void VerificarPendencias(bool ExibeNE = false)
        {
            var Pend = EvveTia.Classes.Geral.Transferencia.BuscarPendencias(Geral.Loja);
            if (Pend.Count > 0)
            {
                EvveTia.Geral.Message.Show("Existem transferencias com pendencias. Favor solucionar as mesmas!");
                // Clearing DataSource before rebinding makes the grid drop its old rows and reload
                // from the new list.
                this.dgTransferencias.DataSource = null;
                dgTransferencias.DataSource = Pend;
            }
            else 
            { 
                if(ExibeNE)
                {
                    EvveTia.Geral.Message.Show("Não existem pendencias!");
                }
            }
        }
        private void cmbOrigem_SelectedIndexChanged(object sender, EventArgs e)
        {
            dgTransferencias.DataSource = EvveTia.Classes.Geral.Transferencia.Buscar(Convert.ToInt32(cmbOrigem.SelectedValue), Convert.ToInt32(cmbDestino.SelectedValue), cmbStatus.SelectedIndex - 1, btnManual.BackColor == Color.Red ? 0:1);
        }

        private void cmbDestino_SelectedIndexChanged(object sender, EventArgs e)
        {
            dgTransferencias.DataSource = EvveTia.Classes.Geral.Transferencia.Buscar(Convert.ToInt32(cmbOrigem.SelectedValue), Convert.ToInt32(cmbDestino.SelectedValue), cmbStatus.SelectedIndex - 1, btnManual.BackColor == Color.Red ? 0 : 1);
        }

        /// <summary>
        /// Replaces the numeric Status cell text with its description; the cell value stays
        /// numeric, so later reads of Value still get the code.
        /// </summary>
        private void dgTransferencias_FormattingRow(object sender, RowLoadEventArgs e)
        {
            e.Row.Cells["Status"].Text = RetornaDescStatus(Convert.ToInt32(e.Row.Cells["Status"].Value));
        }

        /// <summary>
        /// Maps a status code to the label used in grids; any code outside 0..4 gets an empty
        /// string.
        /// </summary>
        string RetornaDescStatus(int Status)
        {
            switch (Status)
            {
                case 0:
                    return "AGUARDANDO ANALISE";
                case 1:
                    return "AGUARDANDO ENVIO";
                case 2:
                    return "EM TRANSITO";
                case 3:
                    return "FINALIZADO";
                case 4:
                    return "NEGADO";
                default :
                    return "";
            }
           
        }

        private void tolAcao_Click(object sender, EventArgs e)
        {
            if (cmbStatus.SelectedIndex <= 0)
            {
                Geral.Messa.Show("Selecione um unico Status"); return;
            }
            int StatSel = cmbStatus.SelectedIndex - 1;
            for (int i = 0; i < 4; i++)
            {
                tolAcao.DropDownItems[i].Enabled = false;
            }
            if(StatSel < 4) tolAcao.DropDownItems[StatSel].Enabled = true;
            if (StatSel < 3) tolAcao.DropDownItems[3].Enabled = true;
        }

        /// <summary>
        /// Approval needs no permission check, only that the origin combo is this store.
        /// StatusExtra 0 makes btnConfirma take the conferente and motivo fields from tabPage2.
        /// </summary>
        private void tolAprovar_Click(object sender, EventArgs e)
        {
            if (Convert.ToInt32(cmbOrigem.SelectedValue) !=  Geral.Loja)
            {
                Geral.Messa.Show("So a loja de origem pode realizar esse procedimento!");
                return;
            }
            this.tabControl1.SelectedIndex = 1;
            StatusExtra = 0;
            gbExtra.Visible = true;
        }

        /// <summary>
        /// Closing the panel always wipes all extra text fields, so the next action starts with
        /// empty inputs.
        /// </summary>
        private void btnCancela_Click(object sender, EventArgs e)
        {
            this.gbExtra.Visible = false;
            LimparExtras();
        }

        private void LimparExtras()
        {
            txtConfCanc.Text = "";
            txtConfRec.Text = "";
            txtDespac.Text = "";
            txtEntregador.Text = "";
            txtMotCanc.Text = "";
            txtObs.Text = "";
        }

        /// <summary>
        /// Processes every checked row of dgTransferencias for the action in StatusExtra. A single
        /// HistTransf instance is reused and overwritten for each row before being inserted. Rows
        /// whose status does not match the action are skipped, except for deny, which accepts any
        /// status. The grid is rebuilt at the end whatever happened to individual rows.
        /// </summary>
        private void btnConfirma_Click(object sender, EventArgs e)
        {
            EvveTia.Classes.Geral.HistTransf Hist = new EvveTia.Classes.Geral.HistTransf();
            EvveTia.Classes.Geral.Transferencia Trans;
            bool res = false;
            GridEXRow[] rows = this.dgTransferencias.GetCheckedRows();
            float remessa = 0;
            // For dispatch, one remessa number is fetched up front for the selected
            // origin/destination pair, and every dispatched row in this batch gets that same
            // number.
            if (StatusExtra == 1) { remessa = EvveTia.Classes.Geral.Transferencia.ProxRemessa(Convert.ToInt32(cmbOrigem.SelectedValue), Convert.ToInt32(cmbDestino.SelectedValue)); }
            foreach (GridEXRow rw in rows)
            {
                Trans = (EvveTia.Classes.Geral.Transferencia)rw.DataRow;
                Hist.Id = Trans.Id;
                Hist.Data = DateTime.Now;
                // Example: dispatch (StatusExtra 1) skips a checked row still at status 0, while
                // deny (4) lets it through.
                if (Trans.Status != StatusExtra && StatusExtra != 4) continue;
                // Compares the grid row against the BuscarSERV lookup. When that lookup found a
                // row (CodOrigem > 0) with a different status, the screen is stale, so the whole
                // batch stops and the grid is reloaded. Rows processed earlier in the loop keep
                // their changes.
                EvveTia.Classes.Geral.Transferencia Prod = EvveTia.Classes.Geral.Transferencia.BuscarSERV(Trans.CodOrigem, Trans.CodDestino, Trans.Id, Trans.CodProduto);
                if (Prod != null)
                {
                    if (Prod.CodOrigem > 0)
                    {
                        if (Prod.Status != Trans.Status)
                        {
                            EvveTia.Geral.Message.Show("O status da transferencia esta desatualizado. A tela sera atualizada, tente fazer o processo novamente!");
                            LimparExtras();
                            gbExtra.Visible = false; this.dgTransferencias.DataSource = null;
                            dgTransferencias.DataSource = EvveTia.Classes.Geral.Transferencia.Buscar(Convert.ToInt32(cmbOrigem.SelectedValue), Convert.ToInt32(cmbDestino.SelectedValue), cmbStatus.SelectedIndex - 1, btnManual.BackColor == Color.Red ? 0 : 1);
                            return;
                        }
                    }
                }
                // Second check against the Buscar lookup. If that returns nothing, the grid row is
                // written with AlterarStatusLocal. If both lookups exist but disagree, the higher
                // status is copied over the lower one and the item is skipped with a message.
                EvveTia.Classes.Geral.Transferencia RProd = EvveTia.Classes.Geral.Transferencia.Buscar(Trans.CodOrigem, Trans.CodDestino, Trans.Id, Trans.CodProduto);
                if (RProd == null)
                { EvveTia.Classes.Geral.Transferencia.AlterarStatusLocal(Trans); }
                else
                {
                    // Prod is compared only when the server lookup returned a row.
                    if (Prod != null && RProd.Status != Prod.Status)
                    {
                        if(RProd.Status > Prod.Status)
                        {
                            EvveTia.Classes.Geral.Transferencia.AlterarStatusServ(RProd);
                        }
                        else
                        {
                            EvveTia.Classes.Geral.Transferencia.AlterarStatusLocal(Prod);
                        }
                        EvveTia.Geral.Message.Show("O item " + Trans.DescricaoProduto + " esta com informação desatualizada! Atualize a tela e refaça o processo do item.");
                        continue;
                    }
                }
                // Picks the responsible person and note from the tab that matches the action; deny
                // reuses the same fields as approve.
                switch (StatusExtra)
                {

                    case 0:
                        Hist.Responsavel = txtConfCanc.Text;
                        Hist.Observacao = txtMotCanc.Text;
                        break;
                    case 1:
                        Hist.Responsavel = txtDespac.Text;
                        Hist.Observacao = " Entregador : " + txtEntregador.Text;
                        Trans.Remessa = remessa;
                        break;
                    case 2:
                        Hist.Responsavel = txtConfRec.Text;
                        Hist.Observacao = txtObs.Text;
                        break;
                    case 4:
                        Hist.Responsavel = txtConfCanc.Text;
                        Hist.Observacao = txtMotCanc.Text;
                        break;
                }
                // Each row gets its own ReadCommitted scope with no timeout, so the stock change,
                // status change and history insert for one item commit or fail together.
                System.Transactions.TransactionOptions myTransactionOptions = new System.Transactions.TransactionOptions();
                myTransactionOptions.IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted;
                myTransactionOptions.Timeout = System.TimeSpan.MaxValue;
                using (System.Transactions.TransactionScope myScope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, myTransactionOptions))
                {
                    try
                    {
                        // When AdequarEstoque returns false, the scope still completes but nothing
                        // was changed, and res stays false so the later server update is skipped.
                        res = AdequarEstoque(Trans);
                        if (res)
                        {
                            Trans.DataUltMov = DateTime.Now;
                            // The new status is one step ahead of the action, except for deny,
                            // which stays at 4. For example, dispatch 1 becomes 2 and receive 2
                            // becomes 3.
                            Trans.Status = StatusExtra + (StatusExtra > 3 ? 0 : 1);
                            Hist.Status = Trans.Status;
                            EvveTia.Classes.Geral.Transferencia.AlterarStatusLocal(Trans);
                            EvveTia.Classes.Geral.HistTransf.Inserir(Hist);
                        }
                        myScope.Complete();
                    }
                    catch (Exception ex)
                    {
                        // Any failure rolls back this row's transaction, is shown, and the next
                        // row goes on. Rows already processed keep their changes.
                        System.Transactions.Transaction.Current.Rollback();
                        Geral.Messa.Show("Erro ao processar o item " + Trans.DescricaoProduto + ": " + ex.Message);
                        continue;
                    }
                }
                // The AlterarStatusServ call runs after the scope is disposed, so it is not part
                // of the row's transaction.
                if (res)
                {
                    EvveTia.Classes.Geral.Transferencia.AlterarStatusServ(Trans);
                }
            }
            LimparExtras();
            gbExtra.Visible = false;
            dgTransferencias.DataSource = null;
            dgTransferencias.DataSource = EvveTia.Classes.Geral.Transferencia.Buscar(Convert.ToInt32(cmbOrigem.SelectedValue), Convert.ToInt32(cmbDestino.SelectedValue), cmbStatus.SelectedIndex - 1, btnManual.BackColor == Color.Red ? 0 : 1);
            // The remessa number is reported once for the whole batch, even when some rows were
            // skipped.
            if (StatusExtra == 1) { Geral.Messa.Show("Gerado com sucesso. Remessa .: " + remessa.ToString()); }
        }

        /// <summary>
        /// Adjusts stock for the pending action after re-reading the row with Buscar, and returns
        /// false to stop the status change. Dispatch requires status 1 and subtracts the quantity
        /// at the origin. Receive requires status 2 and adds it at the destination. Approve changes
        /// no stock.
        /// </summary>
        private bool AdequarEstoque(EvveTia.Classes.Geral.Transferencia Trans)
        {
            switch (StatusExtra)
            {
                case 1:
                    EvveTia.Classes.Geral.Transferencia B = EvveTia.Classes.Geral.Transferencia.Buscar(Trans.CodOrigem, Trans.CodDestino, Trans.Id, Trans.CodProduto);
                    if (B.Status != 1) { Geral.Messa.Show("Produto " + Trans.DescricaoProduto + " ja foi Despachado anteriormente!"); return false; }
                    EvveTia.Classes.Produtos.ProdEstoque.AlterarQuant(Trans.CodProduto, Trans.CodOrigem, Trans.Quantidade * -1);
                    break;
                case 2:
                    EvveTia.Classes.Geral.Transferencia C = EvveTia.Classes.Geral.Transferencia.Buscar(Trans.CodOrigem, Trans.CodDestino, Trans.Id, Trans.CodProduto);
                    if (C.Status != 2) { Geral.Messa.Show("Produto " + Trans.DescricaoProduto + " ja foi Recebido anteriormente!"); return false; }
                    EvveTia.Classes.Produtos.ProdEstoque.AlterarQuant(Trans.CodProduto, Trans.CodDestino, Trans.Quantidade);
                    break;
                // Deny undoes whatever stock has already moved. At status 2 the quantity returns
                // to the origin. At status 3 it returns to the origin and is also removed from the
                // destination. At statuses 0 and 1 nothing had moved, so stock is untouched.
                case 4:
                        EvveTia.Classes.Geral.Transferencia D = EvveTia.Classes.Geral.Transferencia.Buscar(Trans.CodOrigem, Trans.CodDestino, Trans.Id, Trans.CodProduto);
                        if(D.Status == 2) EvveTia.Classes.Produtos.ProdEstoque.AlterarQuantAll(Trans.CodProduto, Trans.CodOrigem, Trans.Quantidade);
                        if(D.Status == 3) { EvveTia.Classes.Produtos.ProdEstoque.AlterarQuantAll(Trans.CodProduto, Trans.CodOrigem, Trans.Quantidade); EvveTia.Classes.Produtos.ProdEstoque.AlterarQuantAll(Trans.CodProduto, Trans.CodDestino, Trans.Quantidade * -1); }
                    break;
            }
            return true;
        }

        /// <summary>
        /// Dispatch is limited to the origin store and to users passing the DESPACHAR permission.
        /// The Resp filled by Validar is logged, and the tabPage1 fields (despachante, entregador)
        /// are shown.
        /// </summary>
        private void tolDespachar_Click(object sender, EventArgs e)
        {
            if (Convert.ToInt32(cmbOrigem.SelectedValue) != Geral.Loja)
            {
                Geral.Messa.Show("So a loja de origem pode realizar esse procedimento!");
                return;
            }
            string Resp = "";
            if (EvveTia.ConfigPermissao.Validar("FRMTRANSFERENCIA", "DESPACHAR", ref Resp))
            {
                EvveTia.LogSistema.GravaLog("DESPACHARTRANSFER", Resp, "FRMTRANSFERENCIA", " ", Convert.ToSingle(0));

                this.tabControl1.SelectedIndex = 0;
                StatusExtra = 1;
                gbExtra.Visible = true;
            }
        }

        /// <summary>
        /// Receiving is the only action checked against the destination combo instead of the
        /// origin.
        /// </summary>
        private void tolReceber_Click(object sender, EventArgs e)
        {
            if (Convert.ToInt32(cmbDestino.SelectedValue) != Geral.Loja)
            {
                Geral.Messa.Show("So a loja de destino pode realizar esse procedimento!");
                return;
            }
            string Resp = "";
            if (EvveTia.ConfigPermissao.Validar("FRMTRANSFERENCIA", "RECEBER", ref Resp))
            {
                EvveTia.LogSistema.GravaLog("RECEBERTRANSFER", Resp, "FRMTRANSFERENCIA", " ", Convert.ToSingle(0));
                this.tabControl1.SelectedIndex = 2;
                StatusExtra = 2;
                gbExtra.Visible = true;
            }
        }

        /// <summary>
        /// Deny follows the same origin-store and permission checks as dispatch. StatusExtra 4
        /// makes btnConfirma accept rows in any status.
        /// </summary>
        private void tolNegar_Click(object sender, EventArgs e)
        {
            string Resp = "";
            if (Convert.ToInt32(cmbOrigem.SelectedValue) != Geral.Loja)
            {
                Geral.Messa.Show("So a loja de origem pode realizar esse procedimento!");
                return;
            }
            if (EvveTia.ConfigPermissao.Validar("FRMTRANSFERENCIA", "NEGAR", ref Resp))
            {
                EvveTia.LogSistema.GravaLog("NEGARTRANSFER", Resp, "FRMTRANSFERENCIA", " ", Convert.ToSingle(0));

                this.tabControl1.SelectedIndex = 3;
                StatusExtra = 4;
                gbExtra.Visible = true;
            }
        }

        /// <summary>
        /// Loads the history of the row under the cursor into dgHist. A negative RowIndex returns
        /// before the row is cast to Transferencia.
        /// </summary>
        private void dgTransferencias_SelectionChanged(object sender, EventArgs e)
        {
            if (dgTransferencias.CurrentRow != null)
            {
            if (dgTransferencias.CurrentRow.RowIndex < 0) return;
            dgHist.DataSource = EvveTia.Classes.Geral.HistTransf.Buscar(((EvveTia.Classes.Geral.Transferencia)dgTransferencias.CurrentRow.DataRow).Id);
            }
        } 

        private void cmbStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            dgTransferencias.DataSource = EvveTia.Classes.Geral.Transferencia.Buscar(Convert.ToInt32(cmbOrigem.SelectedValue), Convert.ToInt32(cmbDestino.SelectedValue), cmbStatus.SelectedIndex - 1, btnManual.BackColor == Color.Red ? 0 : 1);
            // The Remessa column is shown only when the chosen status code is above 1, that is for
            // "EM TRANSITO" and "FINALIZADO".
            dgTransferencias.Tables[0].Columns["Remessa"].Visible = cmbStatus.SelectedIndex - 1 > 1;
        }

        /// <summary>
        /// The history grid keeps its status in the second column, so it is addressed by position
        /// rather than by name.
        /// </summary>
        private void dgHist_FormattingRow(object sender, RowLoadEventArgs e)
        {
            e.Row.Cells[1].Text = RetornaDescStatus(Convert.ToInt32(e.Row.Cells[1].Value));
        }

        private void dgTransferencias_ContextMenuStripChanged(object sender, EventArgs e)
        {
        }

        private void tolPedidos_Click(object sender, EventArgs e)
        {
            EvveTia.printJanus.ImprimirJanus(this.dgTransferencias, "Transferencias");
        }

        /// <summary>
        /// On right-click, the context items are enabled from the current row's own status, using
        /// the same rule as tolAcao_Click. The current row is then unchecked, since confirmations
        /// only act on checked rows.
        /// </summary>
        private void dgTransferencias_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
            if (this.dgTransferencias.CurrentRow == null) { this.contextMenuStrip1.Visible = false; return; }
            int Stat = Convert.ToInt32(this.dgTransferencias.CurrentRow.Cells["Status"].Value);
            for (int i = 0; i < 4; i++)
            {
                contextMenuStrip1.Items[i].Enabled = false;
            }
            if (Stat < 4) contextMenuStrip1.Items[Stat].Enabled = true;
            if (Stat < 3) contextMenuStrip1.Items[3].Enabled = true;
            dgTransferencias.CurrentRow.CheckState = Janus.Windows.GridEX.RowCheckState.Unchecked;
            }
        }

        private void FrmTransferencia_Resize(object sender, EventArgs e)
        {
        }

        #region Adicionar Transf.

        /// <summary>
        /// Item currently being edited in the add panel, filled by a product lookup or by selecting
        /// a row in dgBalanco. btnOrcamentoIncluir_Click matches it against lstAdd by CodProduto.
        /// </summary>
        EvveTia.Classes.Geral.Transferencia PrdAt = new EvveTia.Classes.Geral.Transferencia();
        /// <summary>
        /// Pending new transfer items bound to dgBalanco. They are inserted only by
        /// btnConfAdd_Click, and both panel buttons replace the list with a new empty one.
        /// </summary>
        List<EvveTia.Classes.Geral.Transferencia> lstAdd = new List<EvveTia.Classes.Geral.Transferencia>();
        /// <summary>
        /// Resets the entry fields to quantity 1 and returns focus to the code box for the next
        /// scan.
        /// </summary>
        void LimparProd()
        {
            txtCodProd.Text = "";
            lblDescricao.Text = "";
            txtQuant.Text = "1";
            txtCodProd.Focus();
        }

        /// <summary>
        /// On Enter, the text is looked up as a product code for this store. A product already in
        /// lstAdd has its quantity bumped by 1, while a new product is added with quantity 1
        /// through btnOrcamentoIncluir_Click. When no product matches, the text is tried as a
        /// barcode, and on a hit the handler reruns with the resolved code. Text that
        /// Convert.ToInt64 cannot parse throws into the empty catch, so nothing happens.
        /// </summary>
        private void txtCodProd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                try
                {
                    if (string.IsNullOrEmpty(txtCodProd.Text)) return;
                    EvveTia.Classes.Produtos.ProdutoGeral prod = new EvveTia.Classes.Produtos.ProdutoGeral();
                    prod = EvveTia.Classes.Produtos.ProdutoGeral.Buscar(Geral.Loja, Convert.ToInt64(txtCodProd.Text));
                    if (prod.BProduto != null)
                    {
                        PrdAt = new EvveTia.Classes.Geral.Transferencia();
                        PrdAt.CodProduto = prod.BProduto.CodProduto;
                        PrdAt.DescricaoProduto = prod.DescricaoProduto;
                        PrdAt.Pvenda = prod.BProdPreco.PrecoVenda;
                        lblDescricao.Text = PrdAt.DescricaoProduto;
                        txtQuant.Text = "1";
                        int Posi = lstAdd.FindIndex(i => i.CodProduto == PrdAt.CodProduto);
                        if (Posi >= 0)
                        {
                            EvveTia.Classes.Geral.Transferencia auxItem = lstAdd[Posi];
                            // Example: a product already listed with quantity 2 that is scanned
                            // again becomes 3 without touching txtQuant.
                            auxItem.Quantidade += 1;
                            lstAdd[Posi] = auxItem;
                            dgBalanco.DataSource = null;
                            dgBalanco.DataSource = lstAdd;
                            LimparProd();
                            return;
                        }
                        btnOrcamentoIncluir_Click(btnOrcamentoIncluir, null);
                    }
                    else
                    {
                        EvveTia.Classes.Produtos.ProdCodBarra pcb = EvveTia.Classes.Produtos.ProdCodBarra.Buscar(txtCodProd.Text);
                        if (pcb.CodProduto > 0)
                        {
                            txtCodProd.Text = pcb.CodProduto.ToString();
                            // Recursion runs once per barcode hit; the second pass finds the
                            // product by its real code.
                            txtCodProd_KeyPress(txtCodProd, new KeyPressEventArgs((char)Keys.Enter));
                            return;
                        }
                    }

                    if (prod.BProduto == null)
                    {
                        Geral.Messa.Show("Produto não encontrado!");
                        return;
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Adds PrdAt with the typed quantity, or replaces the quantity of an existing line, so
        /// typing 5 for a line that holds 3 leaves 5. New lines take origin and destination from
        /// the combos at that moment.
        /// </summary>
        private void btnOrcamentoIncluir_Click(object sender, EventArgs e)
        {
            int quant;
            // A non-integer quantity stops here before lstAdd is touched.
            if (!int.TryParse(txtQuant.Text, out quant)) { Geral.Messa.Show("Quantidade inválida!"); return; }
            int Posi = lstAdd.FindIndex(i => i.CodProduto == PrdAt.CodProduto);
            if (Posi < 0)
            {
                lstAdd.Add(new EvveTia.Classes.Geral.Transferencia()
                {
                    CodProduto = PrdAt.CodProduto,
                    DescricaoProduto = PrdAt.DescricaoProduto,
                    Quantidade = quant,
                    CodOrigem = Convert.ToInt32(cmbOrigem.SelectedValue),
                    CodDestino = Convert.ToInt32(cmbDestino.SelectedValue),
                    Data = DateTime.Now,
                    DataUltMov = DateTime.Now
                });
            }
            else
            {
                EvveTia.Classes.Geral.Transferencia auxItem = lstAdd[Posi];
                auxItem.Quantidade = quant;
                lstAdd[Posi] = auxItem;
            }
            // Setting the DataSource to null and back forces dgBalanco to show list changes,
            // because lstAdd is a plain List with no change notifications.
            dgBalanco.DataSource = null;
            dgBalanco.DataSource = lstAdd;
            LimparProd();
        }

        /// <summary>
        /// Deletes the grid's current row and refreshes, then resets the entry fields.
        /// </summary>
        private void btnExcAdd_Click(object sender, EventArgs e)
        {
            if (dgBalanco.CurrentRow == null) return;
            dgBalanco.CurrentRow.Delete();
            dgBalanco.Refresh();
            LimparProd();
        }

        /// <summary>
        /// Enter in the quantity box confirms the line, the same as clicking the add button.
        /// </summary>
        private void txtQuant_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                btnOrcamentoIncluir_Click(btnOrcamentoIncluir, null);
            }
        }

        private void dgBalanco_FormattingRow(object sender, RowLoadEventArgs e)
        {

        }

        /// <summary>
        /// Selecting a line loads it back into the entry fields, so the next include edits that
        /// line's quantity.
        /// </summary>
        private void dgBalanco_CurrentCellChanged(object sender, EventArgs e)
        {
            PrdAt = (EvveTia.Classes.Geral.Transferencia)dgBalanco.CurrentRow.DataRow;
            if (PrdAt != null)
            {
                txtCodProd.Text = PrdAt.CodProduto.ToString();
                lblDescricao.Text = PrdAt.DescricaoProduto;
                txtQuant.Text = PrdAt.Quantidade.ToString();
            }
        }

        /// <summary>
        /// Discards every pending item without saving.
        /// </summary>
        private void btnCanAdd_Click(object sender, EventArgs e)
        {
            lstAdd = new List<EvveTia.Classes.Geral.Transferencia>();
            dgBalanco.DataSource = null;
            grpAdd.Visible = false;
        }

        /// <summary>
        /// Walks dgBalanco by moving its current row to each index and inserts the bound item,
        /// stamping DataUltMov at insert time. The list and grid are then reset and the panel
        /// hidden.
        /// </summary>
        private void btnConfAdd_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dgBalanco.RowCount; i++)
            {
                dgBalanco.Row = i;
                PrdAt = (EvveTia.Classes.Geral.Transferencia)dgBalanco.CurrentRow.DataRow;
                PrdAt.DataUltMov = DateTime.Now;
                EvveTia.Classes.Geral.Transferencia.Inserir(PrdAt);
            }
            lstAdd = new List<EvveTia.Classes.Geral.Transferencia>();
            dgBalanco.DataSource = null;
            grpAdd.Visible = false;
        }
        #endregion

        /// <summary>
        /// New transfers can only start from this store as origin and need a destination code above
        /// 0; the destination name is copied into the panel header.
        /// </summary>
        private void tolAdd_Click(object sender, EventArgs e)
        {
            if (Convert.ToInt32(cmbOrigem.SelectedValue) != Geral.Loja)
            {
                Geral.Messa.Show("Selecione sua loja como origem!");
                return;
            }
            if (Convert.ToInt32(cmbDestino.SelectedValue) <= 0)
            {
                Geral.Messa.Show("Loja de destino inválida!");
                return;
            }
            grpAdd.Visible = true;
            lblDestinoAdd.Text = cmbDestino.Text;
        }

        private void grpRemessa_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows the panel where a remessa number can be typed to look up its transfers.
        /// </summary>
        private void tolRemessa_Click(object sender, EventArgs e)
        {
            grpRemessa.Visible = true;
        }

        /// <summary>
        /// Escape hides the panel. On Enter, a numeric remessa is looked up, and when it matches,
        /// the combos are moved to its origin, destination and "EM TRANSITO" (index 3). Those combo
        /// changes fire their own queries, so DoEvents lets them run before the grid is replaced
        /// with the remessa rows.
        /// </summary>
        private void txtRemessa_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape) { grpRemessa.Visible = false; return; }
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Text that is not numeric is ignored.
                float numRemessa;
                if (!float.TryParse(txtRemessa.Text, out numRemessa)) return;
                List<EvveTia.Classes.Geral.Transferencia> rt = EvveTia.Classes.Geral.Transferencia.BuscarRemessa(numRemessa);
                if (rt.Count > 0)
                {
                    cmbDestino.SelectedValue = rt[0].CodDestino.ToString();
                    cmbOrigem.SelectedValue = rt[0].CodOrigem.ToString();
                    cmbStatus.SelectedIndex = 3;
                    Application.DoEvents();
                    this.dgTransferencias.DataSource = rt;
                }
                grpRemessa.Visible = false;
            }
        }

        /// <summary>
        /// btnManual's red background is the mode flag that every query reads. Switching mode
        /// recolours both buttons and reruns the query through the destination handler.
        /// </summary>
        private void btnManual_Click(object sender, EventArgs e)
        {
            btnManual.BackColor = Color.Red;
            btnManual.ForeColor = Color.White;
            btnAutom.BackColor = Color.White;
            btnAutom.ForeColor = Color.Black;
            cmbDestino_SelectedIndexChanged(cmbDestino, null);
        }

        private void btnAutom_Click(object sender, EventArgs e)
        {
            btnAutom.BackColor = Color.Red;
            btnAutom.ForeColor = Color.White;
            btnManual.BackColor = Color.White;
            btnManual.ForeColor = Color.Black;
            cmbDestino_SelectedIndexChanged(cmbDestino, null);
        }

        /// <summary>
        /// Builds NF-e items from checked rows at status 2 or higher. Each item is valued at cost:
        /// TotalItem = quantity × PrecoCusto rounded to 2 places. For example, 3 × 10.50 = 31.50,
        /// and an 18% rate gives ICMS 5.67. Each processed row is set to status 4 locally and on
        /// the server before frmNFe opens.
        /// </summary>
        private void GerarNfe(int CodNatOper)
        {
            string Resp = "";
            if (EvveTia.ConfigPermissao.Validar("FRMTRANSFERENCIA", "EMITIRNOTAOUPREVENDA", ref Resp))
            {
                EvveTia.LogSistema.GravaLog("EMITIRNOTAOUPREVENDA", Resp, "FRMTRANSFERENCIA", " Gerou Dados para Nota ", Convert.ToSingle(0));

                List<EvveTia.Classes.Notas.NFSaidaItens> lstItens = new List<EvveTia.Classes.Notas.NFSaidaItens>();
                EvveTia.Classes.Geral.EmpresaNf empresa = new EvveTia.Classes.Geral.EmpresaNf();
                empresa = EvveTia.Classes.Geral.EmpresaNf.GetFindEmpresa(EvveTia.Geral.NumeroLoja);
                GridEXRow[] rows = this.dgTransferencias.GetCheckedRows();
                int numLanc = 0;
                int NSeq = 0;
                List<EvveTia.Classes.Produtos.ProdNCM> Lstncm = EvveTia.Classes.Produtos.ProdNCM.Buscar();
                float _ValIcms = 0;
                float _VlrBaseCalcIcms = 0;
                float _AliqIcms = 0;
                string _ICMSCst = string.Empty;

                float _TotalItemAux = 0;
                foreach (GridEXRow rw in rows)
                {
                    var tran = (EvveTia.Classes.Geral.Transferencia)rw.DataRow;
                    if (tran.Status < 2) continue;
                    EvveTia.Classes.Produtos.ProdutoGeral produto = EvveTia.Classes.Produtos.ProdutoGeral.Buscar(EvveTia.Geral.NumeroLoja, tran.CodProduto);
                    _TotalItemAux = EvveTia.Extension.RoundFloat(tran.Quantidade * produto.BProdPreco.PrecoCusto, 2);
                    _ValIcms = produto.BProdTributacao.AliquotaIcms > 0 ? EvveTia.Extension.RoundFloat((produto.BProdTributacao.AliquotaIcms * _TotalItemAux) / 100, 2) : 0;
                    _VlrBaseCalcIcms = produto.BProdTributacao.AliquotaIcms > 0 ? _TotalItemAux : 0;
                    _AliqIcms = produto.BProdTributacao.AliquotaIcms;
                    // The company's RegimeTrib picks the CST. With "102", base, rate and ICMS are
                    // all zeroed. With "00", they are zeroed only when the product CST is "60" or
                    // "40".
                    _ICMSCst = empresa.RegimeTrib == 1 ? "102" : "00";
                    if (_ICMSCst == "102") { _ValIcms = 0; _VlrBaseCalcIcms = 0; _AliqIcms = 0; }
                    if (_ICMSCst == "00") { if (EvveTia.Extension.IN(produto.BProdTributacao.CstIcms, new string[] { "60", "40" })) { _VlrBaseCalcIcms = 0; _AliqIcms = 0; _ValIcms = 0; } }
                    NSeq++;
                    EvveTia.Classes.Notas.NFSaidaItens notaItem = new EvveTia.Classes.Notas.NFSaidaItens()
                    {
                        SeqItem = NSeq,
                        IdItem = NSeq,
                        AliquotaIcms = _AliqIcms,
                        AliquotaIcmsSubstTrib = 0,
                        CFOP = CodNatOper == 11 ? "5152" : "5102",
                        ChaveNFE = string.Empty,
                        CodEmpresa = 0,
                        CodProduto = tran.CodProduto,
                        CodBarra = produto.BProduto.CodBarra,
                        CodNCM = produto.BProduto.CodNCM,
                        CEST = produto.BProduto.CodCEST,
                        CofinsAliquota = 0,
                        CofinsBaseCalculo = 0,
                        CofinsCST = "07",
                        CofinsValor = 0,
                        CST = _ICMSCst == "00" ? produto.BProdTributacao.CstIcms : "102",
                        DescricaoProduto = produto.DescricaoProduto,
                        DescrProdFornec = produto.DescricaoProduto,
                        IpiAliquota = 0,
                        IpiBaseCalculo = 0,
                        IpiCST = "0",
                        IpiValor = 0,
                        NumLanc = numLanc,
                        NumNF = "0",
                        PercRedBCIcms = 0,
                        PisAliquota = 0,
                        PisBaseCalculo = 0,
                        PisCST = "07",
                        PisValor = 0,
                        Quantidade = Convert.ToSingle(tran.Quantidade),
                        TotalItem = _TotalItemAux,
                        ValorProd = _TotalItemAux,
                        ValorBCIcms = _VlrBaseCalcIcms,
                        ValorBCSubstTrib = 0,
                        ValorDesconto = 0,
                        ValorIcms = _ValIcms,
                        ValorIcmsSubstTrib = 0,
                        ValorOutro = 0,
                        ValorUnitario = produto.BProdPreco.PrecoCusto,
                        PrecoMaximo = produto.BProdPreco.PrecoMaximo,
                        MedControlado = produto.BProduto.MedControlado
                    };
                    // A barcode that fails EAN validation after trimming and numeric conversion is
                    // left blank on the item.
                    if (!EvveTia.Extension.ValidadeCodeEan(EvveTia.Extension.ToInt64(notaItem.CodBarra.Trim()).ToString()))
                    {
                        notaItem.CodBarra = string.Empty;
                    }
                    // An NCM missing from the loaded list, and an empty CEST, are each replaced by
                    // a fixed fallback code.
                    if (Lstncm.FindIndex(l => l.CodNCM == notaItem.CodNCM) == - 1)
                    {
                        notaItem.CodNCM = "30049019";
                    }
                    if(string.IsNullOrEmpty(notaItem.CEST))
                    {
                        notaItem.CEST = "1300100";
                    }
                    lstItens.Add(notaItem);
                    // Status 4 is the value RetornaDescStatus shows as "NEGADO"; rows turned into
                    // note items drop out of the status filters for 0 to 3.
                    tran.Status = 4;
                    EvveTia.Classes.Geral.Transferencia.AlterarStatusLocal(tran);
                    EvveTia.Classes.Geral.Transferencia.AlterarStatusServ(tran);
                }
                Form telaNfe;
                // The items reach frmNFe only after it is shown, through SetarItensNota, together
                // with the nature-of-operation code.
                telaNfe = Geral.AbrirForm("Balcao.Notas." + "frmNFe");
                if (telaNfe != null)
                {
                    telaNfe.MdiParent = this.MdiParent;
                    telaNfe.Show();
                    ((global::Balcao.Notas.frmNFe)telaNfe).SetarItensNota(CodNatOper, lstItens);
                }
            }
        }
        private void transferenciaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Code 11 makes each item's CFOP "5152"; any other code gives "5102".
            GerarNfe(11);
        }

        private void vendaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GerarNfe(1);
        }

        /// <summary>
        /// Runs the product search dialog in transfer mode and feeds the chosen code through the
        /// same Enter path as typing it.
        /// </summary>
        private void btnPesqProduto_Click(object sender, EventArgs e)
        {
            EvveTia.Forms.frmPesquisaProduto pesq = new EvveTia.Forms.frmPesquisaProduto();
            pesq.Origem = EvveTia.Forms.frmPesquisaProduto.FormOrigem.Transferencia;
            pesq.ShowDialog();
            if (pesq.Retorno != null)
            {
                if (pesq.Retorno.CodProduto > 0)
                {
                    txtCodProd.Text = pesq.Retorno.CodProduto.ToString();
                    KeyPressEventArgs ee = new KeyPressEventArgs((Char)13);
                    txtCodProd_KeyPress(txtCodProd, ee);
                }
            }
        }

        /// <summary>
        /// Builds pre-sale items from checked rows at status 2 or higher. Each item has a fixed
        /// unit value of 0.01, so Total = quantity × 0.01, for example 7 units give 0.07. Each row
        /// is marked status 4 locally and on the server, then FrmPreVenda is opened and receives
        /// the items. The product lookup runs before the status check, so skipped rows are still
        /// looked up.
        /// </summary>
        private void tolPRevenda_Click(object sender, EventArgs e)
        {
            string Resp = "";
            if (EvveTia.ConfigPermissao.Validar("FRMTRANSFERENCIA", "EMITIRNOTAOUPREVENDA", ref Resp))
            {
                EvveTia.LogSistema.GravaLog("EMITIRNOTAOUPREVENDA", Resp, "FRMTRANSFERENCIA", " Gerou Dados para prevenda ", Convert.ToSingle(0));

                List<ProdAutorizacao> lstItens = new List<ProdAutorizacao>();
                GridEXRow[] rows = this.dgTransferencias.GetCheckedRows();
                foreach (GridEXRow rw in rows)
                {
                    var tran = (EvveTia.Classes.Geral.Transferencia)rw.DataRow;

                    EvveTia.Classes.Produtos.ProdutoGeral produto = EvveTia.Classes.Produtos.ProdutoGeral.Buscar(EvveTia.Geral.NumeroLoja, tran.CodProduto);
                    if (tran.Status < 2) continue;

                    ProdAutorizacao prodPV = new global::Balcao.WSPBM.ProdAutorizacao();
                    prodPV.Codigo = produto.BProduto.CodProduto.ToString();
                    prodPV.Controlado = produto.BProduto.MedControlado == "S";
                    prodPV.Descricao = produto.DescricaoProduto;
                    prodPV.Ean = produto.BProduto.CodBarra;
                    // PrecoFP is rounded to two places by formatting with "0.00" and parsing back.
                    prodPV.PrecoFP = Convert.ToDouble(produto.PrecoFP.ToString("0.00"));
                    prodPV.QuantEmb = produto.QuantEmbFP;
                    prodPV.UN = produto.UNFP;
                    prodPV.Quantidade = tran.Quantidade;
                    prodPV.ValorBase = 0.01;
                    prodPV.ValorSubs = 0;
                    prodPV.Desconto = 0;
                    prodPV.ValorLiq = 0.01;
                    prodPV.Total = Convert.ToDouble((prodPV.Quantidade * prodPV.ValorLiq).ToString("F"));
                    lstItens.Add(prodPV);
                    tran.Status = 4;
                    EvveTia.Classes.Geral.Transferencia.AlterarStatusLocal(tran);
                    EvveTia.Classes.Geral.Transferencia.AlterarStatusServ(tran);
                }
                Form telaPv;
                telaPv = Geral.AbrirForm("Balcao." + "FrmPreVenda");
                
                if (telaPv != null)
                {
                    telaPv.MdiParent = this.MdiParent;
                    telaPv.Show();
                }
                ((FrmPreVenda)Geral.TelasAbertas["Balcao.FrmPreVenda"]).DetalharCliAtu();
                ((FrmPreVenda)Geral.TelasAbertas["Balcao.FrmPreVenda"]).AdicionarItensPV(lstItens);
            }
        }

        private void grpAdd_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs the pending check with its message enabled, so the user also hears when nothing is
        /// pending.
        /// </summary>
        private void tolPendencias_Click(object sender, EventArgs e)
        {
            VerificarPendencias(true);
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
