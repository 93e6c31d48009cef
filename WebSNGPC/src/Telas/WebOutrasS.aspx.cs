/*
 * Builds, saves, reloads and deletes an outgoing document together with its product lines.
 * In-progress state lives in the session: Session["NotaAtuP"] holds the header,
 * Session["ProdNotaP"] the list of line movements, and Session["IndAtual"] the index of the line
 * picked in the grid. BtnIncluir_Click validates stock and then adds or updates a line in that
 * list. TolGravar_Click writes the header first and then every line, tagging new lines with the
 * returned header id. Searching follows the modal-and-timer pattern: TolPesquisar_Click puts a
 * list on the Comunicacao object, and Timer1_Tick polls for the picked id, loads that header and
 * its lines, and shows them.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using WebSNGPC.Classes;
using BraviMex.Models.Enuns;

namespace WebSNGPC.Telas
{
    public class WebOutrasS : System.Web.UI.Page
    {
        protected ScriptManager ScriptManager1;
        protected ImageButton ImageButton1;
        protected ImageButton TolGravar;
        protected ImageButton TolExcluir;
        protected ImageButton TolPesquisar;
        protected ImageButton tolSair;
        protected UpdatePanel UpdatePanel1;
        protected Label lblMensagem;
        protected Label Label1;
        protected Label Label3;
        protected Label Label11;
        protected TextBox txtControle;
        protected Label Label24;
        protected TextBox txtDataEm;
        protected TextBox txtNumNota;
        protected DropDownList cmbTipoSai;
        protected UpdatePanel UpdatePanel2;
        protected Label Label8;
        protected TextBox txtCodPro;
        protected TextBox txtDescricao;
        protected Label Label23;
        protected TextBox txtQuant;
        protected Label Label10;
        protected DropDownList cmbLote;
        protected Label Label25;
        protected TextBox txtObs;
        protected Button BtnIncluir;
        protected Button btnExcluir;
        protected GridView dgProdutos;
        protected Label lblMensagem0;
        protected System.Web.UI.Timer Timer1;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Fresh header and line list only on the first request. Postbacks keep the document
            // being built.
            if (!IsPostBack)
            {
                Session["NotaAtuP"] = new SNGPC.COMP.Nota();
                Session["ProdNotaP"] = new List<SNGPC.COMP.Movimentacoes>();
                CarregarCombos();
            }
        }
        private void CarregarCombos() 
        {
            // CarregarNota parses the selected CodEnum value with Convert.ToInt32, so the values
            // bound here must be integers.
            cmbTipoSai.DataTextField = "Descricao";
            cmbTipoSai.DataValueField = "CodEnum";
            cmbTipoSai.DataSource = ((SNGPC.COMP.Gerenciadores.Site)Session["Geral"]).ListaEnum(4); 
            cmbTipoSai.DataBind();
        }
        /// <summary>
        /// Copies the header boxes onto the session Nota. An empty or malformed number or date
        /// throws before anything is saved.
        /// </summary>
        private void CarregarNota() 
        {
            SNGPC.COMP.Nota Nt = (SNGPC.COMP.Nota)Session["NotaAtuP"];
            Nt.Numero = Convert.ToInt64(txtNumNota.Text);
            Nt.Data = Convert.ToDateTime(txtDataEm.Text);
            Nt.TipoOper = Convert.ToInt32(cmbTipoSai.SelectedValue);
            Session["NotaAtuP"] = Nt;
        }
        /// <summary>
        /// Shows a loaded header and its lines. IndAtual is cleared so the next include finds its
        /// line by code and lot instead of reusing an old grid selection.
        /// </summary>
        private void DescarregarNota() {
            SNGPC.COMP.Nota Nt = (SNGPC.COMP.Nota)Session["NotaAtuP"];
            txtNumNota.Text = Nt.Numero.ToString();
            txtDataEm.Text = Nt.Data.ToString("dd/MM/yyyy");
            cmbTipoSai.SelectedValue = Nt.TipoOper.ToString();
            Session["IndAtual"] = null;
            dgProdutos.DataSource = Session["ProdNotaP"];
            dgProdutos.DataBind();
        }
        /// <summary>
        /// Puts the session back to the state of a first load: new header, empty line list, cleared
        /// line fields.
        /// </summary>
        private void Limpar() {
            Session["NotaAtuP"] = new SNGPC.COMP.Nota();
            Session["ProdNotaP"] = new List<SNGPC.COMP.Movimentacoes>();
            txtNumNota.Text = "";
            txtDataEm.Text = "";
            LimparProd();
        }
        /// <summary>
        /// Clears the line-entry boxes and the grid selection, and rebinds the grid so it reflects
        /// any change to the line list.
        /// </summary>
        private void LimparProd()
        {
            txtCodPro.Text = "";
            txtQuant.Text = "";
            txtDescricao.Text = "";
            txtObs.Text = "";
            Session["IndAtual"] = null;
            dgProdutos.DataSource = Session["ProdNotaP"];
            dgProdutos.DataBind();
        }

        protected void TolGravar_Click(object sender, ImageClickEventArgs e)
        {
            // A store of 0 is rejected before anything is written.
            if (((Comunicacao)Session["Comunicacao"]).LojaAtual == 0) 
            {
                lblMensagem.Text = "Loja Invalida! Entre novamente no sistema";
                return;
            }
            CarregarNota();
            // The header is saved before the lines because its returned id becomes the
            // NumDocumento of new lines.
            int Idnota = ((SNGPC.COMP.Gerenciadores.Site)Session["Geral"]).OutS.Gravar(((Comunicacao)Session["Comunicacao"]).LojaAtual, (SNGPC.COMP.Nota)Session["NotaAtuP"]);
            SNGPC.COMP.Movimentacoes Objeto;
            List<SNGPC.COMP.Movimentacoes> Lista = (List<SNGPC.COMP.Movimentacoes>)Session["ProdNotaP"];
            string Retorno;
            for (int I=0; I<Lista.Count;I++) 
            {
                // Lines that already carry a NumDocumento, for example lines loaded by
                // Timer1_Tick, keep it. Lines without one get the new id: if Gravar returns 57,
                // each new line gets "57".
                if (string.IsNullOrEmpty(Lista[I].NumDocumento)) 
                {
                    Objeto = Lista[I];
                    Objeto.NumDocumento = Idnota.ToString();
                    Lista[I] = Objeto;
                }
                // The first line that fails stops the loop and shows its message. The form is not
                // cleared, so the list can be saved again.
                if (!((SNGPC.COMP.Gerenciadores.Site)Session["Geral"]).Mov.Gravar(((Comunicacao)Session["Comunicacao"]).LojaAtual, Lista[I], out Retorno)) 
                {
                    lblMensagem.Text = Retorno;
                    return;
                }
            }
            // Reached only after every line was written. The form is reset and the control number
            // is shown.
            Limpar();
            lblMensagem.Text = "Controle : " + Idnota.ToString(); ;
        }
        protected void BtnIncluir_Click(object sender, EventArgs e)
        {
            SNGPC.COMP.Movimentacoes Objeto = new SNGPC.COMP.Movimentacoes();
            string Retorno = "";
            lblMensagem0.Text = "";
            // The index comes from the grid selection if there is one, otherwise from a matching
            // code and lot. For example, including product A, lot L1 twice finds the first line
            // and updates it instead of adding a duplicate. -1 means no match, and a new line is
            // added.
            int Ind = -1;
            if (Session["IndAtual"] != null) 
            {
                Ind = Convert.ToInt32(Session["IndAtual"]);
            }
            else
            {
                Ind = ((List<SNGPC.COMP.Movimentacoes>)Session["ProdNotaP"]).FindIndex(i => i.CodProduto == txtCodPro.Text && i.Lote == cmbLote.Text);
            }
            if (Ind<0)
            {
                Objeto.CodProduto = txtCodPro.Text;
                Objeto.Lote = cmbLote.Text;
                Objeto.Descricao = txtDescricao.Text;
                Objeto.Quantidade = Convert.ToInt32(txtQuant.Text);
                // Lines are tagged TipoMov.Inventario, the same type Timer1_Tick uses to reload a
                // document's lines.
                Objeto.Tipo = (int)TipoMov.Inventario;
                Objeto.Obs = txtObs.Text;
                // An empty header date falls back to the current time.
                if (!string.IsNullOrEmpty(txtDataEm.Text)) Objeto.Data = Convert.ToDateTime(txtDataEm.Text); else Objeto.Data = DateTime.Now;
                Objeto.Aconfirmar = 0;
                // Stock is checked for product, lot and quantity before the line joins the list.
                // On failure the message goes to the second panel, which is refreshed explicitly,
                // and nothing is added.
                if (!SNGPC.COMP.Gerenciadores._Geral.Prod.ValidaVenda(((Comunicacao)Session["Comunicacao"]).LojaAtual, Objeto.CodProduto, Objeto.Lote, Objeto.Quantidade, Objeto.Id, out Retorno))
                {
                    lblMensagem0.Text = Retorno;
                    UpdatePanel2.Update();
                    return;
                }
                ((List<SNGPC.COMP.Movimentacoes>)Session["ProdNotaP"]).Add(Objeto);
            }
            else 
            {
                Objeto = ((List<SNGPC.COMP.Movimentacoes>)Session["ProdNotaP"])[Ind];
                // Validates the new lot and quantity against the existing line's product and Id
                // before changing the line, so a failure leaves it untouched.
                if (!SNGPC.COMP.Gerenciadores._Geral.Prod.ValidaVenda(((Comunicacao)Session["Comunicacao"]).LojaAtual, Objeto.CodProduto, cmbLote.Text, Convert.ToInt32(txtQuant.Text), Objeto.Id, out Retorno))
                {
                    lblMensagem0.Text = Retorno;
                    UpdatePanel2.Update();
                    return;
                }
                Objeto.Lote = cmbLote.Text;
                Objeto.Quantidade = Convert.ToInt32(txtQuant.Text);
                Objeto.Obs = txtObs.Text;
                ((List<SNGPC.COMP.Movimentacoes>)Session["ProdNotaP"])[Ind] = Objeto;
            }
            LimparProd();
        }

        /// <summary>
        /// The header is deleted first, and its failure stops everything. Only lines with Id above
        /// 0 are then deleted from storage; others exist only in the session list. The first
        /// failing line stops the loop, and the form keeps its contents.
        /// </summary>
        protected void TolExcluir_Click(object sender, ImageClickEventArgs e)
        {
            string Retorno;
            if (!((SNGPC.COMP.Gerenciadores.Site)Session["Geral"]).OutS.Excluir(((Comunicacao)Session["Comunicacao"]).LojaAtual, (SNGPC.COMP.Nota)Session["NotaAtuP"], out Retorno))
            {
                lblMensagem.Text = Retorno;
                return;
            }
            List<SNGPC.COMP.Movimentacoes> Lista = (List<SNGPC.COMP.Movimentacoes>)Session["ProdNotaP"];
            for (int I = 0; I < Lista.Count; I++) 
            {
                if (Lista[I].Id > 0) 
                {
                    if (!((SNGPC.COMP.Gerenciadores.Site)Session["Geral"]).Mov.Excluir(((Comunicacao)Session["Comunicacao"]).LojaAtual, Lista[I], out Retorno))
                    {
                        lblMensagem.Text = Retorno;
                        return;
                    }
                }
            }
            Limpar();
        }
        protected void btnExcluir_Click(object sender, EventArgs e)

        {
            // Only the first line matching the form's code and lot is deleted from storage, and
            // only if its Id is above 0. If that delete fails, the list is left as it was.
            SNGPC.COMP.Movimentacoes Objeto = ((List<SNGPC.COMP.Movimentacoes>)Session["ProdNotaP"]).Find(i => i.CodProduto == txtCodPro.Text && i.Lote == cmbLote.Text);
            if (Objeto != null && Objeto.Id > 0) 
            {
                string Retorno = "";
                if (!((SNGPC.COMP.Gerenciadores.Site)Session["Geral"]).Mov.Excluir(((Comunicacao)Session["Comunicacao"]).LojaAtual, Objeto, out Retorno))
                {
                    lblMensagem0.Text = Retorno;
                    return;
                }
            }
            ((List<SNGPC.COMP.Movimentacoes>)Session["ProdNotaP"]).RemoveAll(i => i.CodProduto == txtCodPro.Text && i.Lote == cmbLote.Text);
            LimparProd();
        }
        protected void dgProdutos_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reads the row by fixed cell positions: 1 code, 2 description, 3 lot, 4 quantity. The
            // grid's columns must keep this order.
            txtCodPro.Text = dgProdutos.SelectedRow.Cells[1].Text;
            txtDescricao.Text = dgProdutos.SelectedRow.Cells[2].Text;
            txtQuant.Text = dgProdutos.SelectedRow.Cells[4].Text;
            // The lot list is rebuilt for the selected product before the row's lot is selected.
            // Selecting first would find no matching item.
            cmbLote.DataSource = SNGPC.COMP.Gerenciadores._Geral.Prod.BuscaLoteGeral(((Comunicacao)Session["Comunicacao"]).LojaAtual, txtCodPro.Text);
            cmbLote.DataTextField = "Numero";
            cmbLote.DataBind();
            cmbLote.SelectedValue = dgProdutos.SelectedRow.Cells[3].Text;
            // Remembers which line is being edited, so the next include updates that line even if
            // the lot is then changed. If no line matches, -1 is stored and the next include adds
            // a new line.
            Session["IndAtual"] = ((List<SNGPC.COMP.Movimentacoes>)Session["ProdNotaP"]).FindIndex(i => i.CodProduto == txtCodPro.Text && i.Lote == cmbLote.Text); ;
        }
        protected void tolSair_Click(object sender, ImageClickEventArgs e)
        {
            // Session state is left in place. A fresh visit resets it through the first-load
            // branch of Page_Load.
            Response.Redirect("~/Default2.aspx");
        }
        protected void TolPesquisar_Click(object sender, ImageClickEventArgs e)
        {
            UpdatePanel1.Update();
            ((Comunicacao)Session["Comunicacao"]).RetornoConsulta = null;
            Session["BuscaN"] = "0";
            // Polling starts after RetornoConsulta is cleared, so only a value set after this
            // click ends it.
            Timer1.Enabled = true;
            ((Comunicacao)Session["Comunicacao"]).ReadConsulta = ((SNGPC.COMP.Gerenciadores.Site)Session["Geral"]).OutS.ListarSite(((Comunicacao)Session["Comunicacao"]).LojaAtual);
            ((Comunicacao)Session["Comunicacao"]).SourceMenber = "Descricao";
            System.Web.UI.ScriptManager.RegisterStartupScript(this, this.GetType(), "Ok", "AbrirModal();", true);
        }
        protected void Timer1_Tick(object sender, EventArgs e)
        {
            if (((Comunicacao)Session["Comunicacao"]).RetornoConsulta != null)
            {
                Timer1.Enabled = false;
                // The result is read as a header id. Only a positive id loads anything; 0 or a
                // negative value just stops the timer.
                if (Convert.ToInt32(((Comunicacao)Session["Comunicacao"]).RetornoConsulta) > 0)
                {
                    Session["NotaAtuP"] = ((SNGPC.COMP.Gerenciadores.Site)Session["Geral"]).OutS.Buscar(((Comunicacao)Session["Comunicacao"]).LojaAtual, Convert.ToInt32(((Comunicacao)Session["Comunicacao"]).RetornoConsulta));
                    // Lines are fetched by TipoMov.Inventario and the header id, the same type
                    // BtnIncluir_Click gives new lines.
                    Session["ProdNotaP"] = ((SNGPC.COMP.Gerenciadores.Site)Session["Geral"]).Mov.Buscar(((Comunicacao)Session["Comunicacao"]).LojaAtual, (int)TipoMov.Inventario, Convert.ToInt32(((Comunicacao)Session["Comunicacao"]).RetornoConsulta));
                    ((Comunicacao)Session["Comunicacao"]).RetornoConsulta = null;
                    DescarregarNota();
                }
            }
        }
        protected void txtCodPro_TextChanged(object sender, EventArgs e)
        {
            lblMensagem0.Text = "";
            // A new code drops the grid selection, so the next include looks its line up by code
            // and lot instead of overwriting the previously selected row.
            Session["IndAtual"] = null;
            if (!string.IsNullOrEmpty(txtCodPro.Text))
            {
                SNGPC.COMP.Produto Obj = SNGPC.COMP.Gerenciadores._Geral.Prod.Buscar(txtCodPro.Text);
                if (Obj != null)
                {
                    txtCodPro.Text = Obj.Codigo;
                    txtDescricao.Text = Obj.Descricao;
                    // Unlike grid selection, which uses BuscaLoteGeral, typing a code fills the
                    // lot list from BuscaLote. The list is only rebuilt when the product is found.
                    cmbLote.DataSource = SNGPC.COMP.Gerenciadores._Geral.Prod.BuscaLote(((Comunicacao)Session["Comunicacao"]).LojaAtual, Obj.Codigo);
                    cmbLote.DataTextField = "Numero";
                    cmbLote.DataBind();
                }

            }
        }
    }
}
