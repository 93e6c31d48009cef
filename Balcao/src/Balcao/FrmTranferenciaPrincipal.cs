/*
 * Lists the current store's transfers in a read-only grid and opens FrmAdicionarProdutosTransf,
 * either to build a new transfer or to check the focused one. The constructor lays out the
 * controls, binds the destination lookup, wires the three buttons and loads the grid. Both dialog
 * paths call Carregar after the dialog closes, so changes made there appear in the list.
 * Configuration flags are compared with the string "1" and passed to the dialog as booleans.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Balcao.Balcao._Transferencia;
using DalviZa.Util;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using EvveTia.Classes._Transferencia;
using EvveTia.Classes.Geral;
using Newtonsoft.Json;
using SelroVia._ClassesUtil;

namespace Balcao.Balcao
{
    /// <summary>
    /// Transferências entre lojas do modelo com conferência (Transf): lista as da loja, cria uma nova
    /// para a loja de destino escolhida (FrmAdicionarProdutosTransf, retomando o rascunho
    /// UltimaTransf.json) e confere a selecionada: no despache pela loja de origem, no recebimento
    /// pela de destino. As opções vêm da configuração geral (W_CHECKOUT_TRANSF_BLOQ_PROD_NEG,
    /// W_CHECKOUT_TRANSF_DESPACHE, W_CHECKIN_TRANSF, W_CHECKIN_TRANSF_EDITAVEL).
    /// </summary>
    public class FrmTranferenciaPrincipal : XtraForm
    {
        private readonly LookUpEdit lkeLojaDestino = new LookUpEdit { Left = 110, Top = 10, Width = 300 };
        private readonly SimpleButton btnNova = new SimpleButton { Text = "NOVA TRANSFERÊNCIA", Left = 420, Top = 8, Width = 160 };
        private readonly SimpleButton btnConferir = new SimpleButton { Text = "CONFERIR", Left = 590, Top = 8, Width = 120 };
        private readonly SimpleButton btnAtualizar = new SimpleButton { Text = "ATUALIZAR", Left = 720, Top = 8, Width = 120 };
        private readonly GridControl dgcTransf = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView dgvTransf = new GridView();

        public FrmTranferenciaPrincipal()
        {
            Text = "TRANSFERÊNCIAS";
            ClientSize = new System.Drawing.Size(900, 500);
            var pnTopo = new PanelControl { Dock = DockStyle.Top, Height = 42 };
            pnTopo.Controls.AddRange(new Control[] { new LabelControl { Text = "Loja de destino", Left = 10, Top = 13 }, lkeLojaDestino, btnNova, btnConferir, btnAtualizar });
            dgcTransf.MainView = dgvTransf;
            dgvTransf.GridControl = dgcTransf;
            dgvTransf.OptionsBehavior.Editable = false;
            // Each row pairs a Transf property name with its caption, and the loop uses the row
            // index as VisibleIndex, so the order here is the column order on screen.
            string[,] colunas = { { "CodTransf", "CÓDIGO" }, { "CodLojaOrigem", "LOJA ORIGEM" }, { "CodLojaDestino", "LOJA DESTINO" }, { "Status", "SITUAÇÃO" }, { "DataCriacao", "CRIADA EM" } };
            for (int i = 0; i < colunas.GetLength(0); i++)
                dgvTransf.Columns.Add(new GridColumn { FieldName = colunas[i, 0], Caption = colunas[i, 1], Visible = true, VisibleIndex = i });
            Controls.Add(dgcTransf);
            Controls.Add(pnTopo);

            // The current store (Geral.Loja) is filtered out, so it cannot be picked as the
            // destination; the lookup's value is the chosen CodEmpresa.
            lkeLojaDestino.Properties.DataSource = EmpresaNf.Buscar().Where(o => o.CodEmpresa != Geral.Loja).ToList();
            lkeLojaDestino.Properties.DisplayMember = "EmpresaFull";
            lkeLojaDestino.Properties.ValueMember = "CodEmpresa";
            btnNova.Click += (s, e) => NovaTransferencia();
            btnConferir.Click += (s, e) => ConferirTransferencia();
            btnAtualizar.Click += (s, e) => Carregar();
            Carregar();
        }

        private void Carregar()
        {
            // The grid source is replaced with what Transf.Buscar returns for the current store,
            // and RefreshDataSource redraws it.
            dgcTransf.DataSource = Transf.Buscar(Geral.Loja);
            dgcTransf.RefreshDataSource();
        }

        private void NovaTransferencia()
        {
            // A draft takes priority: if the file exists and the user answers Yes, the draft's own
            // CodLojaDestino is used and the lookup is ignored. Answering No with no destination
            // chosen only shows a warning and leaves the draft file in place.
            Transf transf;
            // The add screen rewrites this draft after each product and deletes it once saved.
            if (File.Exists(Transf.ArquivoUltimaTransf) && Mbox.Show("Existe uma transferência não finalizada.\n\nDeseja continuar a transferência?", MboxBtn.YesNo) == DialogResult.Yes)
                transf = JsonConvert.DeserializeObject<Transf>(File.ReadAllText(Transf.ArquivoUltimaTransf));
            else if (lkeLojaDestino.EditValue == null)
            {
                Mbox.Show("Informe a loja de destino.");
                return;
            }
            else
                transf = new Transf { CodLojaOrigem = Geral.Loja, CodLojaDestino = Convert.ToInt32(lkeLojaDestino.EditValue), Status = eStatusTransfProduto.ConferenciaPendente };

            // Creation passes four flags in the order BLOQ_PROD_NEG, CHECKIN, DESPACHE, EDITAVEL,
            // while the checking path passes CHECKIN, EDITAVEL and a literal true.
            using (var frm = new FrmAdicionarProdutosTransf(transf, EmpresaNf.GetFindEmpresa(transf.CodLojaDestino), ConfiguracaoGeral.W_CHECKOUT_TRANSF_BLOQ_PROD_NEG == "1",
                ConfiguracaoGeral.W_CHECKIN_TRANSF == "1", ConfiguracaoGeral.W_CHECKOUT_TRANSF_DESPACHE == "1", ConfiguracaoGeral.W_CHECKIN_TRANSF_EDITAVEL == "1"))
                frm.ShowDialog(this);
            Carregar();
        }

        private void ConferirTransferencia()
        {
            // Returns silently when no row is focused or the focused row is not a Transf, for
            // example on an empty grid.
            if (!(dgvTransf.GetRow(dgvTransf.FocusedRowHandle) is Transf transf))
                return;

            // The origin checks a pending transfer when it is dispatched; the destination checks it
            // when it arrives.
            bool despache = transf.CodLojaOrigem == Geral.Loja;
            // Statuses are compared by enum order. The origin may check only ConferenciaPendente,
            // while any other store accepts every status below Conferido; for example, a Conferido
            // transfer is refused for both stores.
            if (despache ? transf.Status != eStatusTransfProduto.ConferenciaPendente : transf.Status >= eStatusTransfProduto.Conferido)
            {
                Mbox.Show("A transferência não está aguardando conferência desta loja.");
                return;
            }

            // The company passed is the other side of the transfer: the destination when
            // dispatching, the origin when receiving. _conferenciaDespache tells the dialog which
            // check it is doing.
            using (var frm = new FrmAdicionarProdutosTransf(transf, EmpresaNf.GetFindEmpresa(despache ? transf.CodLojaDestino : transf.CodLojaOrigem),
                ConfiguracaoGeral.W_CHECKIN_TRANSF == "1", ConfiguracaoGeral.W_CHECKIN_TRANSF_EDITAVEL == "1", true) { _conferenciaDespache = despache })
                frm.ShowDialog(this);
            Carregar();
        }
    }
}
