/*
 * Records and edits prescriptions (receitas) for controlled products: header data, prescriber,
 * buyer or patient, and a list of product movements. The receita being edited lives in _recAtu and
 * its items in _prodRec; Geral.ReceitasPv holds the receitas opened or saved during the session,
 * and Mover steps through it. A product code entered in txtCodProduto_KeyPress loads the product,
 * its lots and its receita type, and btnAddItem_Click validates the lot and quantity before adding
 * or updating an item. Saving runs CarregarReceita to check the fields and fill _recAtu, stores
 * the receita through Geral.WsSn, then stores each movement under the id it returned, so the
 * receita must be saved before its movements.
 */
using EvveTia;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Produtos;
using EvveTia.Classes.Sngpc;
using EvveTia.Forms;
using SelroVia._ClassesUtil;
using SelroVia._FormsUtil;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Text;
using DevExpress.XtraEditors;
using Balcao.WsSngpc;
using DevExpress.XtraEditors.Controls;
using ConfigPermissao = SelroVia._ClassesUtil.ConfigPermissao;
using FrmConsultaSql = EvveTia.FrmConsultaSql;
using Gerenciador = EvveTia.Classes.AcessoDados.Gerenciador;
using Produto = Balcao.WsSngpc.Produto;

namespace Balcao.SNGPC
{
    public partial class FrmCadastroReceita : DevExpress.XtraEditors.XtraForm
    {
        #region 01 INSTÂNCIA E OBJETOS

        /// <summary>
        /// A single shared instance: the form last loaded, or one created on first use of Instancia.
        /// </summary>
        public static FrmCadastroReceita _instancia;

        /// <summary>
        /// Returns the shared form, creating it on first use. FrmCadastroReceita_Load also sets
        /// _instancia to whichever instance loads, so a form created elsewhere with new becomes the
        /// one returned here from then on.
        /// </summary>
        public static FrmCadastroReceita Instancia
        {
            get
            {
                if (_instancia != null)
                    return _instancia;
                else
                {
                    _instancia = new FrmCadastroReceita();
                    return _instancia;
                }
            }
        }

        public int _idVendedor = 0;//Usado nas receitas informadas na venda.
        /// <summary>
        /// Control number of a receita to open when the form loads. The Load handler reads it once
        /// and then sets it back to 0, so it affects a single load only.
        /// </summary>
        public int _origem = 0;
        FrmReceitas _tela = new FrmReceitas();
        /// <summary>
        /// Prescriber converted from the last selection in loeNomePrescritor.
        /// </summary>
        Prescritor _prescritor;
        /// <summary>
        /// Buyer most recently chosen in loeNomeComprador or set by DistribuirComprador;
        /// CarregarReceita compares it with the receita's stored buyer and may copy it over.
        /// </summary>
        Comprador _comprador;
        /// <summary>
        /// Prescriber from the last lookup selection; CarregarReceita refuses to save while it is
        /// null.
        /// </summary>
        Prescritor _prescAtual = new Prescritor();
        /// <summary>
        /// Buyer last shown or chosen; CarregarReceita treats an Id of 0 here as a receita that has
        /// no stored buyer yet.
        /// </summary>
        Comprador _compAtual = new Comprador();
        /// <summary>
        /// Receita being edited; filled from the controls by CarregarReceita and from the service
        /// by txtControle_KeyPress and Mover.
        /// </summary>
        Receitas _recAtu = new Receitas();
        /// <summary>
        /// Index in _prodRec of the item opened by a grid double-click, or -1 when the entry fields
        /// hold a new item; btnAddItem_Click updates that index directly instead of searching.
        /// </summary>
        int _indAtual = -1;
        /// <summary>
        /// Position in Geral.ReceitasPv last shown by Mover; -1 before any move, so the first
        /// forward move shows index 0.
        /// </summary>
        int _posAtual = -1;
        /// <summary>
        /// Receita type of the products already entered, 0 when none; each further product and the
        /// receita type chosen at save time must match it.
        /// </summary>
        int _tipoRecProd = 0;
        /// <summary>
        /// Set once a product of type 5 is entered; saving then requires the patient's name.
        /// </summary>
        bool _pacObriga = false;
        /// <summary>
        /// Set once a product of a type below 5 is entered; saving then requires a buyer.
        /// </summary>
        bool _comObriga = false;
        /// <summary>
        /// True while txtCodProduto_KeyPress re-enters itself with a code translated from a
        /// barcode, so the translated code is not translated again.
        /// </summary>
        bool _evitaLup = false;
        /// <summary>
        /// Read in Load from the W_OCULTALOTECONTROLADO configuration ("1" means true); together
        /// with _ocultaLoteA it decides when the lot lookup is shown instead of the free-text lot
        /// box.
        /// </summary>
        bool _ocultaLote = false;
        /// <summary>
        /// Read in Load from W_OCULTALOTEANTM ("1" means true); see _ocultaLote.
        /// </summary>
        bool _ocultaLoteA = false;
        /// <summary>
        /// True after a grid row is opened by double-click; Enter in the quantity box then shows a
        /// message instead of adding the item.
        /// </summary>
        bool _testeExclusao = false;
        /// <summary>
        /// Items of the current receita, bound to the grid. New and changed items reach the service
        /// only when the receita is saved, while removing an item that already has an Id deletes it
        /// from the service at once.
        /// </summary>
        List<Movimentacoes> _prodRec = new List<Movimentacoes>();
        /// <summary>
        /// Lots of the current product as returned by the service, plus an "Outro" entry;
        /// btnAddItem_Click checks the chosen lot against this list.
        /// </summary>
        List<Lote> _lotes = new List<Lote>();

        #endregion 01 INSTÂNCIA E OBJETOS

        #region 02 FORM

        public FrmCadastroReceita()
        {
            InitializeComponent();
            this.Icon = Properties.Resources.Beltavik_BALCAO_Azul;
        }

        #endregion 02 FORM

        #region 03 EVENTOS BUTTONS

        private void BtnNovaReceita_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Limpar();
        }

        private void btnSalvarReceita_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The grid is bound to _prodRec, so its row count tells whether the receita has any
            // items.
            if (dgvProdutos.RowCount > 0 == false)
            {
                Mbox.Show("NÃO É POSSIVEL GRAVAR UMA RECEITA SEM PRODUTOS.");
                return;
            }

            // CarregarReceita shows its own message before returning false, so nothing more is
            // shown here.
            if (!CarregarReceita()) return;

            // The receita is stored first because the id returned here becomes the document number
            // of each movement below; the seller in _idVendedor is stored against the same id.
            long wIdRet = Geral.WsSn.GravaReceita(Geral.Loja, _recAtu);
            EvveTia.Classes.Sngpc.Receita re = new EvveTia.Classes.Sngpc.Receita() { IdReceita = wIdRet.ToInt32(), IdVendedor = _idVendedor};
            SobreReceitasSngpc.GravarVendedorReceita(re);

            // Keeping the new id lets GravaReceitaMem replace the session entry when it exists and
            // append it when it does not.
            _recAtu.Id = wIdRet;

            Movimentacoes mov;
            List<Movimentacoes> movi = _prodRec;
            string mens = string.Empty;

            for (int i = 0; i < movi.Count; i++)
            {
                mov = movi[i];
                // Only movements with no document number receive the new id; movements loaded from
                // the service keep the number they already have.
                if (string.IsNullOrEmpty(movi[i].NumDocumento))
                {
                    mov = movi[i];
                    mov.NumDocumento = wIdRet.ToString();
                }

                // Each movement takes the cadastro date whenever that box has text, replacing the
                // date set when the item was added.
                if (!string.IsNullOrEmpty(dtpDataCadastroReceita.Text)) mov.Data = dtpDataCadastroReceita.DateTime;

                movi[i] = mov;
                // Movements are stored one at a time; the first failure shows the service message
                // and stops, so earlier movements stay stored while the form keeps its data and
                // the session list is not updated.
                if (!Geral.WsSn.GravaMovimentacao(Geral.Loja, movi[i], ref mens))
                {
                    Mbox.Show(mens.ToUpper());
                    return;
                }
            }
            // Only after every movement is stored does the session list get the receita, the
            // control number get shown and the form get cleared.
            GravaReceitaMem();
            Mbox.Show("Controle receita : ".ToUpper() + wIdRet.ToString(), MboxBtn.Ok, MboxImg.Informacao);
            Limpar();
        }

        private void btnExcluirReceita_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string mens = "";

            // Needs the RECEITAS/EXCLUIR permission; when it is refused nothing is deleted. AUTOR
            // is the name written to the log below.
            if (ConfigPermissao.Validar("RECEITAS", "EXCLUIR", out string AUTOR))
            {

            }
            else
            {
                return;
            }
            // The log entry is written before the service call, with the receita number converted
            // to a float.
            EvveTia.LogSistema.GravaLog("EXCLVENDA", AUTOR, "FrmReceitas", "", Convert.ToSingle(_recAtu.Numero));


            // The receita is deleted before its movements; a failure at any step shows the service
            // message and stops, leaving the session list and the form as they were.
            if (!Geral.WsSn.ExcluirReceita(Geral.Loja, _recAtu, ref mens))
            {
                Mbox.Show(mens.ToUpper(), MboxBtn.Ok, MboxImg.Erro);
                return;
            }

            List<Movimentacoes> movi = _prodRec;

            foreach (Movimentacoes item in movi)
            {
                // Only movements with an Id exist on the service; items added since the last save
                // are only in memory.
                if (item.Id > 0)
                {
                    if (!Geral.WsSn.ExcluirMovimentacao(Geral.Loja, item, ref mens))
                    {
                        Mbox.Show(mens.ToUpper(), MboxBtn.Ok, MboxImg.Erro);
                        return;
                    }
                }
            }

            // Removes the receita from the session list by Id, then resets the form to a blank
            // receita.
            ExcluiReceitaMem();
            Limpar();
        }

        private void btnProxima_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Steps forward in Geral.ReceitasPv; at the last entry the position stays and that
            // receita is reloaded.
            Mover(1);
        }

        private void btnPesquisar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            FrmConsultaSql _FrmConsultaSql = new FrmConsultaSql();
            // The search dialog lists the receitas from the service and shows their "Nome" field;
            // Retorno stays null when nothing is picked.
            _FrmConsultaSql._DataSource = Geral.WsSn.ListaReceitas(Geral.Loja);
            _FrmConsultaSql.SourceMember = "Nome";

            _FrmConsultaSql.ShowDialog();

            if (_FrmConsultaSql.Retorno == null)
                return;


            // The picked key goes into the control box and Enter is simulated, so the same load
            // path as manual typing runs, including its permission check.
            txtControle.Text = Convert.ToString(_FrmConsultaSql.Retorno);
            txtControle_KeyPress(txtControle, new KeyPressEventArgs((char)Keys.Enter));


        }

        public void btnSair_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Closing raises FormClosing, whose handler calls Fechar to close the registration
            // controls and clear the form.
            Close();


        }

        #endregion 03 EVENTOS BUTTONS

        #region 04 FUNÇÕES

        /// <summary>
        /// Opens a receita by control number through the same path as typing it and pressing Enter;
        /// any exception on the way, including a service failure, is shown as a message instead of
        /// propagating.
        /// </summary>
        public void CarregarReceitaPorFora(int controleReceita)
        {
            try
            {
                txtControle.EditValue = controleReceita;
                txtControle_KeyPress(txtControle, new KeyPressEventArgs((char)Keys.Enter));
            }
            catch (Exception erro)
            {
                Mbox.Show("NÃO FOI POSSIVEL EFETUAR A CONSULTA DA RECEITA: " + erro.Message);
            }

        }

        /// <summary>
        /// A new receita with a pre-sale item's product, looked up by its code, and its quantity; the
        /// user picks the lot and adds it.
        /// </summary>
        public void CarregarProdutoPreVenda(string codigo, int quantidade)
        {
            Limpar();
            txtCodProduto.Text = codigo;
            // The simulated Enter loads description, lots and receita type; the quantity is set
            // afterwards because the lookup leaves the quantity box as Limpar left it.
            txtCodProduto_KeyPress(txtCodProduto, new KeyPressEventArgs((char)Keys.Enter));
            txtQuantidade.Text = quantidade.ToString();
        }

        private void ExcluiReceitaMem()
        {
            Geral.ReceitasPv.RemoveAll(i => i.Id == _recAtu.Id);
        }

        /// <summary>
        /// Direction 0 moves back and 1 moves forward, clamped to the list; other values reload the
        /// current position. For example, with three receitas and _posAtual at 2, Mover(1) keeps 2
        /// and reloads that receita.
        /// </summary>
        private void Mover(int direcao)
        {

            switch (direcao)
            {
                case 0:
                    if (_posAtual > 0)
                    {
                        _posAtual--;
                    }
                    break;
                case 1:
                    if (_posAtual < Geral.ReceitasPv.Count - 1)
                    {
                        _posAtual++;
                    }
                    break;
            }

            // An empty session list leaves _posAtual at -1, so nothing is loaded.
            if (_posAtual < 0)
                return;

            try
            {
                _recAtu = Geral.ReceitasPv[_posAtual];
                // Movements are fetched from the service on every move instead of being kept with
                // the receita.
                _prodRec = Geral.WsSn.BuscarMovimento(Geral.Loja, Convert.ToInt32(_recAtu.Id)).ToList();
                DescarregarRec();
            }
            catch
            {
                // Any failure, either in reading the list position or in the service calls, ends
                // here with a single message.
                Mbox.Show("Não foi possivel carregar a receita, a mesma pode ter sido excluida!".ToUpper());
            }

        }

        /// <summary>
        /// Maps the lookup's prescriber row to the service's Prescritor, turning IdPresc into an
        /// int.
        /// </summary>
        private Prescritor ConvertePrescritor(EvveTia.Classes.Geral.Prescritores p)
        {
            Prescritor prec = new Prescritor()
                {
                    Uf = p.UfPresc,
                    Conselho = p.ConselhoPresc,
                    Id = p.IdPresc.ToInt32(),
                    Nome = p.NomePresc,
                    Registro = p.RegistroPresc
                };
            return prec;
        }

        /// <summary>
        /// Reverse mapping of ConvertePrescritor, used to feed DescarregaPres from a service
        /// Prescritor.
        /// </summary>
        private EvveTia.Classes.Geral.Prescritores ConvertePrescritores(Prescritor p)
        {
            EvveTia.Classes.Geral.Prescritores prec = new EvveTia.Classes.Geral.Prescritores()
            {
                ConselhoPresc = p.Conselho,
                IdPresc = p.Id,
                NomePresc = p.Nome,
                RegistroPresc = p.Registro,
                UfPresc = p.Uf,
            };
            return prec;
        }

        /// <summary>
        /// True when the receita's stored buyer and _comprador have the same Id and the same
        /// document number; the non-short-circuit &amp; evaluates both comparisons.
        /// </summary>
        private bool VerificaComprador()
        {
            return (_recAtu.Comprador.Id == _comprador.Id & _recAtu.Comprador.NumDoc == _comprador.NumDoc);
        }

        /// <summary>
        /// Builds the buyer from the current controls. With no row selected, GetColumnValue yields
        /// no value and Convert gives Id 0, which CarregarReceita then rejects.
        /// </summary>
        private void CarregarComprador()
        {
            Comprador comprador = new Comprador()
                {
                    Id = Convert.ToInt32(loeNomeComprador.GetColumnValue("Id")),
                    Nome = loeNomeComprador.Text,
                    NumDoc = txtNumeroDocumentoComprador.Text,
                    OrgaoDoc = Convert.ToString(loeOrgaoExpeditorComprador.GetColumnValue("CodEnum")),
                    TipoDoc = Convert.ToByte(loeTipoDocumentoComprador.GetColumnValue("CodEnum")),
                    UfDoc = loeUfDocumentoComprador.Text
                };

            _recAtu.Comprador = comprador;
        }

        /// <summary>
        /// Builds the prescriber from the controls and gives up, leaving _recAtu untouched, when
        /// the Id is not positive or the name, registration or UF is empty; only a complete
        /// prescriber is put into _recAtu.
        /// </summary>
        private bool CarregarPrescritor()
        {
            Prescritor prescritor = new Prescritor()
                {
                    Nome = loeNomePrescritor.Text,
                    Registro = txtNumeroCrm.Text,
                    Conselho = loeConselho.GetColumnValue("CodEnum").ToString(),
                    Uf = loeUfPrescritor.Text,
                    Id = Convert.ToInt32(loeNomePrescritor.GetColumnValue("Id"))
                };

            if (prescritor.Id <= 0)
            {
                return false;
            }
            if (string.IsNullOrEmpty(prescritor.Nome))
            {
                return false;
            }
            if (string.IsNullOrEmpty(prescritor.Registro))
            {
                return false;
            }
            if (string.IsNullOrEmpty(prescritor.Uf))
            {
                return false;
            }
            _recAtu.Prescrit = prescritor;
            return true;
        }

        /// <summary>
        /// Copies the header, buyer and patient from the controls into _recAtu and checks them;
        /// each check that fails shows a message and returns false.
        /// </summary>
        private bool CarregarReceita()
        {
            Receitas r = _recAtu;

            // Prefixing "0" lets an empty box convert: "" becomes "0" and gives 0, while "123"
            // becomes "0123" and gives 123.
            r.Numero = Convert.ToInt64("0" + txtNumeroReceita.Text);
            r.Tipo = Convert.ToByte(loeTipoReceita.GetColumnValue("CodEnum"));

            // The chosen receita type must equal the type of the products already entered; with no
            // products _tipoRecProd is 0 and every type fails.
            if (_tipoRecProd != r.Tipo)
            {
                Mbox.Show("Tipo de receita inválida".ToUpper());
                return false;
            }

            // Types 2, 3 and 4 need a positive number; for a receita not yet stored (Id 0 or less)
            // the service also checks that type and number with ValidarReceita.
            if (r.Tipo > 1 & r.Tipo < 5)
            {
                if (Convert.ToInt32("0" + txtNumeroReceita.Text) <= 0)
                {
                    Mbox.Show("Número da receita é obrigatório para esse tipo!".ToUpper());
                    return false;
                }

                String men = String.Empty;

                if (r.Id <= 0)
                {
                    if (!Geral.WsSn.ValidarReceita(Geral.Loja, r.Tipo, Convert.ToInt32("0" + txtNumeroReceita.Text), ref men))
                    {
                        Mbox.Show(men.ToUpper());
                        return false;
                    }
                }
            }

            // Numbers longer than ten characters are rejected.
            if (txtNumeroReceita.Text.Length > 10)
            {
                Mbox.Show("Número da receita inválido!".ToUpper());
                return false;
            }

            // The date counts as missing when nothing is left after LimparCaracteres.
            if (string.IsNullOrEmpty(Geral.LimparCaracteres(dtpDataEmissaoReceita.Text)))
            {
                Mbox.Show("Data da receita inválida!".ToUpper());
                return false;
            }

            r.Data = dtpDataEmissaoReceita.DateTime;

            // The prescription date must lie within six months either side of now, must not be in
            // the future and must not be after the cadastro date.
            if (r.Data > DateTime.Now.AddMonths(6) | r.Data < DateTime.Now.AddMonths(-6))
            {
                Mbox.Show("Data da receita inválida!".ToUpper());
                return false;
            }


            if (r.Data > DateTime.Now)
            {
                Mbox.Show("Data da receita inválida!".ToUpper());
                return false;
            }

            if (r.Data > dtpDataCadastroReceita.DateTime)
            {
                Mbox.Show("Data da receita inválida!".ToUpper());
                return false;
            }

            // Example: cadastro today and prescription dated twelve days ago fails for type 5 (12
            // > 10) but passes for a type below 5 (12 ≤ 30).
            if (r.Tipo == 5 & (dtpDataCadastroReceita.DateTime - r.Data).TotalDays > 10)
            {
                Mbox.Show("Receita de Antibiótico válida somente por 10 dias!".ToUpper());
                return false;
            }

            if (r.Tipo < 5 & (dtpDataCadastroReceita.DateTime - r.Data).TotalDays > 30)
            {
                Mbox.Show("Receita de Controle Especial válida somente por 30 dias!".ToUpper());
                return false;
            }

            // Only types below 5 carry a buyer; for other types the buyer is removed from the
            // receita.
            if (r.Tipo < 5)
            {
                #region Verifica Cadastro de Comprador

                if (_recAtu.Comprador == null)
                {
                    #region quando recAtu . comprador não contem dados(está vazio)
                    // No buyer yet on the receita, so it is built from the controls.
                    CarregarComprador();
                    #endregion
                }
                else
                {
                    #region Se o ultimo Comprador carregado está em branco e o id de comprador está em branco 
                    // When the last shown buyer has Id 0 and the lookup is empty or 0 (a null
                    // EditValue becomes "0"), the buyer is rebuilt from the controls instead of
                    // being compared.
                    if (_compAtual.Id == Convert.ToInt32(loeNomeComprador.EditValue?.ToString() ?? "0") & _compAtual.Id == 0)
                    {
                        CarregarComprador();
                    }
                    else if (!VerificaComprador())
                    {
                        // The buyer differs from the one stored on the receita; saving continues
                        // with _comprador only if the user agrees.
                        if (Mbox.Show("houve auterações no comprador da receita deseja salvar com estas modificaçoes?".ToUpper(), MboxBtn.YesNo, MboxImg.Pergunta) == DialogResult.Yes)
                        {
                            r.Comprador = _comprador;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    #endregion 
                }

                if (r.Comprador.Id <= 0)
                {
                    Mbox.Show("Comprador não gravado, tente gravar novamente!".ToUpper());
                    // Clearing the buyer sends the next save attempt through the branch that
                    // rebuilds it from the controls.
                    _recAtu.Comprador = null;
                    return false;
                }

                if (string.IsNullOrEmpty(r.Comprador.Nome.Trim()))
                {
                    Mbox.Show("Preencha o nome do documento do comprador".ToUpper());
                    return false;
                }

                if (string.IsNullOrEmpty(r.Comprador.NumDoc.Trim()))
                {
                    Mbox.Show("Preencha o número do documento do comprador".ToUpper());
                    return false;
                }

                #endregion
            }
            else
            {
                _recAtu.Comprador = null;
            }

            // _recAtu.Prescrit is filled by DescarregaPres whenever a prescriber is shown;
            // _prescAtual by the prescriber lookup.
            if (_recAtu.Prescrit == null || _prescAtual == null)
            {
                Mbox.Show("PRESCRITOR COM DADOS INCONSISTENTES. SELECIONE UM PRESCRITOR OU CADASTRE UM SE " +
                "NECESSARIO PARA DAR PROCEGUIMENTO A GRAVAÇÃO DA RECEITA.".ToUpper());
                return false;
            }

            #region Verifica Paciente
            if (_recAtu.Paciente == null)
                _recAtu.Paciente = new Paciente();

            r.Paciente.Nome = txtNomePaciente.Text;
            r.Paciente.Idade = Convert.ToInt32("0" + txtIdade.Text);
            // With no selection these conversions give 0, which the next checks replace with 1.
            r.Paciente.Sexo = Convert.ToByte(loeTipoSexo.GetColumnValue("CodEnum"));
            r.Paciente.TipoIdade = Convert.ToByte(loeTipoIdade.GetColumnValue("CodEnum"));

            if (r.Paciente.Sexo <= 0)
            {
                r.Paciente.Sexo = 1;
            }

            if (r.Paciente.TipoIdade <= 0)
            {
                r.Paciente.TipoIdade = 1;
            }

            // Only the upper bound is checked; an empty box converts to 0.
            if (r.Paciente.Idade > 150)
            {
                Mbox.Show("IDADE INVALIDA!!!");
                return false;
            }

            // The phone is stored inside the CID field after a ";": CID "F32" with phone "5551" is
            // sent as "F32;5551", and DescarregarRec splits it back.
            r.Paciente.CID = txtCid.Text;
            if (!string.IsNullOrEmpty(txtTelefone.Text))
            {
                r.Paciente.CID += ";" + txtTelefone.Text;
            }

            // Patient name is required only after a type 5 product was entered.
            if (_pacObriga)
            {
                if (string.IsNullOrEmpty(r.Paciente.Nome))
                {
                    Mbox.Show("Preenchimento do Paciente é obrigatório para antibióticos!".ToUpper());
                    return false;
                }
            }
            // A buyer is required only after a product of a type below 5 was entered.
            if (_comObriga)
            {
                if (r.Comprador == null)
                {
                    Mbox.Show("Preenchimento do Comprador é obrigatório para controlados!".ToUpper());
                    return false;
                }
            }

            #endregion

            _recAtu = r;
            return true;
        }

        /// <summary>
        /// Replaces the session entry with the same Id, or appends the receita when none matches.
        /// </summary>
        private void GravaReceitaMem()
        {
            int i = Geral.ReceitasPv.FindIndex(delegate(Receitas item)
            {
                return item.Id == _recAtu.Id;
            });

            if (i >= 0)
            {
                Geral.ReceitasPv[i] = _recAtu;
            }
            else
            {
                Geral.ReceitasPv.Add(_recAtu);
            }
        }

        /// <summary>
        /// Clears the item entry fields and unbinds the grid, binding it again only when the
        /// receita has items.
        /// </summary>
        private void LimparProd()
        {
            _indAtual = -1;

            txtCodProduto.Text = string.Empty;
            txtQuantidade.Text = string.Empty;
            txtDescricaoProduto.Text = string.Empty;
            txtLoteAvulso.Text = string.Empty;

            dgcProdutos.DataSource = null;

            if (_prodRec.Count > 0)
                dgcProdutos.DataSource = _prodRec;
        }

        /// <summary>
        /// Starts a blank receita: new _recAtu and item list, no buyer, today's dates, cleared
        /// product-type flags and the free-text lot box shown instead of the lookup.
        /// </summary>
        private void Limpar()
        {
            _recAtu = new Receitas();
            _prodRec = new List<Movimentacoes>();
            _comprador = null;

            txtNumeroReceita.Text = string.Empty;
            txtControle.Text = string.Empty;

            dtpDataEmissaoReceita.DateTime = DateTime.Now;
            dtpDataCadastroReceita.DateTime = DateTime.Now;
            txtNumeroDocumentoComprador.Text = string.Empty;

            // Selecting the first row and then clearing the text leaves the lookup showing
            // nothing.
            loeNomePrescritor.ItemIndex = 0;
            loeNomePrescritor.Text = string.Empty;
            loeNomeComprador.ItemIndex = 0;
            loeNomeComprador.Text = string.Empty;
            loeLote.Visible = false;
            txtLoteAvulso.Visible = true;

            //Paciente
            txtNomePaciente.Text = string.Empty;
            txtIdade.Text = string.Empty;
            txtCid.Text = string.Empty;

            // Resetting the type and both requirement flags lets the next product set them again
            // from scratch.
            _tipoRecProd = 0;
            _pacObriga = false;
            _comObriga = false;
            _evitaLup = false;

            LimparProd();
            txtNumeroReceita.Focus();
        }

        /// <summary>
        /// Rebinds the prescriber lookup to Prescritores.GetPrescritores and opens its popup; used
        /// when combos are first loaded and after a new prescriber is registered.
        /// </summary>
        private void CarregarComboPrescritor()
        {

            loeNomePrescritor.Properties.DataSource = null;
            loeNomePrescritor.Reset();
            loeNomePrescritor.Refresh();
            loeNomePrescritor.ResetBindings();
            loeNomePrescritor.Properties.DataSource = null;
            loeNomePrescritor.Properties.DataSource = EvveTia.Classes.Geral.Prescritores.GetPrescritores();
            loeNomePrescritor.Properties.ForceInitialize();
            loeNomePrescritor.ShowPopup();

        }

        /// <summary>
        /// Rebinds the buyer lookup to the service's buyer list; the popup is opened and closed
        /// straight away.
        /// </summary>
        private void CarregarComboComprador()
        {

            loeNomeComprador.Properties.DataSource = null;
            loeNomeComprador.ResetBindings();
            loeNomeComprador.Properties.DataSource = Geral.WsSn.ListarCompradores();
            loeNomeComprador.Properties.ForceInitialize();
            loeNomeComprador.ShowPopup();
            loeNomeComprador.ClosePopup();

        }

        /// <summary>
        /// Feeds each lookup from EnumeCombos with its own selector, showing Descricao and storing
        /// CodEnum, and sets the defaults shown here: default UF, document type "2", issuer "SSP",
        /// receita type 1 and council "CRM". Buyer and prescriber lists are loaded last.
        /// </summary>
        private void CarregarCombos()
        {
            loeUfPrescritor.EditValue = EvveTia.Classes.Geral.Geral.UfPadrao;
            loeUfDocumentoComprador.EditValue = EvveTia.Classes.Geral.Geral.UfPadrao;

            #region Carrega o Combo loeTipoDocumentoComprador
            loeTipoDocumentoComprador.Properties.DisplayMember = "Descricao";
            loeTipoDocumentoComprador.Properties.ValueMember = "CodEnum";
            loeTipoDocumentoComprador.Properties.DataSource = EnumeCombos.Carregar(6);
            loeTipoDocumentoComprador.EditValue = "2";
            #endregion

            #region Carrega o Combo loeOrgaoExpeditorComprador
            loeOrgaoExpeditorComprador.Properties.DisplayMember = "Descricao";
            loeOrgaoExpeditorComprador.Properties.ValueMember = "CodEnum";
            loeOrgaoExpeditorComprador.Properties.DataSource = EnumeCombos.Carregar(8);
            loeOrgaoExpeditorComprador.EditValue = "SSP";
            #endregion

            #region Carrega o Combo loeTipoReceita
            loeTipoReceita.Properties.DisplayMember = "Descricao";
            loeTipoReceita.Properties.ValueMember = "CodEnum";
            loeTipoReceita.Properties.DataSource = EnumeCombos.Carregar(1);
            loeTipoReceita.EditValue = 1;
            #endregion

            #region Carrega o Combo loeTipoSexo
            loeTipoSexo.Properties.DisplayMember = "Descricao";
            loeTipoSexo.Properties.ValueMember = "CodEnum";
            loeTipoSexo.Properties.DataSource = EnumeCombos.Carregar(9);
            loeTipoSexo.ItemIndex = 0;
            #endregion

            #region Carrega o Combo loeTipoIdade
            loeTipoIdade.Properties.DisplayMember = "Descricao";
            loeTipoIdade.Properties.ValueMember = "CodEnum";
            loeTipoIdade.Properties.DataSource = EnumeCombos.Carregar(10);
            loeTipoIdade.ItemIndex = 0;
            #endregion

            #region Carrega o Combo loeConselho
            // The council lookup displays the code itself, so its text matches the code stored for
            // a prescriber.
            loeConselho.Properties.DisplayMember = "CodEnum";
            loeConselho.Properties.ValueMember = "CodEnum";
            loeConselho.Properties.DataSource = EnumeCombos.Carregar(3);
            loeConselho.EditValue = "CRM";
            #endregion

            #region Carrega o Combo loeUsuProlongado
            loeUsuProlongado.Properties.DisplayMember = "Descricao";
            loeUsuProlongado.Properties.ValueMember = "CodEnum";
            loeUsuProlongado.Properties.DataSource = EnumeCombos.Carregar(12);
            #endregion

            CarregarComboComprador();
            CarregarComboPrescritor();

        }

        /// <summary>
        /// Shows _recAtu and _prodRec in the controls; called after a receita is loaded by control
        /// number or by Mover.
        /// </summary>
        private void DescarregarRec()
        {
            Receitas r = _recAtu;

            #region Dados Principais

            txtNumeroReceita.Text = r.Numero.ToString();
            txtControle.Text = r.Id.ToString();
            dtpDataEmissaoReceita.DateTime = r.Data;
            loeTipoReceita.EditValue = r.Tipo.ToString();

            // DescarregaPres also writes the prescriber back into _recAtu.Prescrit.
            DescarregaPres(ConvertePrescritores(r.Prescrit));

            if (r.Comprador != null)
            {
                loeNomeComprador.EditValue = _recAtu.Comprador.Id;
                txtNumeroDocumentoComprador.Text = _recAtu.Comprador.NumDoc;
                loeOrgaoExpeditorComprador.EditValue = _recAtu.Comprador.OrgaoDoc;
                loeTipoDocumentoComprador.EditValue = _recAtu.Comprador.TipoDoc.ToString();
                loeUfDocumentoComprador.EditValue = _recAtu.Comprador.UfDoc;
                // Remembering the shown buyer lets CarregarReceita detect later changes.
                _compAtual = _recAtu.Comprador;
            }

            // Splits the "CID;phone" form written by CarregarReceita and keeps only the CID part
            // in the receita.
            if (r.Paciente.CID.Contains(";"))
            {
                txtTelefone.Text = r.Paciente.CID.Split(';')[1];
                r.Paciente.CID = r.Paciente.CID.Split(';')[0];
            }

            // Patient controls are written only when the receita has a patient name.
            if (!string.IsNullOrEmpty(r.Paciente.Nome))
            {

                txtNomePaciente.Text = r.Paciente.Nome;
                txtIdade.Text = r.Paciente.Idade.ToString();
                loeTipoIdade.EditValue = r.Paciente.TipoIdade.ToString();
                loeTipoSexo.EditValue = r.Paciente.Sexo.ToString();
                txtCid.Text = r.Paciente.CID;
            }


            #endregion

            dgcProdutos.DataSource = null;
            dgcProdutos.DataSource = _prodRec;
            // The cadastro date comes from the first item, and _tipoRecProd from that item's
            // product, so products of another receita type are refused from then on.
            if (_prodRec.Count > 0)
            {
                dtpDataCadastroReceita.DateTime = _prodRec[0].Data;
                Produto p = Geral.WsSn.BuscarProduto(_prodRec[0].CodProduto);
                _tipoRecProd = p.TipoRec;
            }

        }

        /// <summary>
        /// Clears the item entry, the lot list and the edit state, then rebinds and resizes the
        /// grid; used after adding, removing or cancelling an item.
        /// </summary>
        private void LimparProduto()
        {
            _indAtual = -1;
            _testeExclusao = false;

            txtCodProduto.EditValue = null;
            txtQuantidade.EditValue = 0;
            txtDescricaoProduto.EditValue = null;
            txtLoteAvulso.EditValue = null;
            dgcProdutos.DataSource = null;
            loeLote.Properties.DataSource = null;
            if (_prodRec.Count > 0)
                dgcProdutos.DataSource = _prodRec;
            dgvProdutos.BestFitColumns();
        }

        /// <summary>
        /// Copies the focused grid row into the entry fields and rebuilds the lot list so the row's
        /// lot can be edited.
        /// </summary>
        private void GridParaCampos()
        {
            txtCodProduto.EditValue = dgvProdutos.GetFocusedRowCellValue(colCodProduto);
            txtDescricaoProduto.EditValue = dgvProdutos.GetFocusedRowCellValue("Descricao");
            txtQuantidade.EditValue = dgvProdutos.GetFocusedRowCellValue("Quantidade");
            txtLoteAvulso.EditValue = dgvProdutos.GetFocusedRowCellValue("Lote");

            if (loeLote.Visible)
                loeLote.EditValue = txtLoteAvulso.EditValue;

            _lotes = Geral.WsSn.BuscarLote(Geral.Loja, txtCodProduto.Text).ToList();

            Lote lo = new Lote();

            // If the row's lot is not among the service lots (for example one entered after
            // confirmation), it is added with quantity 0 so the lookup can still show it.
            if (_lotes.FindIndex(i => i.Numero == (string)dgvProdutos.GetFocusedRowCellValue("Lote")) < 0)
            {
                lo.Numero = (string)dgvProdutos.GetFocusedRowCellValue("Lote");
                lo.Quantidade = 0;
                _lotes.Add(lo);
            }

            lo = new Lote();
            // The "Outro" entry lets the user switch to typing a lot; see
            // loeLote_EditValueChanged.
            lo.Numero = "Outro";
            lo.Quantidade = 0;
            _lotes.Add(lo);

            loeLote.Properties.DataSource = _lotes;
            loeLote.Properties.DisplayMember = "Numero";
            loeLote.EditValue = dgvProdutos.GetFocusedRowCellValue("Lote");


            // Code and lot identify the item, so _indAtual is -1 when no item matches.
            _indAtual = _prodRec.FindIndex(i => i.CodProduto == txtCodProduto.Text & i.Lote == txtLoteAvulso.Text);

        }

        /// <summary>
        /// Clears the static references to both registration controls, then calls Fechar through
        /// their Instancia properties.
        /// </summary>
        public void FecharUcPreCom()
        {
            UcCadastroComprador._instancia = null;
            UcCadastroPrescritor._instancia = null;
            UcCadastroComprador.Instancia.Fechar();
            UcCadastroPrescritor.Instancia.Fechar();

        }

        /// <summary>
        /// Runs on form closing: closes the registration controls and resets the form.
        /// </summary>
        public void Fechar()
        {
            FecharUcPreCom();
            Limpar();
        }

        /// <summary>
        /// Joins the ids of the session receitas with ";": ids 10 and 12 build ";10;12", and
        /// removing the first character gives "10;12". An empty list gives "".
        /// </summary>
        public string ReceitasPreVenda()
        {
            StringBuilder msn = new StringBuilder();
            foreach (Receitas item in Geral.ReceitasPv)
            {
                msn.Append(";" + item.Id.ToString());
            }

            if (msn.Length > 0)
            {
                return msn.Remove(0, 1).ToString();
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Collects the stored movements of every session receita, with one service call per
        /// receita.
        /// </summary>
        public List<Movimentacoes> RetornaProdutoReceita()
        {
            List<Movimentacoes> movi = new List<Movimentacoes>();
            foreach (Receitas item in Geral.ReceitasPv)
            {
                movi.AddRange(Geral.WsSn.BuscarMovimento(Geral.Loja, Convert.ToInt32(item.Id)));
            }
            return movi;
        }

        /// <summary>
        /// Shows a prescriber in the controls and makes it the receita's prescriber.
        /// </summary>
        private void DescarregaPres(EvveTia.Classes.Geral.Prescritores p)
        {
            loeNomePrescritor.EditValue = p.IdPresc;
            _recAtu.Prescrit = ConvertePrescritor(p);
            loeConselho.EditValue = p.ConselhoPresc;
            loeUfPrescritor.Text = p.UfPresc;
            txtNumeroCrm.Text = p.RegistroPresc;
        }

        #region Prescritor
        /// <summary>
        /// Reloads the shared prescriber list from the service and binds it to the lookup, with the
        /// wait cursor shown meanwhile.
        /// </summary>
        private void AtualizarPrescritor()
        {
            this.Cursor = Cursors.WaitCursor;

            Geral.Prescritores = Geral.WsSn.ListarPrecritores().ToList();
            System.Threading.Thread.Sleep(1000);
            loeNomePrescritor.Properties.DataSource = Geral.Prescritores;

            this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// Docks the prescriber registration control over the prescriber panel, adding it on first
        /// use and bringing it to the front afterwards.
        /// </summary>
        private void CadastrarNovoPrescritor()
        {
            loeNomePrescritor.ClosePopup();

            if (!panelPrescritor.Controls.Contains(UcCadastroPrescritor.Instancia))
            {
                panelPrescritor.Controls.Add(UcCadastroPrescritor.Instancia);
                UcCadastroPrescritor.Instancia.Dock = DockStyle.Fill;
                UcCadastroPrescritor.Instancia.BringToFront();
            }
            else
            {
                UcCadastroPrescritor.Instancia.BringToFront();
            }
        }

        /// <summary>
        /// Reads the registered prescriber's id and data before closing the control; a positive id
        /// reloads the lookup, selects that prescriber and fills the fields.
        /// </summary>
        public void VerificarCadastroPrescritor()
        {
            int idPre = UcCadastroPrescritor._idPrescritor;
            Prescritor pre = UcCadastroPrescritor.Instancia._precritor;
            UcCadastroPrescritor.Instancia.Fechar();

            if (idPre > 0)
            {
                barButtonItem1_ItemClick(barButtonItem1, null);
                loeNomePrescritor.EditValue = idPre;
                DescarregaPres(ConvertePrescritores(pre));
                UcCadastroPrescritor.Instancia.Fechar();
            }
        }
        #endregion Prescritor

        #region Comprador
        /// <summary>
        /// After a buyer was registered (positive id), reloads the buyer list, closes the
        /// registration control and selects the new buyer.
        /// </summary>
        public void VerificarCadastroComprador()
        {
            int idCom = UcCadastroComprador._idComprador;

            if (idCom > 0)
            {
                CarregarComboComprador();
                UcCadastroComprador.Instancia.Fechar();
                DistribuirComprador(idCom);
            }
        }

        /// <summary>
        /// Selects the buyer by id in the reloaded list, copies its document data into the controls
        /// and records it as both the shown and the chosen buyer.
        /// </summary>
        private void DistribuirComprador(int id)
        {
            CarregarComboComprador();
            loeNomeComprador.EditValue = id;
            Comprador c = (Comprador)loeNomeComprador.GetSelectedDataRow();
            txtNumeroDocumentoComprador.Text = c.NumDoc;
            loeOrgaoExpeditorComprador.EditValue = c.OrgaoDoc;
            loeTipoDocumentoComprador.EditValue = c.TipoDoc.ToString();
            loeUfDocumentoComprador.EditValue = c.UfDoc;
            _compAtual = c;
            _comprador = c;
        }
        #endregion Comprador
        #endregion 04 FUNÇÕES

        #region 05 EVENTOS CONTROLS

        private void btnExcluirItem_Click(object sender, EventArgs e)
        {
            ExcluirRegistro(txtCodProduto.Text);
        }

        /// <summary>
        /// Removes the item matching the code and the lot in the free-text lot box. An item with an
        /// Id is deleted on the service first; if that fails the message is shown but the item is
        /// still removed from the list.
        /// </summary>
        public void ExcluirRegistro(string codigo)
        {
            Movimentacoes mo = _prodRec.Find(i => i.CodProduto == codigo & i.Lote == txtLoteAvulso.Text);
            if (mo != null)
            {
                if (mo.Id > 0)
                {
                    string mens = string.Empty;
                    if (!Geral.WsSn.ExcluirMovimentacao(Geral.Loja, mo, ref mens))
                    {
                        Mbox.Show(mens.ToUpper(), MboxBtn.Ok, MboxImg.Erro);
                    }
                }
                _prodRec.RemoveAll(i => i.CodProduto == txtCodProduto.Text & i.Lote == txtLoteAvulso.Text);
                LimparProduto();
            }

        }

        /// <summary>
        /// Opens the product search limited to controlled products and, when one is chosen, runs
        /// the same path as pressing Enter on its code.
        /// </summary>
        private void txtCodProduto_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            frmPesquisaProduto p = new frmPesquisaProduto();
            p.Origem = 1;
            p.SoControlado = true;
            p.ShowDialog();
            if ((p.Retorno?.CodProduto ?? 0) > 0)
            {
                txtCodProduto.EditValue = p.Retorno.CodProduto.ToString();
                txtCodProduto_KeyPress(txtCodProduto, new KeyPressEventArgs('\r'));
            }
        }

        /// <summary>
        /// On Enter with a numeric code, looks the product up, rejects products that are not
        /// controlled or whose receita type differs from the items already entered, loads its lots
        /// and chooses the lot input to show.
        /// </summary>
        private void txtCodProduto_KeyPress(object sender, KeyPressEventArgs e)
        {
            string mens;

            if (e.KeyChar == (char)Keys.Enter)
            {
                if (int.TryParse(txtCodProduto.Text, out _))
                {
                    if (!_evitaLup)
                    {
                        // Codes longer than nine characters are treated as barcodes: the code is
                        // replaced by the product code and the handler re-enters with _evitaLup
                        // set.
                        if (txtCodProduto.Text.Length > 9)
                        {
                            ProdCodBarra cd = ProdCodBarra.Buscar(txtCodProduto.Text);
                            if (cd != null)
                            {
                                txtCodProduto.Text = cd.CodProduto.ToString();
                                _evitaLup = true;
                                txtCodProduto_KeyPress(txtCodProduto.Text, new KeyPressEventArgs((char)Keys.Enter));
                            }
                        }
                    }

                    // After a barcode re-entry this lookup runs again in the outer call with the
                    // already translated code.
                    Produto p = Geral.WsSn.BuscarProduto(txtCodProduto.Text);

                    if (p != null)
                    {
                        _evitaLup = false;
                        // A therapeutic class of 0 or less marks the product as not controlled;
                        // the code is cleared.
                        if (p.ClasseTer <= 0)
                        {
                            mens = "Produto não é controlado";
                            Mbox.Show(mens.ToUpper());
                            txtCodProduto.Text = string.Empty;
                            return;
                        }

                        txtLoteAvulso.EditValue = string.Empty;
                        txtCodProduto.Text = p.Codigo;
                        txtDescricaoProduto.EditValue = p.Descricao;
                        // The lot list always ends with an "Outro" entry after the service lots.
                        _lotes = Geral.WsSn.BuscarLote(Geral.Loja, txtCodProduto.Text).ToList();
                        Lote lo = new Lote();

                        lo.Numero = "Outro";
                        lo.Quantidade = 0;
                        _lotes.Add(lo);

                        loeLote.Properties.DataSource = null;
                        loeLote.Properties.DataSource = _lotes;
                        loeLote.Properties.DisplayMember = "Numero";

                        // The first product of each kind turns on the matching requirement for
                        // patient or buyer.
                        if (p.TipoRec == 5 & !_pacObriga) _pacObriga = true;
                        if (p.TipoRec < 5 & !_comObriga) _comObriga = true;

                        // A type is only compared once one is recorded; the first product sets it.
                        if (_tipoRecProd > 0)
                        {
                            if (_tipoRecProd != p.TipoRec)
                            {
                                mens = "Produtos de receitas diferentes, lançe uma para cada tipo";
                                txtDescricaoProduto.EditValue = string.Empty;
                                txtCodProduto.EditValue = string.Empty;
                                Mbox.Show(mens.ToUpper());
                                return;
                            }
                        }
                        _tipoRecProd = p.TipoRec;

                        #region lote
                        // Lot lookup visibility: both configuration flags set hides it; only
                        // _ocultaLote shows it just for type 5; only _ocultaLoteA shows it just
                        // for types below 5; neither shows it. The free-text box is shown exactly
                        // when the lookup is hidden.
                        loeLote.Visible = true;

                        if (_ocultaLote && _ocultaLoteA)
                        {
                            loeLote.Visible = false;
                        }
                        else
                        {
                            if (_ocultaLote)
                            {
                                loeLote.Visible = _tipoRecProd == 5;
                            }
                            else if (_ocultaLoteA)
                            {
                                loeLote.Visible = _tipoRecProd < 5;
                            }
                        }

                        lblAvulso.Visible = txtLoteAvulso.Visible;
                        txtLoteAvulso.Visible = !loeLote.Visible;

                        if (txtLoteAvulso.Visible)
                            txtLoteAvulso.Focus();

                        if (loeLote.Visible)
                            loeLote.Focus();

                        #endregion
                    }
                }
            }
        }

        /// <summary>
        /// Adds the entered product to _prodRec or updates the item opened from the grid, after
        /// checking code, quantity and lot.
        /// </summary>
        private void btnAddItem_Click(object sender, EventArgs e)
        {
            bool aPrinc = false;
            Movimentacoes mov = new Movimentacoes();
            string mensagem = string.Empty;
            string loteAtual = string.Empty;

            if (string.IsNullOrEmpty((string)txtCodProduto.EditValue))
            {
                Mbox.Show("Codigo Invalido");
                return;
            }

            // Non-numeric characters are stripped before the quantity is checked to be positive.
            txtQuantidade.EditValue = Geral.LimparCaracteres(txtQuantidade.Text);

            if (string.IsNullOrEmpty(txtQuantidade.Text) || Convert.ToInt32(txtQuantidade.EditValue) <= 0)
            {
                Mbox.Show("Quantidade Invalida");
                return;
            }

            // The lot comes from the lookup when it is shown, otherwise from the free-text box, in
            // upper case.
            if (loeLote.Visible)
            {
                loteAtual = loeLote.Text.ToUpper();
            }
            else
            {
                loteAtual = txtLoteAvulso.EditValue.ToString().ToUpper();
            }

            if (string.IsNullOrEmpty(loteAtual.Trim()))
            {
                Mbox.Show("Lote Invalido!".ToUpper());
                return;
            }

            // A lot not in the service list needs the user's confirmation and the
            // RECEITAS/ACONFIRMAR permission; with both, the item is marked Aconfirmar = 1 and
            // skips the stock check below.
            int iLote = _lotes.FindIndex(l => l.Numero == loteAtual);
            if (iLote < 0)
            {
                if (Mbox.Show("O lote digitado não existe ou não tem estoque. Você tem certeza que o lote digitado esta correto? O produto e o que está sendo exibido na tela ?".ToUpper(), MboxBtn.YesNo, MboxImg.Pergunta) != DialogResult.Yes)
                {
                    LimparProduto();
                    return;
                }

                string Autor;

                if (ConfigPermissao.Validar("RECEITAS", "ACONFIRMAR", out Autor))
                {
                    aPrinc = true;
                }
                else
                {
                    LimparProduto();
                    return;
                }
            }

            int i = -1;
            // A row opened by double-click is updated in place; otherwise an item with the same
            // code and lot is updated instead of being duplicated.
            if (_indAtual >= 0)
            {
                i = _indAtual;
            }
            else
            {
                i = _prodRec.FindIndex(o => o.CodProduto == txtCodProduto.Text & o.Lote == loteAtual);
            }



            if (i < 0)
            {
                mov.CodProduto = (string)txtCodProduto.EditValue;
                mov.Lote = loteAtual;
                mov.Descricao = (string)txtDescricaoProduto.EditValue;
                mov.Quantidade = Convert.ToInt32(txtQuantidade.EditValue);

                mov.Tipo = 2;
                mov.UsoProlongado = loeUsuProlongado.Text;
                if (!string.IsNullOrEmpty(dtpDataCadastroReceita.DateTime.ToString()))
                    mov.Data = Convert.ToDateTime(dtpDataCadastroReceita.DateTime);
                else
                    mov.Data = DateTime.Now;


                mov.Aconfirmar = (byte)((aPrinc) ? 1 : 0);

                // The service checks product, lot and quantity for items not marked Aconfirmar;
                // passing the movement Id (0 for new items) lets it account for an item already
                // stored.
                if (mov.Aconfirmar == 0)
                {
                    if (!Geral.WsSn.ValidarVenda(Geral.Loja, mov.CodProduto, mov.Lote, mov.Quantidade, mov.Id, ref mensagem))
                    {
                        Mbox.Show(mensagem.ToUpper(), MboxBtn.Ok, MboxImg.Erro);
                        return;
                    }
                }

                _prodRec.Add(mov);
            }
            else
            {
                mov = _prodRec[i];

                // An existing item is checked again with the new quantity, keeping its own
                // Aconfirmar mark.
                if (mov.Aconfirmar == 0)
                {
                    if (!Geral.WsSn.ValidarVenda(Geral.Loja, mov.CodProduto, mov.Lote, Convert.ToInt32(txtQuantidade.EditValue), mov.Id, ref mensagem))
                    {
                        Mbox.Show(mensagem.ToUpper(), MboxBtn.Ok, MboxImg.Erro);
                        return;
                    }
                }

                mov.Lote = loteAtual;
                mov.Quantidade = Convert.ToInt32(txtQuantidade.EditValue);
                mov.UsoProlongado = loeUsuProlongado.Text;
                _prodRec[i] = mov;
            }

            // Clears the edit state so Enter in the quantity box adds items again.
            _testeExclusao = false;
            LimparProduto();

        }

        /// <summary>
        /// Opens a row for editing only when the double-click hit a row or one of its cells.
        /// </summary>
        private void dgvProdutos_DoubleClick(object sender, EventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs ea = e as DevExpress.Utils.DXMouseEventArgs;
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = view.CalcHitInfo(ea.Location);

            if (info.InRow || info.InRowCell)
            {
                _testeExclusao = true;
                GridParaCampos();
            }


        }

        /// <summary>
        /// Choosing "Outro" swaps the lookup for the free-text lot box.
        /// </summary>
        private void loeLote_EditValueChanged(object sender, EventArgs e)
        {
            if (loeLote.Text != "Outro")
                return;

            loeLote.Visible = false;
            txtLoteAvulso.Visible = true;
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            LimparProduto();
        }

        /// <summary>
        /// On Enter, loads the receita with this control number after checking the
        /// RECEITAS/VOLTACONTROLE permission; an Id of 0 or less from the service means no such
        /// receita.
        /// </summary>
        private void txtControle_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {

                if (string.IsNullOrEmpty(txtControle.Text))
                    return;

                string Autor;

                if (ConfigPermissao.Validar("RECEITAS", "VOLTACONTROLE", out Autor))
                {
                }
                else
                {
                    return;
                }

                Receitas r = new Receitas();

                r = Geral.WsSn.BuscarReceita(Geral.Loja, Convert.ToInt32(txtControle.Text));

                if (r.Id <= 0)
                {
                    Mbox.Show("Controle inválido".ToUpper());
                    return;
                }

                // The loaded receita joins the session list once, so Mover and ReceitasPreVenda
                // see it.
                if (Geral.ReceitasPv.FindIndex(b => b.Id == r.Id) < 0)
                {
                    Geral.ReceitasPv.Add(r);
                }

                _recAtu = r;

                _prodRec = Geral.WsSn.BuscarMovimento(Geral.Loja, Convert.ToInt32(_recAtu.Id)).ToList();
                DescarregarRec();
            }
        }

        /// <summary>
        /// Button index 1 is the second button of the prescriber lookup; it opens the prescriber
        /// registration control.
        /// </summary>
        private void loeNomePrescritor_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                CadastrarNovoPrescritor();
                UcCadastroPrescritor.Instancia.loeConselho.Focus();
            }
        }

        /// <summary>
        /// Lets only digits, control keys and Enter into the registration box. On Enter, searches
        /// the bound prescriber list by council, UF and registration, showing the match or offering
        /// to register a new prescriber.
        /// </summary>
        private void txtNumeroCrm_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '\r')
            {
                e.Handled = true;
            }
            else if (e.KeyChar == (char)Keys.Enter)
            {
                EvveTia.Classes.Geral.Prescritores p = (loeNomePrescritor.Properties.DataSource as List<EvveTia.Classes.Geral.Prescritores>).Find(
                    i => i.ConselhoPresc == loeConselho.Text &
                    i.UfPresc == loeUfPrescritor.Text &
                    i.RegistroPresc == txtNumeroCrm.Text);

                if (p != null)
                {
                    DescarregaPres(p);
                }
                else
                {
                    if (Mbox.Show("NÃO FOI ENCONTRADO O PRESCRITOR DESEJA CADASTRAR UM NOVO PRESCRITOR AGORA?"
                        , MboxBtn.YesNo, MboxImg.Pergunta) == DialogResult.Yes)
                    {
                        loeNomeComprador.ClosePopup();
                        CadastrarNovoPrescritor();
                        UcCadastroPrescritor.Instancia.loeConselho.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Button index 1 of the buyer lookup opens the buyer registration control docked over the
        /// buyer tab, adding it on first use.
        /// </summary>
        private void loeNomeComprador_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                loeNomeComprador.ClosePopup();

                if (!tpComprador.Controls.Contains(UcCadastroComprador.Instancia))
                {
                    tpComprador.Controls.Add(UcCadastroComprador.Instancia);
                    UcCadastroComprador.Instancia.Dock = DockStyle.Fill;
                    UcCadastroComprador.Instancia.BringToFront();
                }
                else
                {
                    UcCadastroComprador.Instancia.BringToFront();
                }
            }
        }

        /// <summary>
        /// Copies the chosen buyer's document data into the controls and records it as both the
        /// shown and the chosen buyer.
        /// </summary>
        private void loeNomeComprador_EditValueChanged(object sender, EventArgs e)
        {
            Comprador c = (Comprador)loeNomeComprador.GetSelectedDataRow();
            txtNumeroDocumentoComprador.Text = c.NumDoc;
            loeOrgaoExpeditorComprador.EditValue = c.OrgaoDoc;
            loeTipoDocumentoComprador.EditValue = c.TipoDoc.ToString();
            loeUfDocumentoComprador.EditValue = c.UfDoc;
            _compAtual = c;
            _comprador = c;
        }

        /// <summary>
        /// Type 5 shows the patient tab; every other type shows the buyer tab.
        /// </summary>
        private void loeTipoReceita_EditValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToInt32(loeTipoReceita.EditValue) == 5)
                tcPessoa.SelectedTabPage = tpPaciente;
            else
                tcPessoa.SelectedTabPage = tpComprador;
        }

        /// <summary>
        /// Shows the chosen prescriber and stores it as _prescritor and _prescAtual.
        /// </summary>
        private void loeNomePrescritor_EditValueChanged(object sender, EventArgs e)
        {
            DescarregaPres((EvveTia.Classes.Geral.Prescritores)loeNomePrescritor.GetSelectedDataRow());
            _prescritor = ConvertePrescritor((EvveTia.Classes.Geral.Prescritores)loeNomePrescritor.GetSelectedDataRow());
            _prescAtual = ConvertePrescritor((EvveTia.Classes.Geral.Prescritores)loeNomePrescritor.GetSelectedDataRow());
        }

        /// <summary>
        /// Shows the help viewer when none is open, otherwise brings the open one to the front.
        /// </summary>
        private void btnInformacao_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (FrmAjudaPdfView._instancia == null)
            {
                FrmAjudaPdfView.Instancia.Show();
            }
            else
            {
                FrmAjudaPdfView.Instancia.BringToFront();
            }
        }

        /// <summary>
        /// Makes this form the shared instance, sets the cadastro date and loads the combos before
        /// anything reads them. A pending _origem opens that receita; otherwise the first session
        /// receita is shown when there is one. _origem is then reset.
        /// </summary>
        private void FrmCadastroReceita_Load(object sender, EventArgs e)
        {
            _instancia = this;
            dtpDataCadastroReceita.DateTime = DateTime.Now;
            CarregarCombos();

            if (_origem > 0)
            {
                CarregarReceitaPorFora(_origem);
            }

            _ocultaLote = Gerenciador.BuscaConfigGeral("W_OCULTALOTECONTROLADO") == "1";
            _ocultaLoteA = Gerenciador.BuscaConfigGeral("W_OCULTALOTEANTM") == "1";

            if (_origem == 0)
            {
                if (Geral.ReceitasPv.Count > 0)
                {
                    Mover(1);
                }
            }

            _origem = 0;
        }

        /// <summary>
        /// When no patient name is entered, switching tabs resets sex and age type to their first
        /// entries.
        /// </summary>
        private void tcPessoa_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (string.IsNullOrEmpty(txtNomePaciente.Text))
            {
                loeTipoSexo.ItemIndex = 0;
                loeTipoIdade.ItemIndex = 0;
            }
        }

        /// <summary>
        /// Enter adds the item unless a row was opened by double-click, in which case editing is
        /// refused with a message.
        /// </summary>
        private void txtQuantidade_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r') return;
            if (!_testeExclusao)
            {
                btnAddItem_Click(btnAddItem, null);
            }
            else
            {
                Mbox.Show("EDIÇÃO DE PRODUTO NA RECEITA NÃO É PERMITIDA. CLICK DUAS VEZES NO PRODUTO DESEJÁDO, EXCLUA " +
                         "E ADICIONE-O NOVAMENTE OU CLICK EM CANCELAR NA TELA ANTERIOR.".ToUpper());
            }
        }

        private void FrmCadastroReceita_FormClosing(object sender, FormClosingEventArgs e)
        {
            Fechar();
        }

        #endregion 05 EVENTOS CONTROLS

        /// <summary>
        /// Reloads the prescriber lookup; also called by VerificarCadastroPrescritor after a new
        /// prescriber is registered.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CarregarComboPrescritor();
        }
    }
}
