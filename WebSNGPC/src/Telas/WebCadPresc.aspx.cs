/*
 * Code-behind for the prescriber registration screen. Carregar maps the form to a
 * SNGPC.COMP.Prescritor and Descarregar maps one back, while saves, deletions and lookups go to
 * the Presc object on Gerenciadores._Geral. The UF and council-type lists are bound from the
 * session's Site instance on the first request. After a save or a successful delete they reset to
 * GO and CRM. A search passes a prescriber list to the session's Comunicacao object and opens a
 * client modal, and Timer1 polls for the chosen id before loading that record.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;


namespace WebSNGPC.Telas
{
    public partial class WebCadPresc : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Binding only on the first request keeps the user's selections across postbacks;
            // rebinding would reset them.
            if (!IsPostBack)
            {
                CarregarUfs();
                CmbUf.SelectedValue = "GO";
                CarregarTipo();
                CmbTipo.SelectedValue = "CRM";
            }
        }
       

        protected void TolGravar_Click(object sender, ImageClickEventArgs e)
        {
            SNGPC.COMP.Prescritor p = Carregar();
            SNGPC.COMP.Gerenciadores._Geral.Presc.Gravar(p);
            Limpar();
        }
        private void CarregarUfs()
        {
            CmbUf.DataTextField = "Uf";
            CmbUf.DataValueField = "Uf";
            CmbUf.DataSource = (Session["Geral"] as SNGPC.COMP.Gerenciadores.Site).Cid.ListarUfs(); 
            CmbUf.DataBind();
        }
        private void CarregarTipo()
        {
            CmbTipo.DataTextField = "Descricao";
            CmbTipo.DataValueField = "CodEnum";
            // Items show Descricao and post CodEnum, so SelectedValue is the code, such as the
            // "CRM" chosen in Page_Load.
            CmbTipo.DataSource = (Session["Geral"] as SNGPC.COMP.Gerenciadores.Site).ListaEnum(3);
            CmbTipo.DataBind();
        }
        private SNGPC.COMP.Prescritor Carregar()
        {
            SNGPC.COMP.Prescritor P = new SNGPC.COMP.Prescritor();
            // The "0" prefix turns an empty code into 0 instead of a FormatException; "15" becomes
            // "015" and parses to 15.
            P.Id = Convert.ToInt32("0" + txtCodigo.Text);
            P.Conselho = CmbTipo.SelectedValue;
            P.Registro = txtNumReg.Text;
            P.Uf = CmbUf.SelectedValue;
            // The name is stored in upper case whatever was typed.
            P.Nome = txtNome.Text.ToUpper();
            return P;
        }
        private void Descarregar(SNGPC.COMP.Prescritor Pr)
        {
            txtCodigo.Text = Pr.Id.ToString();
            txtNome.Text = Pr.Nome;
            txtNumReg.Text = Pr.Registro;
            // Setting Text on a list control selects the item whose value matches, so the stored
            // council code and UF select their entries.
            CmbTipo.Text = Pr.Conselho;
            CmbUf.Text = Pr.Uf;
        }
        private void Limpar()
        {
            txtCodigo.Text = "";
            txtNome.Text = "";
            txtNumReg.Text = "";
            // These defaults match the ones set in Page_Load.
            CmbTipo.Text = "CRM";
            CmbUf.Text = "GO";
            lblMensagem.Text = "";
        }
        protected void TolExcluir_Click(object sender, ImageClickEventArgs e)
        {
            SNGPC.COMP.Prescritor p = Carregar();
            string erro;
            // On failure the error text is shown and the form keeps its data; on success Limpar
            // also clears any earlier message.
            if (!SNGPC.COMP.Gerenciadores._Geral.Presc.Excluir(p, out erro))
            {
                lblMensagem.Text = erro;
            }
            else
            {
                Limpar();
            }
        }
       

        protected void TolPesquisar_Click(object sender, ImageClickEventArgs e)
        {
            UpdatePanel1.Update();
            (Session["Comunicacao"] as Comunicacao).RetornoConsulta = null;
            // The timer waits for RetornoConsulta to be filled, which is why it is cleared first:
            // a leftover value would load a record on the first tick.
            Timer1.Enabled = true;
            
            (Session["Comunicacao"] as Comunicacao).ReadConsulta = SNGPC.COMP.Gerenciadores._Geral.Presc.ListarSite();
            (Session["Comunicacao"] as Comunicacao).SourceMenber = "Nome_Presc";

            ScriptManager.RegisterStartupScript(
                     this,
                     this.GetType(),
                     "Ok",
                     "AbrirModal();",
                     true);

        }

        protected void Timer1_Tick(object sender, EventArgs e)
        {
            if ((Session["Comunicacao"] as Comunicacao).RetornoConsulta != null)
            {
                Timer1.Enabled = false;
                int retorno = Convert.ToInt32((Session["Comunicacao"] as Comunicacao).RetornoConsulta);
                // Only a positive id is loaded. For 0 or less the timer is already off, nothing is
                // shown and RetornoConsulta stays set.
                if (retorno > 0)
                {
                    SNGPC.COMP.Prescritor presc = SNGPC.COMP.Gerenciadores._Geral.Presc.Buscar(Convert.ToInt32((Session["Comunicacao"] as Comunicacao).RetornoConsulta));
                    (Session["Comunicacao"] as Comunicacao).RetornoConsulta = null;
                    Descarregar(presc);
                }
            }

        }

        protected void tolSair_Click(object sender, ImageClickEventArgs e)
        {

            Response.Redirect("~/Default2.aspx");
           
        }

       
    }
}
