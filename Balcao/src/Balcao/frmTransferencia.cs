/*
 * Lists stock transfers between stores, filtered by origin, destination, status and a
 * manual/automatic mode, and moves checked rows through their status steps: 0 awaiting analysis, 1
 * awaiting dispatch, 2 in transit, 3 finished, 4 denied. The approve, dispatch, receive and deny
 * handlers check the current store and permissions, set StatusExtra and show the gbExtra panel.
 * btnConfirma_Click then applies that step to each checked row: it reconciles the local and server
 * copies, moves stock through AdequarEstoque inside a transaction, writes history and pushes the
 * new status to the server. The grpAdd panel collects new transfer lines in lstAdd, and
 * btnConfAdd_Click inserts them. Checked rows can also become NF-e or pre-sale items, which sets
 * them to status 4.
 */
using EvveTia;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Notas;
using EvveTia.Classes.Produtos;
using EvveTia.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using printJanus = EvveTia.printJanus;
using Gerenciador = EvveTia.Classes.AcessoDados.Gerenciador;

namespace Balcao.Balcao
{
    public partial class FrmTransferencia : DevExpress.XtraEditors.XtraForm
    {
        public FrmTransferencia()
        {
            InitializeComponent();
            Icon = Properties.Resources.Beltavik_BALCAO_Azul;
        }
        #region private variable

        /// <summary>
        /// Product currently loaded in the entry field. txtProduto_KeyPress and
        /// dgBalanco_DoubleClick set it, and LimparProd clears it. btnOrcamentoIncluir_Click does
        /// nothing while it is null.
        /// </summary>
        private Produto _produto = null;
        /// <summary>
        /// Line being handled: each row in turn while btnConfAdd_Click inserts them, or the row
        /// loaded by a double click on dgBalanco.
        /// </summary>
        private Transferencia PrdAt = new Transferencia();
        /// <summary>
        /// Pending new transfer lines bound to dgBalanco. btnOrcamentoIncluir_Click keeps at most
        /// one entry per product code by merging repeats into the existing line.
        /// </summary>
        private List<Transferencia> lstAdd = new List<Transferencia>();
        /// <summary>
        /// Step chosen by the last action handler: 0 approve, 1 dispatch, 2 receive, 4 deny.
        /// btnConfirma_Click and AdequarEstoque both read it, so it must be set before gbExtra is
        /// shown.
        /// </summary>
        private int StatusExtra = 0;
        /// <summary>
        /// Set from W_CHECKOUT_TRANSF_REM_COMP. When on, receiving widens the checked rows to whole
        /// remessas.
        /// </summary>
        private bool _ckc = false;
        /// <summary>
        /// Set from W_CHECKOUT_TRANSF. When on, receiving goes through the FrmCheckOutTransferencia
        /// dialog first.
        /// </summary>
        private bool _ck = false;
        /// <summary>
        /// Set from W_CHECKOUT_TRANSF_BLOQ_PROD_NEG. When on, a line is refused if its quantity is
        /// above the store's current stock.
        /// </summary>
        private bool _ckptpn = false;

        #endregion

        /// <summary>
        /// Configuration flags are read before any handler can use them. VerificarPendencias runs
        /// last, so a pending list replaces whatever the combo binding loaded into the grid.
        /// </summary>
        private void FrmTransferencia_Load(object sender, EventArgs e)
        {
            _ck = Gerenciador.BuscaConfigGeral("W_CHECKOUT_TRANSF") == "1";
            _ckc = Gerenciador.BuscaConfigGeral("W_CHECKOUT_TRANSF_REM_COMP") == "1";
            _ckptpn = Gerenciador.BuscaConfigGeral("W_CHECKOUT_TRANSF_BLOQ_PROD_NEG") == "1";
            CarregarDados();
            VerificarPendencias();
        }

        private void CarregarDados()
        {
            cmbOrigem.DisplayMember = "DescEtiq";
            cmbDestino.DisplayMember = "DescEtiq";
            cmbOrigem.ValueMember = "Codigo";
            cmbDestino.ValueMember = "Codigo";
            // Each combo gets the result of its own call. Binding both combos to one list object
            // would make them share a single current position.
            cmbOrigem.DataSource = EvveTia.Classes.Geral.Empresa.Buscar();
            cmbDestino.DataSource = EvveTia.Classes.Geral.Empresa.Buscar();
        }

        /// <summary>
        /// Loads pending transfers for the current store. If there are any, it warns and shows them
        /// in place of the filtered list. exibeNE, passed by the Pendencias button, also reports
        /// when there are none.
        /// </summary>
        private void VerificarPendencias(bool exibeNE = false)
        {
            var lst = Transferencia.BuscarPendencias(Geral.Loja);
            if (lst.Count > 0)
            {
                SelroVia._ClassesUtil.Mbox.Show("Existem transferências com pendências. Favor solucionar as mesmas.");
                // Clearing the source first forces the grid to rebind, even if the new list is the
                // same object.
                dgTransferencias.DataSource = null;
                dgTransferencias.DataSource = lst;
            }
            else
            {
                if (exibeNE)
                    SelroVia._ClassesUtil.Mbox.Show("Não existem pendências.");
            }
        }

        private void cmbOrigem_SelectedIndexChanged(object sender, EventArgs e)
        {
            dgTransferencias.DataSource = Transferencia.Buscar(Convert.ToInt32(cmbOrigem.SelectedValue), Convert.ToInt32(cmbDestino.SelectedValue), cmbStatus.SelectedIndex - 1, btnManual.BackColor == Color.Red ? 0 : 1);
        }

        private void cmbDestino_SelectedIndexChanged(object sender, EventArgs e)
        {
            dgTransferencias.DataSource = Transferencia.Buscar(Convert.ToInt32(cmbOrigem.SelectedValue), Convert.ToInt32(cmbDestino.SelectedValue), cmbStatus.SelectedIndex - 1, btnManual.BackColor == Color.Red ? 0 : 1);
        }

        private void dgTransferencias_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {
            // Replaces the numeric status with its label for display only. The cell value stays
            // numeric for the handlers that read it.
            e.Row.Cells["Status"].Text = RetornaDescStatus(Convert.ToInt32(e.Row.Cells["Status"].Value));
        }

        /// <summary>
        /// Maps status codes 0 to 4 to labels; any other value gives an empty string. Code 4 has no
        /// entry in cmbStatus, whose items stop at FINALIZADO.
        /// </summary>
        private string RetornaDescStatus(int Status)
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
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Enables only the menu actions that fit the status chosen in the filter, so a single
        /// status must be selected.
        /// </summary>
        private void tolAcao_Click(object sender, EventArgs e)
        {

            if (cmbStatus.SelectedIndex <= 0)
            {
                SelroVia._ClassesUtil.Mbox.Show("Selecione um unico Status");
                return;
            }

            // Status code of the filter. Menu items are in the order approve, dispatch, receive,
            // deny.
            int ind = cmbStatus.SelectedIndex - 1;

            for (int i = 0; i < 4; i++)
            {
                tolAcao.DropDownItems[i].Enabled = false;
            }

            // The highest possible ind is 3, so this always enables the item at that position; for
            // "FINALIZADO" (ind 3) that item is deny.
            if (ind < 4) tolAcao.DropDownItems[ind].Enabled = true;
            // Deny is enabled for every status from 0 to 3. Example: "EM TRANSITO" gives ind 2,
            // which enables receive and deny.
            if (ind < 3) tolAcao.DropDownItems[3].Enabled = true;

        }

        /// <summary>
        /// Approving is allowed only from the origin store. It uses the second tab, whose checker
        /// and reason fields it shares with deny.
        /// </summary>
        private void tolAprovar_Click(object sender, EventArgs e)
        {
            if (Convert.ToInt32(cmbOrigem.SelectedValue) != Geral.Loja)
            {
                SelroVia._ClassesUtil.Mbox.Show("So a loja de origem pode realizar esse procedimento!");
                return;
            }

            tabControl1.SelectedIndex = 1;
            StatusExtra = 0;
            gbExtra.Visible = true;
        }

        private void btnCancela_Click(object sender, EventArgs e)
        {
            gbExtra.Visible = false;
            LimparExtras();
        }

        /// <summary>
        /// Clears the inputs of all three tabs, so values typed for one action do not carry over to
        /// the next.
        /// </summary>
        private void LimparExtras()
        {
            txtConfCanc.Text = "";
            txtConfRec.Text = "";
            txtDespac.Text = "";
            txtEntregador.Text = "";
            txtMotCanc.Text = "";
            txtObs.Text = "";
        }

        private void btnConfirma_Click(object sender, EventArgs e)
        {
            // A single history object is reused for every row. Its fields are overwritten for each
            // row before it is inserted.
            HistTransf Hist = new HistTransf();
            Transferencia Trans;
            bool Aux = false;

            // Works on checked rows, not on the current row.
            Janus.Windows.GridEX.GridEXRow[] lstRow = dgTransferencias.GetCheckedRows();
            float remNovo = 0f;
            // On dispatch, one new remessa number is fetched before the loop, so every row
            // dispatched in this pass gets the same number.
            if (StatusExtra == 1)
            {
                remNovo = Transferencia.ProxRemessa(Convert.ToInt32(cmbOrigem.SelectedValue), Convert.ToInt32(cmbDestino.SelectedValue));
            }
            foreach (Janus.Windows.GridEX.GridEXRow row in lstRow)
            {
                Trans = (Transferencia)row.DataRow;
                Hist.Id = Trans.Id;
                Hist.Data = DateTime.Now;

                // A row is handled only when its status equals the starting status of the step: 0
                // to approve, 1 to dispatch, 2 to receive. Deny accepts any status. Rows that do
                // not match are skipped without a message.
                if (Trans.Status == StatusExtra || StatusExtra == 4)
                {
                    Transferencia TransServ = Transferencia.BuscarSERV(Trans.CodOrigem, Trans.CodDestino, Trans.Id, Trans.CodProduto);
                    if (TransServ != null && TransServ.CodOrigem > 0)
                    {
                        // If the server copy has moved on, the whole pass stops and the grid
                        // reloads. Rows already handled earlier in the loop keep their changes.
                        if (TransServ.Status != Trans.Status)
                        {
                            SelroVia._ClassesUtil.Mbox.Show($"O status da transferência está desatualizado. A tela será atualizada, tente fazer o processo novamente.");
                            LimparExtras();
                            gbExtra.Visible = false;
                            dgTransferencias.DataSource = null;
                            dgTransferencias.DataSource = Transferencia.Buscar(Convert.ToInt32(cmbOrigem.SelectedValue), Convert.ToInt32(cmbDestino.SelectedValue), cmbStatus.SelectedIndex - 1, btnManual.BackColor == Color.Red ? 0 : 1);
                            return;
                        }
                    }


                    Transferencia TransLocal = Transferencia.Buscar(Trans.CodOrigem, Trans.CodDestino, Trans.Id, Trans.CodProduto);
                    // With no local copy, the grid row is written locally before the step is
                    // applied.
                    if (TransLocal == null)
                    {
                        Transferencia.AlterarStatusLocal(Trans);
                    }
                    else
                    {
                        // When the local and server copies disagree, the copy with the higher
                        // status overwrites the other and the row is skipped. Example: local 2 and
                        // server 1 sends the local copy to the server.
                        if (TransServ != null && TransLocal.Status != TransServ.Status)
                        {
                            if (TransLocal.Status > TransServ.Status)
                            {
                                Transferencia.AlterarStatusServ(TransLocal);
                            }
                            else
                            {
                                Transferencia.AlterarStatusLocal(TransServ);
                            }
                            SelroVia._ClassesUtil.Mbox.Show("O item " + Trans.DescricaoProduto + " esta com informação desatualizada! Atualize a tela e refaça o processo do item.");
                            continue;
                        }
                    }

                    // Each step requires its responsible name. The fields are the same for every
                    // row, so a blank name stops the pass at the first row that reaches this
                    // point.
                    switch (StatusExtra)
                    {
                        case 0:
                            Hist.Responsavel = txtConfCanc.Text;
                            Hist.Observacao = txtMotCanc.Text;
                            if (string.IsNullOrEmpty(txtConfCanc.Text.Trim()))
                            {
                                SelroVia._ClassesUtil.Mbox.Show("Preencha o Responsavel pela conferencia");
                                txtConfCanc.Focus();
                                return;
                            }
                            break;
                        case 1:
                            Hist.Responsavel = txtDespac.Text;
                            Hist.Observacao = $" Entregador : {txtEntregador.Text}";
                            if (string.IsNullOrEmpty(txtDespac.Text.Trim()))
                            {
                                SelroVia._ClassesUtil.Mbox.Show("Preencha o Responsavel pela Despache");
                                txtDespac.Focus();
                                return;
                            }
                            if (string.IsNullOrEmpty(txtEntregador.Text.Trim()))
                            {
                                SelroVia._ClassesUtil.Mbox.Show("Preencha o Entregador");
                                txtEntregador.Focus();
                                return;
                            }

                            // Only dispatch stamps the shared remessa number on the row.
                            Trans.Remessa = remNovo;
                            break;
                        case 2:
                            Hist.Responsavel = txtConfRec.Text;
                            Hist.Observacao = txtObs.Text;
                            if (string.IsNullOrEmpty(txtConfRec.Text.Trim()))
                            {
                                SelroVia._ClassesUtil.Mbox.Show("Preencha o Responsavel pela conferência");
                                txtConfRec.Focus();
                                return;
                            }
                            break;
                        case 4:
                            Hist.Responsavel = txtConfCanc.Text;
                            Hist.Observacao = txtMotCanc.Text;
                            if (string.IsNullOrEmpty(txtConfCanc.Text.Trim()))
                            {
                                SelroVia._ClassesUtil.Mbox.Show("Preencha o Responsavel pelo cancelamento");
                                txtConfCanc.Focus();
                                return;
                            }
                            break;
                        default:
                            break;

                    }


                    // ReadCommitted isolation with no timeout. Required joins an ambient
                    // transaction if one is already open.
                    var confOpt = new System.Transactions.TransactionOptions
                    {
                        IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted,
                        Timeout = TimeSpan.MaxValue
                    };
                    using (var transactionscope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, confOpt))
                    {
                        try
                        {
                            // When AdequarEstoque returns false, the status and history are left
                            // alone, yet the scope still completes, and the server update below is
                            // skipped.
                            Aux = AdequarEstoque(Trans);
                            if (Aux)
                            {
                                Trans.DataUltMov = DateTime.Now;
                                // Steps 0 to 2 advance the status by one (for example, dispatch
                                // turns 1 into 2); deny stays at 4.
                                Trans.Status = StatusExtra + (StatusExtra > 3 ? 0 : 1); // 1;2;3;4 (aguardando envio; transito; finalizado; negado)
                                Hist.Status = Trans.Status;
                                Transferencia.AlterarStatusLocal(Trans);
                                HistTransf.Inserir(Hist);

                            }

                            transactionscope.Complete();
                        }
                        catch (Exception ex)
                        {
                            // Rolls back this row's stock and status work, reports the error and
                            // moves on to the next row.
                            System.Transactions.Transaction.Current.Rollback();
                            SelroVia._ClassesUtil.Mbox.Show("Erro ao processar o item " + Trans.DescricaoProduto + ": " + ex.Message);
                            continue;
                        }
                    }

                    // Runs after the scope has been disposed, so the server update is not part of
                    // the local transaction.
                    if (Aux)
                        Transferencia.AlterarStatusServ(Trans);
                }

            }

            // Runs after every row has been handled or skipped. It resets the panel and reloads
            // the list using the current filters.
            LimparExtras();
            gbExtra.Visible = false;
            dgTransferencias.DataSource = null;
            dgTransferencias.DataSource = Transferencia.Buscar(Convert.ToInt32(cmbOrigem.SelectedValue), Convert.ToInt32(cmbDestino.SelectedValue), cmbStatus.SelectedIndex - 1, btnManual.BackColor == Color.Red ? 0 : 1);

            if (StatusExtra == 1)
            {
                // Shows the remessa number fetched before the loop.
                SelroVia._ClassesUtil.Mbox.Show("Gerado com sucesso. Remessa.: " + remNovo, SelroVia._ClassesUtil.MboxImg.Informacao);
            }
        }

        /// <summary>
        /// Applies the stock movement for the current step and returns false only when the local
        /// copy shows the step was already done. Approve moves no stock. Example with 5 units from
        /// store A to B: dispatch takes 5 from A, receive adds 5 to B, and a later deny of the
        /// finished transfer gives 5 back to A and takes 5 from B.
        /// </summary>
        private bool AdequarEstoque(Transferencia Trans)
        {
            switch (StatusExtra)
            {
                case 1:
                    Transferencia Local1 = Transferencia.Buscar(Trans.CodOrigem, Trans.CodDestino, Trans.Id, Trans.CodProduto);
                    // Re-reads the local copy so that a second dispatch of the same row cannot
                    // take the stock twice.
                    if (Local1.Status != 1)
                    {
                        SelroVia._ClassesUtil.Mbox.Show("Produto " + Trans.DescricaoProduto + " ja foi Despachado anteriormente!");
                        return false;
                    }
                    ProdEstoque.AlterarQuant(Trans.CodProduto, Trans.CodOrigem, Trans.Quantidade * -1, "");
                    break;
                case 2:
                    Transferencia Local2 = Transferencia.Buscar(Trans.CodOrigem, Trans.CodDestino, Trans.Id, Trans.CodProduto);
                    if (Local2.Status != 2)
                    {
                        SelroVia._ClassesUtil.Mbox.Show("Produto " + Trans.DescricaoProduto + " ja foi Recebido anteriormente!");
                        return false;
                    }
                    ProdEstoque.AlterarQuant(Trans.CodProduto, Trans.CodDestino, Trans.Quantidade, "");
                    break;
                case 4:
                    Transferencia Local = Transferencia.Buscar(Trans.CodOrigem, Trans.CodDestino, Trans.Id, Trans.CodProduto);
                    // Status 2 means the goods left the origin but did not arrive, so only the
                    // origin gets its quantity back. At status 0 or 1 nothing has moved yet.
                    if (Local.Status == 2)
                        ProdEstoque.AlterarQuantAll(Trans.CodProduto, Trans.CodOrigem, Trans.Quantidade);
                    if (Local.Status == 3)
                    {
                        ProdEstoque.AlterarQuantAll(Trans.CodProduto, Trans.CodOrigem, Trans.Quantidade);
                        ProdEstoque.AlterarQuantAll(Trans.CodProduto, Trans.CodDestino, Trans.Quantidade * -1);
                    }

                    break;
                default:
                    break;
            }
            return true;
        }

        /// <summary>
        /// Dispatching is allowed only from the origin store and only after a permission check that
        /// returns the user's name. That name becomes the dispatcher and locks the field when it is
        /// not empty.
        /// </summary>
        private void tolDespachar_Click(object sender, EventArgs e)
        {
            // Re-enabled first so that a lock left by an earlier dispatch does not stay when no
            // name comes back.
            txtDespac.Enabled = true;
            if (Convert.ToInt32(cmbOrigem.SelectedValue) != Geral.Loja)
            {
                SelroVia._ClassesUtil.Mbox.Show("Só a loja de origem pode realizar esse procedimento!");
                return;
            }

            String NomeUsuario;
            if (SelroVia._ClassesUtil.ConfigPermissao.Validar("FRMTRANSFERENCIA", "DESPACHAR", out NomeUsuario))
            {
                LogSistema.GravaLog("DESPACHARTRANSFER", NomeUsuario, "FRMTRANSFERENCIA", " ", Convert.ToSingle(0));
                tabControl1.SelectedIndex = 0;
                txtDespac.Text = NomeUsuario;
                if (!string.IsNullOrEmpty(txtDespac.Text)) txtDespac.Enabled = false;
                StatusExtra = 1;
                gbExtra.Visible = true;
            }
        }

        /// <summary>
        /// Receiving is allowed only at the destination store and needs the RECEBER permission. The
        /// checked rows may be widened to whole remessas, depending on _ck and _ckc, before the
        /// receive tab opens with StatusExtra 2.
        /// </summary>
        private void tolReceber_Click(object sender, EventArgs e)
        {
            txtConfRec.Enabled = true;
            if (Convert.ToInt32(cmbDestino.SelectedValue) != Geral.Loja)
            {
                SelroVia._ClassesUtil.Mbox.Show("So a loja de destino pode realizar esse procedimento!");
                return;
            }
            String NomeUsuario;
            if (SelroVia._ClassesUtil.ConfigPermissao.Validar("FRMTRANSFERENCIA", "RECEBER", out NomeUsuario))
            {
                LogSistema.GravaLog("RECEBERTRANSFER", NomeUsuario, "FRMTRANSFERENCIA", " ", Convert.ToSingle(0));

                Janus.Windows.GridEX.GridEXRow[] lstRow = dgTransferencias.GetCheckedRows();
                List<Transferencia> conf = lstRow.Select(row => (Transferencia)row.DataRow).ToList();
                List<float> remessas = conf.Select(conf1 => conf1.Remessa).Distinct().ToList();
                // Smallest remessa among the checked rows. If nothing is checked, it is 0.
                float minRemessa = (from o in remessas orderby o select o).ToList().FirstOrDefault();

                if (conf.Count <= 0)
                {
                    SelroVia._ClassesUtil.Mbox.Show("Selecione os produtos para fazer a conferência.");
                }
                else
                {
                    if (_ck)
                    {
                        if (conf.Count <= 0)
                        {
                            SelroVia._ClassesUtil.Mbox.Show("Selecione os produtos para fazer a conferência.");
                        }
                        else
                        {
                            // With checkout on, only one remessa is received at a time. When
                            // several are checked, only the rows of the smallest one stay checked.
                            if (remessas.Count > 1)
                            {
                                float minRem = (from o in remessas orderby o select o).ToList().FirstOrDefault();
                                conf.RemoveAll(o => o.Remessa != minRem);
                                dgTransferencias.UnCheckAllRecords();
                                foreach (var row in dgTransferencias.GetDataRows())
                                {

                                    if (row.Cells["Remessa"].Value.ToFloat() == minRem)
                                    {
                                        row.CheckState = Janus.Windows.GridEX.RowCheckState.Checked;
                                    }
                                }
                            }
                            // Also checks every grid row of that smallest remessa that was left
                            // unchecked, then rebuilds the list from the grid.
                            if (_ckc)
                            {
                                dgTransferencias.UnCheckAllRecords();
                                foreach (var row in dgTransferencias.GetDataRows())
                                {

                                    if (row.Cells["Remessa"].Value.ToFloat() == minRemessa)
                                    {
                                        row.CheckState = Janus.Windows.GridEX.RowCheckState.Checked;
                                    }
                                }

                                lstRow = dgTransferencias.GetCheckedRows();
                                conf = lstRow.Select(row => (Transferencia)row.DataRow).ToList();
                            }
                            FrmCheckOutTransferencia frmpv = new FrmCheckOutTransferencia(conf);
                            frmpv.ShowDialog();
                            // The receive panel opens only if the checkout dialog reports success.
                            if (!frmpv._ok) return;
                            tabControl1.SelectedIndex = 2;
                            txtConfRec.Text = NomeUsuario;
                            if (!string.IsNullOrEmpty(txtConfRec.Text)) txtConfRec.Enabled = false;
                            StatusExtra = 2;
                            gbExtra.Visible = true;


                        }
                    }
                    else
                    {
                        // Without checkout, every grid row whose remessa matches any checked row
                        // is checked. Example: rows checked from remessas 7 and 9 check every row
                        // of 7 and 9.
                        if (_ckc)
                        {
                            int cont = 0;
                            dgTransferencias.UnCheckAllRecords();
                            foreach (var d in remessas)
                            {

                                foreach (var r in dgTransferencias.GetDataRows())
                                {

                                    if (r.Cells["Remessa"].Value.ToFloat() == d)
                                    {
                                        r.CheckState = Janus.Windows.GridEX.RowCheckState.Checked;
                                        cont++;
                                    }
                                }
                            }

                            lstRow = dgTransferencias.GetCheckedRows();
                            conf = lstRow.Select(row => (Transferencia)row.DataRow).ToList();
                            remessas = conf.Select(conf1 => conf1.Remessa).Distinct().ToList();
                            // Builds " 7, 9," and then drops the trailing comma for the message.
                            string s = remessas.Aggregate("", (current, f) => current + $" {f},");
                            string remTx = s.Substring(0, s.Length - 1);

                            if (SelroVia._ClassesUtil.Mbox.Show($"A conferência total de produtos na remessa esta ativo. {Environment.NewLine}Nº da(s) Remessa(s): {remTx}" +
                                                      $" Qtde Produto(s): {conf.Count}.{Environment.NewLine}Deseja prosseguir com o recebimento da transferência?", SelroVia._ClassesUtil.MboxBtn.YesNo, SelroVia._ClassesUtil.MboxImg.Interrogacao) != DialogResult.Yes) return;
                        }
                        tabControl1.SelectedIndex = 2;
                        txtConfRec.Text = NomeUsuario;
                        if (!string.IsNullOrEmpty(txtConfRec.Text)) txtConfRec.Enabled = false;
                        StatusExtra = 2;
                        gbExtra.Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Denying is allowed only from the origin store and needs the NEGAR permission. It uses
        /// the same tab as approve and sets StatusExtra to 4.
        /// </summary>
        private void tolNegar_Click(object sender, EventArgs e)
        {
            txtConfCanc.Enabled = true;
            if (Convert.ToInt32(cmbOrigem.SelectedValue) != Geral.Loja)
            {
                SelroVia._ClassesUtil.Mbox.Show("So a loja de origem pode realizar esse procedimento!");
                return;
            }

            if (SelroVia._ClassesUtil.ConfigPermissao.Validar("FRMTRANSFERENCIA", "NEGAR", out string NomeUsuario))
            {
                LogSistema.GravaLog("NEGARTRANSFER", NomeUsuario, "FRMTRANSFERENCIA", " ", Convert.ToSingle(0));
                tabControl1.SelectedIndex = 1;
                txtConfCanc.Text = NomeUsuario;
                if (!string.IsNullOrEmpty(txtConfCanc.Text)) txtConfCanc.Enabled = false;
                StatusExtra = 4;
                gbExtra.Visible = true;
            }
        }

        private void dgTransferencias_SelectionChanged(object sender, EventArgs e)
        {
            if (dgTransferencias.CurrentRow != null)
            {
                // Rows with a negative index are skipped, so only positioned rows are cast to
                // Transferencia.
                if (dgTransferencias.CurrentRow.RowIndex < 0) return;
                dgHist.DataSource = HistTransf.Buscar(((Transferencia)dgTransferencias.CurrentRow.DataRow).Id);
            }
        }

        private void cmbStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            dgTransferencias.DataSource = Transferencia.Buscar(Convert.ToInt32(cmbOrigem.SelectedValue), Convert.ToInt32(cmbDestino.SelectedValue), cmbStatus.SelectedIndex - 1, btnManual.BackColor == Color.Red ? 0 : 1);
            // The Remessa column shows only for "EM TRANSITO" and "FINALIZADO" (index 3 or 4), the
            // statuses reached after dispatch, which is when a remessa is assigned.
            dgTransferencias.Tables[0].Columns["Remessa"].Visible = cmbStatus.SelectedIndex - 1 > 1;
        }

        private void dgHist_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {
            // Column 1 of the history grid holds the status code.
            e.Row.Cells[1].Text = RetornaDescStatus(Convert.ToInt32(e.Row.Cells[1].Value));
        }

        private void tolPedidos_Click(object sender, EventArgs e)
        {
            printJanus.ImprimirJanus(dgTransferencias, "Transferencias");
        }

        /// <summary>
        /// Right-click uses the same enabling rule as the Ação menu, based on the clicked row's
        /// status: status 3 enables only deny, and status 4 enables nothing. It also checks that
        /// row, because btnConfirma_Click works on checked rows.
        /// </summary>
        private void dgTransferencias_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (dgTransferencias.CurrentRow == null)
                {
                    contextMenuStrip1.Visible = false;
                    return;
                }
                int i = Convert.ToInt32(dgTransferencias.CurrentRow.Cells["Status"].Value);

                for (int ind = 0; ind < 4; ind++)
                    contextMenuStrip1.Items[ind].Enabled = false;

                if (i < 4) contextMenuStrip1.Items[i].Enabled = true;
                if (i < 3) contextMenuStrip1.Items[3].Enabled = true;
                dgTransferencias.CurrentRow.CheckState = Janus.Windows.GridEX.RowCheckState.Checked;
            }
        }

        /// <summary>
        /// Resets the product editor, sets the quantity back to 1 and returns focus to the product
        /// field.
        /// </summary>
        private void LimparProd()
        {
            _produto = null;
            txtProduto.Text = "";
            txtQuantidade.Value = 1;
            txtProduto.Focus();
        }

        /// <summary>
        /// Adds the loaded product as a transfer line, or updates its existing line. A quantity of
        /// 1 adds one unit to the line; a larger quantity replaces it. Example: a line holding 3
        /// becomes 4 after entering 1, and becomes 5 after entering 5.
        /// </summary>
        private void btnOrcamentoIncluir_Click(object sender, EventArgs e)
        {
            if (_produto == null) return;

            int index = lstAdd.FindIndex(i => i.CodProduto == _produto.CodProduto);

            if (_ckptpn)
            {
                var ests = ProdEstoque.Estoque(_produto.CodProduto, Geral.Loja, "");
                // Uses the same quantity rule, so the stock check sees the final line total.
                // Example: stock 4 and a line of 4, then entering 1 gives 5, which is refused.
                var qtdFinal = index < 0 || Convert.ToInt32(txtQuantidade.Value) > 1 ? Convert.ToInt32(txtQuantidade.Value) : lstAdd[index].Quantidade + Convert.ToInt32(txtQuantidade.Value);
                if (ests < qtdFinal)
                {
                    SelroVia._ClassesUtil.Mbox.Show($@"A quantidade de itens selecionados para transferencia é maior que o estoque atual deste produto na loja.{Environment.NewLine}ESTOQUE ATUAL: {ests}");
                    return;
                }
            }
            if (index < 0)
            {
                lstAdd.Add(new Transferencia
                {
                    CodProduto = _produto.CodProduto,
                    DescricaoProduto = _produto.DescricaoProduto,
                    Quantidade = Convert.ToInt32(txtQuantidade.Value),
                    CodOrigem = Convert.ToInt32(cmbOrigem.SelectedValue),
                    CodDestino = Convert.ToInt32(cmbDestino.SelectedValue),
                    Data = DateTime.Now,
                    DataUltMov = DateTime.Now
                });
            }
            else
            {
                Transferencia aux = lstAdd[index];
                if (Convert.ToInt32(txtQuantidade.Value) > 1)
                    aux.Quantidade = Convert.ToInt32(txtQuantidade.Value);
                else
                    aux.Quantidade += Convert.ToInt32(txtQuantidade.Value);
                lstAdd[index] = aux;
            }

            // The grid is unbound and rebound so that it shows changes to the list.
            dgBalanco.DataSource = null;
            dgBalanco.DataSource = lstAdd;

            LimparProd();
        }

        private void btnExcAdd_Click(object sender, EventArgs e)
        {
            // Deletes the current dgBalanco row through the grid.
            dgBalanco.CurrentRow.Delete();
            dgBalanco.Refresh();
            LimparProd();
        }

        private void dgBalanco_CurrentCellChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Discards the pending lines and unlocks the store combos that tolAdd locked.
        /// </summary>
        private void btnCanAdd_Click(object sender, EventArgs e)
        {
            lstAdd = new List<Transferencia>();
            dgBalanco.DataSource = null;
            grpAdd.Visible = false;
            cmbOrigem.Enabled = true;
            cmbDestino.Enabled = true;
            LimparProd();
        }

        private void btnConfAdd_Click(object sender, EventArgs e)
        {
            // Moves the grid's current row to each index in turn so that CurrentRow gives that
            // line.
            for (int i = 0; i < dgBalanco.RowCount; i++)
            {
                dgBalanco.Row = i;
                PrdAt = (Transferencia)dgBalanco.CurrentRow.DataRow;
                // Cost and sale prices come from the origin store's price record at the moment of
                // insertion.
                ProdPreco preco = ProdPreco.Buscar(PrdAt.CodProduto, PrdAt.CodOrigem);
                PrdAt.DataUltMov = DateTime.Now;
                PrdAt.Pcusto = preco.PrecoCusto;
                PrdAt.Pvenda = preco.PrecoVenda;
                Transferencia.Inserir(PrdAt);
            }
            lstAdd = new List<Transferencia>();
            dgBalanco.DataSource = null;
            grpAdd.Visible = false;
            cmbOrigem.Enabled = true;
            cmbDestino.Enabled = true;
            // Sends a notice to the destination store. The text carries the origin code, not its
            // name.
            MensDepart.Gravar(Convert.ToInt32(cmbDestino.SelectedValue), "Existe uma nova transferência para sua empresa, origem loja :" + cmbOrigem.SelectedValue, "Balcao.FrmTransferencia");
            LimparProd();
        }

        /// <summary>
        /// Opens the add panel only when the user has permission, the origin is the user's own
        /// store, and the destination is valid and different from the origin. It locks both combos
        /// so every new line keeps the same pair of stores.
        /// </summary>
        private void tolAdd_Click(object sender, EventArgs e)
        {
            if (!SelroVia._ClassesUtil.ConfigPermissao.Validar("FRMTRANSFERENCIA", "ADICIONAR"))
                return;
            if (Convert.ToInt32(cmbOrigem.SelectedValue) != Geral.Loja)
            {
                SelroVia._ClassesUtil.Mbox.Show("Selecione sua loja como origem!");
                return;
            }
            if (Convert.ToInt32(cmbDestino.SelectedValue) <= 0)
            {
                SelroVia._ClassesUtil.Mbox.Show("Loja de destino inválida!");
                return;
            }
            if (Convert.ToInt32(cmbDestino.SelectedValue) == Convert.ToInt32(cmbOrigem.SelectedValue))
            {
                SelroVia._ClassesUtil.Mbox.Show("A loja de origem e destino não pode ser a mesma.");
                return;
            }
            grpAdd.Visible = true;
            lblDestinoAdd.Text = cmbDestino.Text;
            cmbOrigem.Enabled = false;
            cmbDestino.Enabled = false;
        }

        private void tolRemessa_Click(object sender, EventArgs e)
        {
            grpRemessa.Visible = true;
        }

        private void btnManual_Click(object sender, EventArgs e)
        {
            // The red background marks the chosen mode. The Buscar calls read the background
            // color, so it is the state itself and not just decoration.
            btnManual.BackColor = Color.Red;
            btnManual.ForeColor = Color.White;
            btnAutom.BackColor = Color.White;
            btnAutom.ForeColor = Color.Black;
            // Reloads the list in the new mode through the destination handler.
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
        /// Turns checked rows still awaiting analysis or dispatch into NF-e items. CodNatOper 11
        /// gives CFOP 5152; any other value gives 5102. The handled rows are set to status 4, and
        /// the items go to the single frmNFe instance.
        /// </summary>
        private void GerarNfe(int CodNatOper)
        {
            var NomeUsuario = "";
            if (!SelroVia._ClassesUtil.ConfigPermissao.Validar("FRMTRANSFERENCIA", "EMITIRNOTAOUPREVENDA", out NomeUsuario))
                return;
            LogSistema.GravaLog("EMITIRNOTAOUPREVENDA", NomeUsuario, "FRMTRANSFERENCIA", " Gerou Dados para Nota ", Convert.ToSingle(0));
            List<NFSaidaItens> Itens = new List<NFSaidaItens>();
            EmpresaNf emp = EmpresaNf.GetFindEmpresa(EvveTia.Classes.Geral.Geral.NumeroLoja);
            Janus.Windows.GridEX.GridEXRow[] lstRow = dgTransferencias.GetCheckedRows();
            int sequencia = 0;
            List<ProdNCM> Ncms = ProdNCM.Buscar();
            float VlrIcms = 0f, VlrBase = 0f, Aliq = 0f;
            string CST = string.Empty;
            float ValorUnit = 0;
            foreach (Janus.Windows.GridEX.GridEXRow item in lstRow)
            {
                Transferencia TR = (Transferencia)item.DataRow;
                if (TR.Status >= 2) continue;
                ProdutoGeral p = ProdutoGeral.Buscar(EvveTia.Classes.Geral.Geral.NumeroLoja, TR.CodProduto);
                // Holds the line total, quantity times unit cost rounded to 2 places, despite its
                // name. Example: 3 × 2.50 = 7.50, and at an ICMS rate of 18 the tax is 1.35 on a
                // base of 7.50.
                ValorUnit = (TR.Quantidade * p.BProdPreco.PrecoCusto).RoundFloat(2);
                VlrIcms = p.BProdTributacao.AliquotaIcms > 0 ? (p.BProdTributacao.AliquotaIcms * ValorUnit / 100).RoundFloat(2) : 0;
                VlrBase = p.BProdTributacao.AliquotaIcms > 0 ? ValorUnit : 0;
                Aliq = p.BProdTributacao.AliquotaIcms;

                // Regime 1 gives CST 102, which clears the ICMS base, rate and tax. Otherwise the
                // path uses "00", and the item takes the product's own CST.
                CST = emp.RegimeTrib == 1 ? "102" : "00";

                if (CST == "102")
                {
                    VlrIcms = 0;
                    VlrBase = 0;
                    Aliq = 0;
                }

                if (CST == "00")
                {
                    // Under the "00" path, a product CST of 60 or 40 also clears the ICMS base,
                    // rate and tax.
                    if (p.BProdTributacao.CstIcms.IN("60", "40"))
                    {
                        VlrBase = 0;
                        Aliq = 0;
                        VlrIcms = 0;
                    }
                }

                sequencia++;
                NFSaidaItens notaItem = new NFSaidaItens
                {
                    SeqItem = sequencia,
                    IdItem = sequencia,
                    AliquotaIcms = Aliq,
                    AliquotaIcmsSubstTrib = 0f,
                    CFOP = CodNatOper == 11 ? "5152" : "5102",
                    ChaveNFE = String.Empty,
                    CodEmpresa = 0,
                    CodProduto = TR.CodProduto,
                    CodBarra = p.BProduto.CodBarra,
                    CodNCM = p.BProduto.CodNCM,
                    CEST = p.BProduto.CodCEST,
                    CofinsAliquota = 0f,
                    CofinsBaseCalculo = 0f,
                    CofinsCST = "07",
                    CofinsValor = 0f,
                    CST = CST == "00" ? p.BProdTributacao.CstIcms : "102",
                    DescricaoProduto = p.DescricaoProduto,
                    DescrProdFornec = p.DescricaoProduto,
                    IpiAliquota = 0f,
                    IpiBaseCalculo = 0f,
                    IpiCST = "0",
                    IpiValor = 0f,
                    NumLanc = 0,
                    NumNF = "0",
                    PercRedBCIcms = 0f,
                    PisAliquota = 0f,
                    PisBaseCalculo = 0f,
                    PisCST = "07",
                    PisValor = 0f,
                    Quantidade = Convert.ToSingle(TR.Quantidade),
                    TotalItem = ValorUnit,
                    ValorProd = ValorUnit,
                    ValorBCIcms = VlrBase,
                    ValorBCSubstTrib = 0f,
                    ValorDesconto = 0f,
                    ValorIcms = VlrIcms,
                    ValorIcmsSubstTrib = 0f,
                    ValorOutro = 0f,
                    ValorUnitario = p.BProdPreco.PrecoCusto,
                    PrecoMaximo = p.BProdPreco.PrecoMaximo,
                    MedControlado = p.BProduto.MedControlado
                };
                // A barcode that fails the EAN check after numeric conversion is sent empty.
                if (!notaItem.CodBarra.Trim().ToInt64().ToString().ValidadeCodeEan())
                {
                    notaItem.CodBarra = string.Empty;
                }
                // An NCM that is missing from the registered list is replaced by a fixed code, and
                // an empty CEST gets a fixed default.
                if (Ncms.FindIndex(l => l.CodNCM == notaItem.CodNCM) == -1)
                {
                    notaItem.CodNCM = "30049019";
                }
                if (string.IsNullOrEmpty(notaItem.CEST))
                {
                    notaItem.CEST = "1300100";
                }
                Itens.Add(notaItem);
                // Status 4 also makes later note or pre-sale runs skip these rows.
                TR.Status = 4;
                Transferencia.AlterarStatusLocal(TR);
                Transferencia.AlterarStatusServ(TR);
            }
            // A null instance means the NFe form is not open yet. It is created as a child of this
            // form's MDI parent before it receives the items.
            if (global::Balcao.Notas.frmNFe._instancia == null)
            {
                global::Balcao.Notas.frmNFe.Instancia.MdiParent = MdiParent;
                global::Balcao.Notas.frmNFe.Instancia.Show();
                global::Balcao.Notas.frmNFe.Instancia.SetarItensNota(CodNatOper, Itens);
            }
            else
            {
                global::Balcao.Notas.frmNFe.Instancia.BringToFront();
                global::Balcao.Notas.frmNFe.Instancia.SetarItensNota(CodNatOper, Itens);
            }
        }

        /// <summary>
        /// Nature code 11 selects CFOP 5152 in GerarNfe.
        /// </summary>
        private void transferenciaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GerarNfe(11);
        }

        private void vendaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GerarNfe(1);
        }

        private void btnPesqProduto_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sends checked rows below status 2 to the pre-sale form, each at a fixed liquid value of
        /// 0.01, and sets those rows to status 4.
        /// </summary>
        private void tolPRevenda_Click(object sender, EventArgs e)
        {
            if (!SelroVia._ClassesUtil.ConfigPermissao.Validar("FRMTRANSFERENCIA", "EMITIRNOTAOUPREVENDA", out string NomeUsuario))
                return;
            LogSistema.GravaLog("EMITIRNOTAOUPREVENDA", NomeUsuario, "FRMTRANSFERENCIA", " Gerou Dados para prevenda ", Convert.ToSingle(0));
            List<WSPBM.ProdAutorizacao> prods = new List<WSPBM.ProdAutorizacao> { };
            Janus.Windows.GridEX.GridEXRow[] lstRow = dgTransferencias.GetCheckedRows();
            foreach (Janus.Windows.GridEX.GridEXRow item in lstRow)
            {
                Transferencia TR = (EvveTia.Classes.Geral.Transferencia)item.DataRow;
                ProdutoGeral p = ProdutoGeral.Buscar(EvveTia.Classes.Geral.Geral.NumeroLoja, TR.CodProduto);
                if (TR.Status >= 2) continue;
                WSPBM.ProdAutorizacao prod = new WSPBM.ProdAutorizacao
                {
                    Codigo = p.BProduto.CodProduto.ToString(),
                    Controlado = p.BProduto.MedControlado == "S",
                    Descricao = p.DescricaoProduto,
                    Ean = p.BProduto.CodBarra,
                    PrecoFP = Convert.ToDouble(p.PrecoFP.ToString("0.00")),
                    QuantEmb = p.QuantEmbFP,
                    UN = p.UNFP,
                    Quantidade = TR.Quantidade,
                    ValorBase = 0.01,
                    ValorSubs = 0,
                    Desconto = 0,
                    ValorLiq = 0.01
                };
                // Example: 3 units × 0.01 gives 0.03. The "F" format and the parse back round to
                // the culture's default number of decimals.
                prod.Total = Convert.ToDouble((prod.Quantidade * prod.ValorLiq).ToString("F"));
                prods.Add(prod);
                TR.Status = 4;
                Transferencia.AlterarStatusLocal(TR);
                Transferencia.AlterarStatusServ(TR);
            }
            // The returned form is shown only when it is not null. In either case, the pre-sale
            // form is then read from Geral.TelasAbertas to receive the items.
            Form abertas = Geral.AbrirForm("Balcao.FrmPreVenda");
            if (abertas != null)
            {
                abertas.MdiParent = this.MdiParent;
                abertas.Show();
            }
            ((FrmPreVenda)Geral.TelasAbertas["Balcao.FrmPreVenda"]).DetalharCliAtu();
            ((FrmPreVenda)Geral.TelasAbertas["Balcao.FrmPreVenda"]).AdicionarItensPV(prods);
        }

        private void tolPendencias_Click(object sender, EventArgs e)
        {
            VerificarPendencias(true);
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnConfirmarBuscaRemessa_Click(object sender, EventArgs e)
        {
            // Confirmar reuses the search box's Enter handling.
            txtPesquisaRemessa_KeyPress(txtPesquisaRemessa, new KeyPressEventArgs('\r'));
        }

        private void btnRemessaCancelar_Click(object sender, EventArgs e)
        {
            grpRemessa.Visible = false;
            dgTransferencias.Focus();
        }

        /// <summary>
        /// Esc (27) closes the panel and clears the field. Any key other than Enter then returns,
        /// and Enter searches for the typed remessa.
        /// </summary>
        private void txtPesquisaRemessa_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (Convert.ToInt32(e.KeyChar))
            {
                case 27:
                    grpRemessa.Visible = false;
                    txtPesquisaRemessa.EditValue = 0;
                    dgTransferencias.Focus();
                    break;
                default:
                    break;
            }
            if ('\r' != e.KeyChar)
            {
                return;
            }

            List<Transferencia> lstRem = Transferencia.BuscarRemessa(Convert.ToSingle(txtPesquisaRemessa.EditValue));
            txtPesquisaRemessa.EditValue = 0;
            if (lstRem.Count > 0)
            {
                // Setting the combos and status to "EM TRANSITO" (index 3) raises their reload
                // handlers. DoEvents lets those run before the remessa's own rows replace the grid
                // content.
                cmbDestino.SelectedValue = lstRem[0].CodDestino.ToString();
                cmbOrigem.SelectedValue = lstRem[0].CodOrigem.ToString();
                cmbStatus.SelectedIndex = 3;
                Application.DoEvents();
                dgTransferencias.DataSource = lstRem;
            }
            else
            {
                SelroVia._ClassesUtil.Mbox.Show("Remessa não encontrada!");
            }

            grpRemessa.Visible = false;
        }

        /// <summary>
        /// Puts the picked product's code in the field and runs the Enter path to load it.
        /// </summary>
        private void txtProduto_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            frmPesquisaProduto formProd = new frmPesquisaProduto() { Origem = 1 };
            formProd.ShowDialog();
            if (formProd.Retorno?.CodProduto > 0)
            {
                txtProduto.EditValue = formProd.Retorno.CodProduto.ToString();
                txtProduto_KeyPress(txtProduto, new KeyPressEventArgs('\r'));
            }
        }

        /// <summary>
        /// On Enter, resolves the typed text to a product, opening the search dialog when the text
        /// does not match. Controlled products are refused. A found product is added at once with
        /// quantity 1, so each Enter adds a single unit. Any exception is swallowed without a
        /// message.
        /// </summary>
        private void txtProduto_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Enter) return;
            try
            {
                // Returns only for null or empty text; text made only of whitespace still goes on
                // to the lookup.
                if (string.IsNullOrEmpty(txtProduto.Text) && string.IsNullOrWhiteSpace(txtProduto.Text))
                    return;
                _produto = Produto.RetornaBuscaProduto(txtProduto.Text);
                if (_produto == null)
                {
                    frmPesquisaProduto formProd = new frmPesquisaProduto() { Origem = 1, _descricaoProduto = txtProduto.EditValue.ToString() };
                    formProd.ShowDialog();
                    if (!(formProd.Retorno?.CodProduto > 0)) return;
                    _produto = Produto.RetornaBuscaProduto(formProd.Retorno.CodProduto.ToString());
                }
                if (_produto == null)
                {
                    SelroVia._ClassesUtil.Mbox.Show("Produto não encontrado.");
                    txtProduto.EditValue = null;
                    return;
                }
                if (_produto.MedControlado == "S")
                {
                    SelroVia._ClassesUtil.Mbox.Show("Produtos controlados não podem ser transferidos.");
                    txtProduto.EditValue = null;
                    _produto = null;
                    return;
                }
                // Replaces the typed code with a readable code, description and barcode string.
                txtProduto.EditValue = $"{_produto.CodProduto} - {_produto.DescricaoProduto} - {_produto.CodBarra}";
                txtQuantidade.Focus();
                txtQuantidade.Value = 1;
                btnOrcamentoIncluir_Click(btnOrcamentoIncluir, null);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Loads a pending line back into the editor with its quantity, without adding it.
        /// Confirming with a quantity above 1 then replaces the line's quantity. Example: a line of
        /// 3 is loaded as 3; changing that to 6 and including gives 6.
        /// </summary>
        private void dgBalanco_DoubleClick(object sender, EventArgs e)
        {
            if (dgBalanco.RowCount <= 0) return;
            PrdAt = (Transferencia)dgBalanco.CurrentRow.DataRow;
            if (PrdAt == null) return;

            try
            {
                _produto = Produto.RetornaBuscaProduto(PrdAt.CodProduto.ToString());
                if (_produto == null)
                {
                    frmPesquisaProduto formProd = new frmPesquisaProduto() { Origem = 1, _descricaoProduto = txtProduto.EditValue.ToString() };
                    formProd.ShowDialog();
                    if (!(formProd.Retorno?.CodProduto > 0)) return;
                    _produto = Produto.RetornaBuscaProduto(formProd.Retorno.CodProduto.ToString());
                }
                if (_produto == null)
                {
                    SelroVia._ClassesUtil.Mbox.Show("Produto não encontrado.");
                    txtProduto.EditValue = null;
                    return;
                }
                if (_produto.MedControlado == "S")
                {
                    SelroVia._ClassesUtil.Mbox.Show("Produtos controlados não podem ser transferidos.");
                    txtProduto.EditValue = null;
                    _produto = null;
                    return;
                }
                txtProduto.EditValue = $"{_produto.CodProduto} - {_produto.DescricaoProduto} - {_produto.CodBarra}";
                txtQuantidade.Focus();
                // Quantity comes from the line, unlike the Enter path, which resets it to 1 and
                // adds at once.
                txtQuantidade.Value = PrdAt.Quantidade;
            }
            catch
            {
            }
        }

        private void dgBalanco_CreateMultipleValueItem(object sender, Janus.Windows.GridEX.CreateMultipleValueItemEventArgs e)
        {

        }
    }
}
