/*
 * Code-behind for the product registration screen. Carregar builds a SNGPC.COMP.Produto from the
 * form and Descarregar fills the form back. Saves, deletions and lookups go to the Prod object on
 * Gerenciadores._Geral and use the text code in txtCodigo as the key. A product is loaded in one
 * of two ways: by typing a code, handled by txtCodigo_TextChanged, or through the search modal,
 * whose choice Timer1 picks up from the session's Comunicacao object. After a save or a successful
 * delete only the code, description and MS boxes are cleared.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;


namespace WebSNGPC.Telas
{
    public partial class WebCadPro : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Only the prescription-type list is bound here, once, so the selection survives
            // postbacks.
            if (!IsPostBack)
            {
                CarregarCombos();
            }
        }
        private SNGPC.COMP.Produto Carregar()
        {
            SNGPC.COMP.Produto p = new SNGPC.COMP.Produto();
           
            p.Codigo = txtCodigo.Text;
            p.Descricao = txtDescricao.Text;
            // Convert.ToByte throws unless the selected value is an integer from 0 to 255; the
            // same holds for the unit value.
            p.ClasseTer = Convert.ToByte(cmbClasse.SelectedValue);
            p.Ms = txtMs.Text;
            p.Un = Convert.ToByte(cmbUnid.SelectedValue);
            p.Lista = cmbLista.SelectedValue;
            // CodEnum values bound in CarregarCombos become TipoRec through Convert.ToInt32.
            p.TipoRec = Convert.ToInt32(cmbTipoRec.SelectedValue);
            p.CodDCB = (txtDCB.Text);
            return p;
        }
        private void CarregarCombos()
        {
            cmbTipoRec.DataTextField = "Descricao";
            cmbTipoRec.DataValueField = "CodEnum";
            cmbTipoRec.DataSource = (Session["Geral"] as SNGPC.COMP.Gerenciadores.Site).ListaEnum(1);
            cmbTipoRec.DataBind();
        }
        private void Descarregar(SNGPC.COMP.Produto Pr)
        {
            txtCodigo.Text = Pr.Codigo;
            txtDescricao.Text = Pr.Descricao;
            txtMs.Text = Pr.Ms;
            // Numeric fields go back through ToString, so a ClasseTer of 3 selects the item whose
            // value is "3".
            cmbClasse.SelectedValue = Pr.ClasseTer.ToString();
            cmbUnid.SelectedValue = Pr.Un.ToString();
            cmbLista.SelectedValue = Pr.Lista;
            txtDCB.Text = Pr.CodDCB;
            // A TipoRec of 0 or less leaves the current selection in place instead of looking for
            // a value the list may not have.
            if (Pr.TipoRec > 0)
                cmbTipoRec.SelectedValue = Pr.TipoRec.ToString();
        }
        /// <summary>
        /// The combos, txtDCB and lblMensagem keep their contents.
        /// </summary>
        private void Limpar()
        {
            txtCodigo.Text = "";
            txtDescricao.Text = "";
            txtMs.Text = "";
        }
        protected void TolGravar_Click(object sender, ImageClickEventArgs e)
        {
            SNGPC.COMP.Produto p = Carregar();
            SNGPC.COMP.Gerenciadores._Geral.Prod.Gravar(p);
            Limpar();
        }

        protected void TolExcluir_Click(object sender, ImageClickEventArgs e)
        {
            SNGPC.COMP.Produto p = Carregar();
            String erro;
            // On failure the error text is shown and the form keeps its data; on success only the
            // three text boxes are cleared.
            if (!SNGPC.COMP.Gerenciadores._Geral.Prod.Excluir(p,out erro))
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
            // a leftover value would load a product on the first tick.
            Timer1.Enabled = true;

            (Session["Comunicacao"] as Comunicacao).ReadConsulta = SNGPC.COMP.Gerenciadores._Geral.Prod.ListarSite();
            (Session["Comunicacao"] as Comunicacao).SourceMenber = "DescricaoProduto";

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
                String Codigo = Convert.ToString((Session["Comunicacao"] as Comunicacao).RetornoConsulta);
                // "0" means nothing was chosen. The timer stops but nothing is loaded, and
                // RetornoConsulta stays set.
                if (Codigo != "0")
                {
                    SNGPC.COMP.Produto p = SNGPC.COMP.Gerenciadores._Geral.Prod
                    .Buscar(Convert.ToString((Session["Comunicacao"] as Comunicacao).RetornoConsulta));
                    (Session["Comunicacao"] as Comunicacao).RetornoConsulta = null;
                    Descarregar(p);
                }
            }

        }

        protected void tolSair_Click(object sender, ImageClickEventArgs e)
        {


            Response.Redirect("~/Default2.aspx");
         

        }

        /// <summary>
        /// Runs when a changed code is posted back. An empty code, or one for which Buscar returns
        /// null, leaves the other fields as they are.
        /// </summary>
        protected void txtCodigo_TextChanged(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(txtCodigo.Text))
            {
                SNGPC.COMP.Produto p = SNGPC.COMP.Gerenciadores._Geral.Prod.Buscar(txtCodigo.Text);
                if (p != null)
                {
                    Descarregar(p);
                }
            }
        }
    }
}
