/*
 * Edits one record kept in session across postbacks and saves it with its item lines.
 * Session["RecAtu"] holds the record, Session["ProdRec"] holds its list of Movimentacoes lines,
 * and Session["IndAtual"] holds the list index of the line picked in the grid. CarregarRec copies
 * the form into the record and validates it, and DescarregarRec copies the record back into the
 * form. Lookups run in two steps. A button fills Comunicacao.ReadConsulta, stores a code in
 * Session["BuscaR"], opens the modal and starts Timer1. Timer1_Tick then polls
 * Comunicacao.RetornoConsulta and uses BuscaR to decide where the picked value goes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DalviZa;
using SNGPC.COMP.Gerenciadores;
using EvveTia;
using BraviMex.Models.Enuns;
namespace WebSNGPC.Telas
{
    public partial class WeReceitas : System.Web.UI.Page
    {
        /// <summary>
        /// Only the first request creates an empty record and line list and fills the dropdowns.
        /// Postbacks keep both session objects, so each handler works on whatever the previous
        /// request left there.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {

                Session["RecAtu"] = new SNGPC.COMP.Receitas();
                Session["ProdRec"] = new List<SNGPC.COMP.Movimentacoes>();
                CarregarCombos();

            }
        }


        #region Metodos

        /// <summary>
        /// Copies the form into the session record and checks it. On a failed check it sets
        /// lblMensagem and returns false, and callers must not save. Fields copied before the
        /// failure stay on the session object.
        /// </summary>
        private Boolean CarregarRec()
        {
            SNGPC.COMP.Receitas L = (SNGPC.COMP.Receitas)Session["RecAtu"];

            L.Numero = Convert.ToInt64("0" + txtNumRec.Text);
            L.Tipo = Convert.ToByte(cmbTipoRec.SelectedValue);
            // The date box is parsed by Convert.ToDateTime under the server's culture.
            L.Data = Convert.ToDateTime(txtDataRec.Text);

            // Types 2, 3 and 4 need a number greater than zero. For example, type 3 with an empty
            // number box stops here with the first message.
            if (L.Tipo > 1 & L.Tipo < 5)
            {
                // The "0" prefix makes an empty box parse as zero rather than throw.
                // Convert.ToInt64 above uses the same prefix, so an empty box reaches this check.
                if (!(Convert.ToInt32("0" + txtNumRec.Text) > 0))
                {
                    lblMensagem.Text = "Número da receita obrigatorio para esse tipo!";
                    return false;
                }
                string res;
                // Only a record not yet stored (Id 0 or less) goes through ValidaReceita, which is
                // given the store, the type and the number. A stored record skips that check, and
                // a false result shows the returned text.
                if (L.Id <= 0)
                {
                    if (!((SNGPC.COMP.Gerenciadores.Site)Session["Geral"]).Rec.ValidaReceita(((Comunicacao)Session["Comunicacao"]).LojaAtual, L.Tipo, Convert.ToInt32("0" + txtNumRec.Text), out res))
                    {
                        lblMensagem.Text = res;
                        return false;
                    }
                }
            }
            // With no buyer yet, or a code in txtCodCom that differs from the stored buyer (an
            // empty or non-numeric code reads as 0), the buyer is rebuilt from the form. When the
            // code matches, VerificaComprador saves a new row only if the name or document changed.
            if (((SNGPC.COMP.Receitas)Session["RecAtu"]).Comprador == null)
            {
                CarregarComprador();
            }
            else
            {
                int nCodCom;
                int.TryParse(txtCodCom.Text, out nCodCom);
                if (((SNGPC.COMP.Receitas)Session["RecAtu"]).Comprador.Id != nCodCom)
                    CarregarComprador();
                else
                {
                    VerificaComprador();
                }
            }
            // Types 5 and above skip the buyer-document rule. By this point Comprador is always
            // set, because both CarregarComprador and VerificaComprador assign it.
            if (L.Tipo < 5)
            {
                if (string.IsNullOrEmpty(((SNGPC.COMP.Receitas)Session["RecAtu"]).Comprador.NumDoc))
                {
                    lblMensagem.Text = "Número do documento do comprador e obrigatorio!";
                    return false;
                }
            }
            // L and Session["RecAtu"] are the same object, so creating Paciente through the
            // session lets the lines below write to L.Paciente.
            if (((SNGPC.COMP.Receitas)Session["RecAtu"]).Paciente == null)
                ((SNGPC.COMP.Receitas)Session["RecAtu"]).Paciente = new SNGPC.COMP.Paciente();

            L.Paciente.Nome = txtNomePac.Text;
            // Ages 0 to 150 pass. For example, "151" becomes "0151", parses as 151 and is
            // rejected.
            L.Paciente.Idade = Convert.ToInt32("0" + txtIdade.Text);
            if (L.Paciente.Idade > 150)
            {
                lblMensagem.Text = "Idade Invalida";
                return false;
            }
            L.Confirm = Convert.ToByte(cmbConfirm.SelectedValue);
            L.Paciente.Sexo = Convert.ToByte(cmbSexoP.SelectedValue);
            L.Paciente.TipoIdade = Convert.ToByte(cmbTipoId.SelectedValue);
            // The phone box goes back after the code as "code;phone", the form Gravar splits.
            L.Paciente.CID = txtCodCid.Text + (txtTelefone.Text != "" ? ";" + txtTelefone.Text : "");
            Session["RecAtu"] = L;
           
            return true;
        }

        /// <summary>
        /// Builds a new buyer from the form and attaches it to the record. It is sent to Gravar,
        /// and takes the returned Id, only when both name and document are filled. Otherwise it is
        /// attached unsaved with its default Id.
        /// </summary>
        private void CarregarComprador()
        {
            SNGPC.COMP.Comprador Comp = new SNGPC.COMP.Comprador();
            Comp.Nome = txtNomeCom.Text;
            Comp.NumDoc = txtNumDoc.Text;
            Comp.OrgaoDoc = cmbOrgaoDoc.SelectedValue;
            Comp.TipoDoc = Convert.ToByte(cmbTipoDoc.SelectedValue);
            Comp.UfDoc = cmbUFDoc.SelectedValue;
            if (!string.IsNullOrEmpty(Comp.Nome) & !string.IsNullOrEmpty(Comp.NumDoc))
            {
                Comp.Id = SNGPC.COMP.Gerenciadores._Geral.Comp.Gravar(Comp);
            }
            ((SNGPC.COMP.Receitas)Session["RecAtu"]).Comprador = Comp;
        }

        /// <summary>
        /// Compares only name and document with the attached buyer. If both match, the old object
        /// is kept, so edits to document type, issuing body or UF are not carried over. If either
        /// differs and both are filled, the buyer is saved under the old Id. If either differs but
        /// one is empty, an unsaved object replaces the old one.
        /// </summary>
        private void VerificaComprador()
        {
            SNGPC.COMP.Comprador Comp = new SNGPC.COMP.Comprador();
            SNGPC.COMP.Comprador CompOld = (SNGPC.COMP.Comprador)((SNGPC.COMP.Receitas)Session["RecAtu"]).Comprador;
            Comp.Nome = txtNomeCom.Text;
            Comp.NumDoc = txtNumDoc.Text;
            Comp.OrgaoDoc = cmbOrgaoDoc.SelectedValue;
            Comp.TipoDoc = Convert.ToByte(cmbTipoDoc.SelectedValue);
            Comp.UfDoc = cmbUFDoc.Text;

            if (!(CompOld.Nome == Comp.Nome & CompOld.NumDoc == Comp.NumDoc))
            {
                if (!string.IsNullOrEmpty(Comp.Nome) & !string.IsNullOrEmpty(Comp.NumDoc))
                {
                    // The old Id is copied first so the save carries the existing buyer's Id.
                    // Gravar's return value then becomes the Id.
                    Comp.Id = ((SNGPC.COMP.Receitas)Session["RecAtu"]).Comprador.Id;
                    Comp.Id = SNGPC.COMP.Gerenciadores._Geral.Comp.Gravar(Comp);
                }
            }
            else
            {
                Comp = CompOld;
            }
            ((SNGPC.COMP.Receitas)Session["RecAtu"]).Comprador = Comp;
        }

        /// <summary>
        /// Fills every control from the session record and line list. It reads Prescrit, Paciente
        /// and Paciente.CID without null checks, so a loaded record must carry them.
        /// </summary>
        private void DescarregarRec()
        {
            SNGPC.COMP.Receitas L = (SNGPC.COMP.Receitas)Session["RecAtu"];
            txtNumRec.Text = L.Numero.ToString();
            txtControle.Text = L.Id.ToString();
            txtDataRec.Text = L.Data.ToString("dd/MM/yyyy");
            cmbTipoRec.SelectedValue = L.Tipo.ToString();
            txtCrm.Text = L.Prescrit.Id.ToString();
            txtNomeMed.Text = L.Prescrit.Nome;
            lblVendedor.Text = L.NomeVendedor;
            DescarregaComprador((SNGPC.COMP.Comprador)L.Comprador);
            // CID may be stored as "code;phone". The phone is split out into its own box and the
            // CID is cut back to the code; CarregarRec joins the box back to it on save.
            txtTelefone.Text = "";
            if (L.Paciente.CID.Contains(";"))
            {
                // Only the first two parts are used. For example, "A1;99" gives phone "99" and
                // code "A1", and "a;b;c" keeps "a" and "b" and drops "c".
                txtTelefone.Text = L.Paciente.CID.Split(';')[1];
                L.Paciente.CID = L.Paciente.CID.Split(';')[0];
            }
            // With no patient name, only the name and age boxes are cleared. The CID, sex and
            // age-type controls keep their previous values.
            if (!string.IsNullOrEmpty(L.Paciente.Nome))
            {
                txtNomePac.Text = L.Paciente.Nome;
                txtIdade.Text = L.Paciente.Idade.ToString();
                cmbTipoId.SelectedValue = L.Paciente.TipoIdade.ToString();
                cmbSexoP.SelectedValue = L.Paciente.Sexo.ToString();
                txtCodCid.Text = L.Paciente.CID;
            }
            else
            {
                txtNomePac.Text = "";
                txtIdade.Text = "";
            }
            // Type 5 opens the second view and every other type opens the first, the same views
            // Button1 and Button2 switch between.
            if (L.Tipo == 5)
            {
                MultiView1.ActiveViewIndex = 1;
            }
            else
            {
                MultiView1.ActiveViewIndex = 0;
            }
            cmbConfirm.SelectedValue = L.Confirm.ToString();
            dgProdutos.DataSource = Session["ProdRec"];
            dgProdutos.DataBind();
            // The emission-date box takes the first line's date. An empty list leaves the box as
            // it was.
            if (((List<SNGPC.COMP.Movimentacoes>)Session["ProdRec"]).Count > 0)
                txtDataEm.Text = ((List<SNGPC.COMP.Movimentacoes>)Session["ProdRec"])[0].Data.ToString("dd/MM/yyyy");
        }

        /// <summary>
        /// A null buyer clears only the code, name and document boxes. The three dropdowns keep
        /// their current selection.
        /// </summary>
        private void DescarregaComprador(SNGPC.COMP.Comprador Comp)
        {
            if (Comp != null)
            {
                txtCodCom.Text = Comp.Id.ToString();
                txtNomeCom.Text = Comp.Nome;
                txtNumDoc.Text = Comp.NumDoc;
                cmbTipoDoc.SelectedValue = Comp.TipoDoc.ToString();
                cmbOrgaoDoc.SelectedValue = Comp.OrgaoDoc;
                cmbUFDoc.SelectedValue = Comp.UfDoc;
            }
            else
            {
                txtCodCom.Text = "";
                txtNomeCom.Text = "";
                txtNumDoc.Text = "";
            }
        }

        /// <summary>
        /// Replaces both session objects with new empty ones and clears the boxes. LimparProd then
        /// rebinds the grid to the new empty list.
        /// </summary>
        private void Limpar()
        {
            Session["RecAtu"] = new SNGPC.COMP.Receitas();
            Session["ProdRec"] = new List<SNGPC.COMP.Movimentacoes>();
            txtNumRec.Text = "";
            txtControle.Text = "";
            txtDataRec.Text = "";
            txtCrm.Text = "";
            txtNomeMed.Text = "";
            txtCodCom.Text = "";
            txtNomeCom.Text = "";
            txtNumDoc.Text = "";
            txtNomePac.Text = "";
            txtIdade.Text = "";
            txtCodCid.Text = "";
            txtTelefone.Text = "";
            cmbConfirm.SelectedValue = "0";
            cmbUso.SelectedIndex = 0;
            LimparProd();
        }

        /// <summary>
        /// Clearing IndAtual makes the next BtnIncluir or btnApliQtdPR find its line by code and
        /// lot again instead of by the old grid index.
        /// </summary>
        private void LimparProd()
        {
            Session["IndAtual"] = null;
            txtCodPro.Text = "";
            txtQuant.Text = "";
            txtDescricao.Text = "";
            dgProdutos.DataSource = Session["ProdRec"];
            dgProdutos.DataBind();
        }
        /// <summary>
        /// Binds the lookups from Session["Geral"] and sets default selections. Each default must
        /// exist in its bound list, because ASP.NET throws when SelectedValue names a missing item.
        /// </summary>
        private void CarregarCombos()
        {
            cmbUFDoc.DataTextField = "Uf";
            cmbUFDoc.DataValueField = "Uf";
            cmbUFDoc.DataSource = ((SNGPC.COMP.Gerenciadores.Site)Session["Geral"]).Cid.ListarUfs();
            cmbUFDoc.DataBind();
            cmbUFDoc.SelectedValue = "GO";
            cmbTipoDoc.DataTextField = "Descricao";
            cmbTipoDoc.DataValueField = "CodEnum";
            cmbTipoDoc.DataSource = ((SNGPC.COMP.Gerenciadores.Site)Session["Geral"]).ListaEnum(6);
            cmbTipoDoc.DataBind();
            cmbTipoDoc.SelectedValue = "2";
            cmbOrgaoDoc.DataTextField = "Descricao";
            cmbOrgaoDoc.DataValueField = "CodEnum";
            cmbOrgaoDoc.DataSource = ((SNGPC.COMP.Gerenciadores.Site)Session["Geral"]).ListaEnum(8);
            cmbOrgaoDoc.DataBind();
            cmbOrgaoDoc.SelectedValue = "SSP";
            cmbTipoRec.DataTextField = "Descricao";
            cmbTipoRec.DataValueField = "CodEnum";
            cmbTipoRec.DataSource = ((SNGPC.COMP.Gerenciadores.Site)Session["Geral"]).ListaEnum(1);
            cmbTipoRec.DataBind();
        }
        #endregion
        protected void Button1_Click(object sender, EventArgs e)
        {
            MultiView1.ActiveViewIndex = 0;
        }

        protected void Button2_Click(object sender, EventArgs e)
        {
            MultiView1.ActiveViewIndex = 1;
        }

        /// <summary>
        /// Rejects store 0, then runs CarregarRec. Rec.Gravar returns N, which is used as the
        /// control number. Lines are saved one at a time, and the first failure stops the loop: the
        /// record and earlier lines are already saved and the session is left as it is. Only full
        /// success clears the form and shows N.
        /// </summary>
        protected void TolGravar_Click(object sender, ImageClickEventArgs e)
        {
            if (((Comunicacao)Session["Comunicacao"]).LojaAtual == 0)
            {
                lblMensagem.Text = "Loja Invalida! Entre novamente no sistema";
                return;
            }
            if (!CarregarRec())
                return;
            Int64 N = ((SNGPC.COMP.Gerenciadores.Site)Session["Geral"]).Rec.Gravar(((Comunicacao)Session["Comunicacao"]).LojaAtual, (SNGPC.COMP.Receitas)Session["RecAtu"]);
            SNGPC.COMP.Movimentacoes Mv;
            List<SNGPC.COMP.Movimentacoes> L = ((List<SNGPC.COMP.Movimentacoes>)Session["ProdRec"]);
            string res;
            for (int i = 0; i < L.Count; i++)
            {
                Mv = L[i];
                // Lines with no document number take N. A filled emission-date box overrides every
                // line's date before it is saved.
                if (string.IsNullOrEmpty(L[i].NumDocumento))
                {
                    Mv.NumDocumento = N.ToString();
                }
                if (!string.IsNullOrEmpty(txtDataEm.Text))
                    Mv.Data = Convert.ToDateTime(txtDataEm.Text);
                // Writes the changed item back into the list before the same entry is passed to
                // Mov.Gravar.
                L[i] = Mv;
                if (!((SNGPC.COMP.Gerenciadores.Site)Session["Geral"]).Mov.Gravar(((Comunicacao)Session["Comunicacao"]).LojaAtual, L[i], out res))
                {
                    lblMensagem.Text = res;
                    return;
                }
            }
            Limpar();
            lblMensagem.Text = "Controle : " + N.ToString();
        }

        /// <summary>
        /// Every lookup button follows the same pattern. It clears the return value, sets the
        /// BuscaR code (here 0, records), enables the timer, supplies the rows and the display
        /// column in SourceMenber, and registers AbrirModal to run on the client.
        /// </summary>
        protected void TolPesquisar_Click(object sender, ImageClickEventArgs e)
        {
            UpdatePanel1.Update();
            ((Comunicacao)Session["Comunicacao"]).RetornoConsulta = null;
            Session["BuscaR"] = "0";
            Timer1.Enabled = true;
            ((Comunicacao)Session["Comunicacao"]).ReadConsulta = ((SNGPC.COMP.Gerenciadores.Site)Session["Geral"]).Rec.ListarSite(((Comunicacao)Session["Comunicacao"]).LojaAtual);
            ((Comunicacao)Session["Comunicacao"]).SourceMenber = "Nome";
            ScriptManager.RegisterStartupScript(this, GetType(), "Ok", "AbrirModal();", true);
        }

        /// <summary>
        /// Does nothing until RetornoConsulta is set, then stops the timer. A returned "-1" ends
        /// the poll with no change. Otherwise BuscaR chooses the target: 0 record, 1 prescriber, 2
        /// buyer, 3 CID, 4 product.
        /// </summary>
        protected void Timer1_Tick(object sender, EventArgs e)
        {
            if (((Comunicacao)Session["Comunicacao"]).RetornoConsulta != null)
            {
                Timer1.Enabled = false;
                if (Convert.ToString(((Comunicacao)Session["Comunicacao"]).RetornoConsulta) != "-1")
                {
                    switch (Convert.ToInt32(Session["BuscaR"]))
                    {
                        case 0:
                            // Loads the record and its exit lines by the picked Id. Only this case
                            // clears RetornoConsulta again.
                            Session["RecAtu"] = ((SNGPC.COMP.Gerenciadores.Site)Session["Geral"]).Rec.Buscar(((Comunicacao)Session["Comunicacao"]).LojaAtual, Convert.ToInt32(((Comunicacao)Session["Comunicacao"]).RetornoConsulta));
                            Session["ProdRec"] = ((SNGPC.COMP.Gerenciadores.Site)Session["Geral"]).Mov.Buscar(((Comunicacao)Session["Comunicacao"]).LojaAtual, (int)TipoMov.Saida, Convert.ToInt32(((Comunicacao)Session["Comunicacao"]).RetornoConsulta));
                            ((Comunicacao)Session["Comunicacao"]).RetornoConsulta = null;
                            DescarregarRec();
                            break;
                        case 1:
                            txtCrm.Text = Convert.ToInt32(((Comunicacao)Session["Comunicacao"]).RetornoConsulta).ToString();
                            ((SNGPC.COMP.Receitas)Session["RecAtu"]).Prescrit = SNGPC.COMP.Gerenciadores._Geral.Presc.Buscar(Convert.ToInt32(((Comunicacao)Session["Comunicacao"]).RetornoConsulta));
                            if (((SNGPC.COMP.Receitas)Session["RecAtu"]).Prescrit != null)
                                txtNomeMed.Text = ((SNGPC.COMP.Receitas)Session["RecAtu"]).Prescrit.Nome;
                            break;
                        case 2:
                            txtCodCom.Text = Convert.ToInt32(((Comunicacao)Session["Comunicacao"]).RetornoConsulta).ToString();
                            ((SNGPC.COMP.Receitas)Session["RecAtu"]).Comprador = SNGPC.COMP.Gerenciadores._Geral.Comp.Buscar(Convert.ToInt32(((Comunicacao)Session["Comunicacao"]).RetornoConsulta));
                            if (((SNGPC.COMP.Receitas)Session["RecAtu"]).Comprador != null)
                                DescarregaComprador((SNGPC.COMP.Comprador)((SNGPC.COMP.Receitas)Session["RecAtu"]).Comprador);
                            break;
                        case 3:
                            txtCodCid.Text = Convert.ToString(((Comunicacao)Session["Comunicacao"]).RetornoConsulta);
                            // The description comes from enum list 7, the same list ImageButton4
                            // offers.
                            txtDescCid.Text = ((SNGPC.COMP.Gerenciadores.Site)Session["Geral"]).BuscaDescEnum(7, Convert.ToString(((Comunicacao)Session["Comunicacao"]).RetornoConsulta));
                            break;
                        case 4:
                            // Fills code and description only. Unlike txtCodPro_TextChanged, it
                            // does not reload the lot list.
                            SNGPC.COMP.Produto bP = SNGPC.COMP.Gerenciadores._Geral.Prod.Buscar(Convert.ToString(((Comunicacao)Session["Comunicacao"]).RetornoConsulta));
                            if (bP != null)
                            {
                                txtCodPro.Text = bP.Codigo;
                                txtDescricao.Text = bP.Descricao;
                            }
                            break;
                    }
                }
            }
        }

        protected void tolSair_Click(object sender, ImageClickEventArgs e)
        {

        }

        protected void txtCodForn_TextChanged(object sender, EventArgs e)
        {
            // Looks the prescriber up with the fixed "CRM" and "GO" arguments plus the typed
            // number. When nothing is found, both the name box and the session prescriber are left
            // unchanged.
            SNGPC.COMP.Prescritor Pr = SNGPC.COMP.Gerenciadores._Geral.Presc.Buscar("CRM", "GO", txtCrm.Text);
            if (Pr != null)
            {
                txtNomeMed.Text = Pr.Nome;
                ((SNGPC.COMP.Receitas)Session["RecAtu"]).Prescrit = Pr;
            }
        }

        protected void txtCID_TextChanged(object sender, EventArgs e)
        {

        }

        protected void txtComp_TextChanged(object sender, EventArgs e)
        {
            // An empty or non-numeric code is ignored.
            int nCod;
            if (!int.TryParse(txtCodCom.Text, out nCod))
                return;
            // A code with no buyer leaves the form and record unchanged. A found buyer replaces
            // the record's buyer and fills all buyer controls.
            SNGPC.COMP.Comprador Comp = SNGPC.COMP.Gerenciadores._Geral.Comp.Buscar(nCod);
            if (Comp != null)
            {
                txtNomeCom.Text = Comp.Nome;
                ((SNGPC.COMP.Receitas)Session["RecAtu"]).Comprador = Comp;
                DescarregaComprador(Comp);
            }
        }

        protected void ImageButton2_Click(object sender, ImageClickEventArgs e)
        {
            UpdatePanel1.Update();
            ((Comunicacao)Session["Comunicacao"]).RetornoConsulta = null;
            // BuscaR 1 sends the picked prescriber to case 1 of Timer1_Tick.
            Session["BuscaR"] = "1";
            Timer1.Enabled = true;
            ((Comunicacao)Session["Comunicacao"]).ReadConsulta = SNGPC.COMP.Gerenciadores._Geral.Presc.ListarSite();
            ((Comunicacao)Session["Comunicacao"]).SourceMenber = "Nome_Presc";
            ScriptManager.RegisterStartupScript(this, GetType(), "Ok", "AbrirModal();", true);
        }

        protected void ImageButton3_Click(object sender, ImageClickEventArgs e)
        {
            UpdatePanel1.Update();
            ((Comunicacao)Session["Comunicacao"]).RetornoConsulta = null;
            // BuscaR 2 sends the picked buyer to case 2 of Timer1_Tick.
            Session["BuscaR"] = "2";
            Timer1.Enabled = true;
            ((Comunicacao)Session["Comunicacao"]).ReadConsulta = SNGPC.COMP.Gerenciadores._Geral.Comp.ListarSite();
            ((Comunicacao)Session["Comunicacao"]).SourceMenber = "Nome_Comp";
            ScriptManager.RegisterStartupScript(this, GetType(), "Ok", "AbrirModal();", true);
        }

        protected void ImageButton4_Click(object sender, ImageClickEventArgs e)
        {
            UpdatePanel1.Update();
            ((Comunicacao)Session["Comunicacao"]).RetornoConsulta = null;
            // BuscaR 3 lists enum 7 by Descricao, and case 3 of Timer1_Tick looks the description
            // up again.
            Session["BuscaR"] = "3";
            Timer1.Enabled = true;
            ((Comunicacao)Session["Comunicacao"]).ReadConsulta = ((SNGPC.COMP.Gerenciadores.Site)Session["Geral"]).ListaEnum(7);
            ((Comunicacao)Session["Comunicacao"]).SourceMenber = "Descricao";
            ScriptManager.RegisterStartupScript(this, GetType(), "Ok", "AbrirModal();", true);
        }

        /// <summary>
        /// A found product replaces the typed code with its stored code and binds the store's lots
        /// into cmbLote using Numero. An unknown code leaves description and lots as they were.
        /// </summary>
        protected void txtCodPro_TextChanged(object sender, EventArgs e)
        {
            lblMensagem0.Text = "";
            if (!string.IsNullOrEmpty(txtCodPro.Text))
            {
                SNGPC.COMP.Produto bP = SNGPC.COMP.Gerenciadores._Geral.Prod.Buscar(txtCodPro.Text);
                if (bP != null)
                {
                    txtCodPro.Text = bP.Codigo;
                    txtDescricao.Text = bP.Descricao;
                    cmbLote.DataSource = SNGPC.COMP.Gerenciadores._Geral.Prod.BuscaLote(((Comunicacao)Session["Comunicacao"]).LojaAtual, bP.Codigo);
                    cmbLote.DataTextField = "Numero";
                    cmbLote.DataBind();
                }
            }
        }

        /// <summary>
        /// Adds a line or edits one. The target index is the grid selection in IndAtual, or else
        /// the first line with the same code and lot. For example, with a line P1/L1 in the list,
        /// entering P1/L1 without a selection edits it, while P1/L2 adds a new line.
        /// </summary>
        protected void BtnIncluir_Click(object sender, EventArgs e)
        {
            SNGPC.COMP.Movimentacoes Mov = new SNGPC.COMP.Movimentacoes();

            string res = "";
            lblMensagem0.Text = "";
            int ind = -1;
            if (Session["IndAtual"] != null)
            {
                ind = Convert.ToInt32(Session["IndAtual"]);
            }
            else
            {
                ind = ((List<SNGPC.COMP.Movimentacoes>)Session["ProdRec"]).FindIndex(i => i.CodProduto == txtCodPro.Text & i.Lote == cmbLote.Text);
            }
            if (ind < 0)
            {
                Mov.CodProduto = txtCodPro.Text;
                Mov.Lote = cmbLote.Text;
                Mov.Descricao = txtDescricao.Text;
                Mov.Quantidade = Convert.ToInt32(txtQuant.Text);
                Mov.Tipo = (int)TipoMov.Saida;
                Mov.UsoProlongado = cmbUsoPro.SelectedValue;
                if (!string.IsNullOrEmpty(txtDataEm.Text))
                    Mov.Data = Convert.ToDateTime(txtDataEm.Text);
                else
                    Mov.Data = DateTime.Now;
                Mov.Aconfirmar = 0;
                // A new line is checked with its default Id. A rejection leaves the list unchanged
                // and refreshes UpdatePanel2 so lblMensagem0 shows.
                if (!SNGPC.COMP.Gerenciadores._Geral.Prod.ValidaVenda(((Comunicacao)Session["Comunicacao"]).LojaAtual, Mov.CodProduto, Mov.Lote, Mov.Quantidade, Mov.Id, out res))
                {
                    lblMensagem0.Text = res;
                    UpdatePanel2.Update();
                    return;
                }
                ((List<SNGPC.COMP.Movimentacoes>)Session["ProdRec"]).Add(Mov);
            }
            else
            {
                // The list item is changed in place, only after ValidaVenda accepts the new lot
                // and quantity.
                Mov = ((List<SNGPC.COMP.Movimentacoes>)Session["ProdRec"])[ind];
                int nQuant = Convert.ToInt32(txtQuant.Text);

                if (!SNGPC.COMP.Gerenciadores._Geral.Prod.ValidaVenda(((Comunicacao)Session["Comunicacao"]).LojaAtual, Mov.CodProduto, cmbLote.Text, nQuant, Mov.Id, out res))
                {
                    lblMensagem0.Text = res;
                    UpdatePanel2.Update();
                    return;
                }
                Mov.Lote = cmbLote.Text;
                Mov.Quantidade = nQuant;
                Mov.UsoProlongado = cmbUsoPro.SelectedValue;
                ((List<SNGPC.COMP.Movimentacoes>)Session["ProdRec"])[ind] = Mov;
            }
            LimparProd();
        }

        /// <summary>
        /// Deletes the record first, then each line already stored (Id above 0). Unsaved lines are
        /// skipped. The first failure stops the loop and keeps the form, with earlier deletions
        /// already done.
        /// </summary>
        protected void TolExcluir_Click(object sender, ImageClickEventArgs e)
        {
            string res;
            if (!((SNGPC.COMP.Gerenciadores.Site)Session["Geral"]).Rec.Excluir(((Comunicacao)Session["Comunicacao"]).LojaAtual, (SNGPC.COMP.Receitas)Session["RecAtu"], out res))
            {
                lblMensagem.Text = res;
                return;
            }
            else
            {
                List<SNGPC.COMP.Movimentacoes> L = ((List<SNGPC.COMP.Movimentacoes>)Session["ProdRec"]);
                for (int i = 0; i < L.Count; i++)
                {
                    if (L[i].Id > 0)
                    {
                        if (!((SNGPC.COMP.Gerenciadores.Site)Session["Geral"]).Mov.Excluir(((Comunicacao)Session["Comunicacao"]).LojaAtual, L[i], out res))
                        {
                            lblMensagem.Text = res;
                            return;
                        }
                    }
                }
                Limpar();
            }
        }

        protected void btnExcluir_Click(object sender, EventArgs e)
        {
            // Only the first line matching the typed code and lot is deleted from storage, and a
            // failure keeps the list as it is. RemoveAll then drops every matching line from the
            // list.
            SNGPC.COMP.Movimentacoes R = ((List<SNGPC.COMP.Movimentacoes>)Session["ProdRec"]).Find(i => i.CodProduto == txtCodPro.Text & i.Lote == cmbLote.Text);
            if (R != null && R.Id > 0)
            {

                string res = "";
                if (!((SNGPC.COMP.Gerenciadores.Site)Session["Geral"]).Mov.Excluir(((Comunicacao)Session["Comunicacao"]).LojaAtual, R, out res))
                {
                    lblMensagem0.Text = res;
                    return;
                }
            }
            ((List<SNGPC.COMP.Movimentacoes>)Session["ProdRec"]).RemoveAll(i => (i.CodProduto == txtCodPro.Text & i.Lote == cmbLote.Text));
            LimparProd();
        }

        protected void dgProdutos_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cells are read by position (1 code, 2 description, 3 lot, 4 quantity, 5 text put in
            // txtQuantPresc), so the grid's column order must match.
            txtCodPro.Text = dgProdutos.SelectedRow.Cells[1].Text;
            txtDescricao.Text = dgProdutos.SelectedRow.Cells[2].Text;
            txtQuant.Text = dgProdutos.SelectedRow.Cells[4].Text;
            txtQuantPresc.Text = dgProdutos.SelectedRow.Cells[5].Text;
            // The lots come from BuscaLoteGeral rather than BuscaLote. A lot missing from that
            // list makes SelectedValue throw, and the catch then tries the Text setter.
            cmbLote.DataSource = SNGPC.COMP.Gerenciadores._Geral.Prod.BuscaLoteGeral(((Comunicacao)Session["Comunicacao"]).LojaAtual, txtCodPro.Text);
            cmbLote.DataTextField = "Numero";
            cmbLote.DataBind();
            try
            {
                cmbLote.SelectedValue = dgProdutos.SelectedRow.Cells[3].Text;
            }
            catch
            {
                cmbLote.Text = dgProdutos.SelectedRow.Cells[3].Text;
            }
            // The index is found again by code and by the lot now shown. BtnIncluir and
            // btnApliQtdPR use it until LimparProd clears it.
            Session["IndAtual"] = ((List<SNGPC.COMP.Movimentacoes>)Session["ProdRec"]).FindIndex(i => i.CodProduto == txtCodPro.Text & i.Lote == cmbLote.Text);
        }

        protected void ImageButton5_Click(object sender, ImageClickEventArgs e)
        {
            UpdatePanel1.Update();
            ((Comunicacao)Session["Comunicacao"]).RetornoConsulta = null;
            Session["BuscaR"] = "4";
            Timer1.Enabled = true;
            ((Comunicacao)Session["Comunicacao"]).ReadConsulta = SNGPC.COMP.Gerenciadores._Geral.Prod.ListarSite();
            ((Comunicacao)Session["Comunicacao"]).SourceMenber = "DescricaoProduto";
            ScriptManager.RegisterStartupScript(this, GetType(), "Ok", "AbrirModal();", true);
        }

        /// <summary>
        /// Non-numeric text is ignored. The record and its lines are replaced in session whatever
        /// Buscar returns, but the form is refilled only when the loaded record has an Id above 0.
        /// </summary>
        protected void txtControle_TextChanged(object sender, EventArgs e)
        {
            int nCont;
            if (!int.TryParse(txtControle.Text, out nCont))
                return;
            Session["RecAtu"] = ((SNGPC.COMP.Gerenciadores.Site)Session["Geral"]).Rec.Buscar(((Comunicacao)Session["Comunicacao"]).LojaAtual, nCont);
            Session["ProdRec"] = ((SNGPC.COMP.Gerenciadores.Site)Session["Geral"]).Mov.Buscar(((Comunicacao)Session["Comunicacao"]).LojaAtual, (int)TipoMov.Saida, nCont);
            ((Comunicacao)Session["Comunicacao"]).RetornoConsulta = null;
            lblMensagem.Text = "";
            if (((SNGPC.COMP.Receitas)Session["RecAtu"]).Id > 0)
            {
                DescarregarRec();
            }
        }

        protected void cmbConfirm_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the confirmation runs a full save at once. TolGravar_Click does not read
            // its arguments, so passing null is accepted.
            TolGravar_Click(TolGravar, null);
        }

        /// <summary>
        /// Finds the line the same way as BtnIncluir, stores txtQuantPresc in its Obs and persists
        /// that with AlterarObs. With no line found, the prompt goes to lblMensagem rather than
        /// lblMensagem0.
        /// </summary>
        protected void btnApliQtdPR_Click(object sender, EventArgs e)
        {
            SNGPC.COMP.Movimentacoes Mov;
            lblMensagem0.Text = "";
            int ind = -1;
            if (Session["IndAtual"] != null)
            {
                ind = Convert.ToInt32(Session["IndAtual"]);
            }
            else
            {
                ind = ((List<SNGPC.COMP.Movimentacoes>)Session["ProdRec"]).FindIndex(i => i.CodProduto == txtCodPro.Text & i.Lote == cmbLote.Text);
            }
            if (ind < 0)
            {
                lblMensagem.Text = "Selecione um item";
            }
            else
            {
                Mov = ((List<SNGPC.COMP.Movimentacoes>)Session["ProdRec"])[ind];
                Mov.Obs = txtQuantPresc.Text;
                ((SNGPC.COMP.Gerenciadores.Site)Session["Geral"]).Mov.AlterarObs(((Comunicacao)Session["Comunicacao"]).LojaAtual, Mov);
                LimparProd();

            }
        }
    }
}
