/*
 * Edits one stock movement in a modal. On first load, Restart fetches the movement whose id
 * WebManMov left in Session["ConsMov"], fills the form and lot list, and caches the object in
 * Session["MvAltAtu"]. Saving copies lot, quantity and date onto that cached object and writes it.
 * If the save succeeds and the date text changed, the related recipe date is updated too, and a
 * startup script closes the modal.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using WebSNGPC.Classes;

namespace WebSNGPC.Telas
{
    public class WebMovimentacao : System.Web.UI.Page
    {
        protected HtmlForm form1;
        protected ScriptManager ScriptManager1;
        protected UpdatePanel UpdatePanel1;
        protected Label lblMensagem;
        protected Label Label8;
        protected TextBox txtCodPro;
        protected TextBox txtDescricao;
        protected Label Label9;
        protected TextBox txtDataMov;
        protected Label Label10;
        protected DropDownList cmbLote;
        protected Label Label23;
        protected TextBox txtQuant;
        protected Button btnSalvar;
        protected Button btnSair;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs only on the first request. Postbacks keep the user's edits instead of reloading
            // the stored movement.
            if (!IsPostBack) 
            {
                Restart();
            }
        }

        public void Restart()
        {
            // Convert.ToInt32 of a missing ConsMov gives 0. The returned movement is used with no
            // null check.
            SNGPC.COMP.Movimentacoes ObjMov = ((SNGPC.COMP.Gerenciadores.Site)Session["Geral"]).Mov.Buscar(((Comunicacao)Session["Comunicacao"]).LojaAtual, Convert.ToInt32(Session["ConsMov"]));
            txtCodPro.Text = ObjMov.CodProduto;
            txtDescricao.Text = ObjMov.Descricao;
            txtQuant.Text = ObjMov.Quantidade.ToString();
            // Written as dd/MM/yyyy because btnSalvar compares the box against this same format to
            // detect a date change.
            txtDataMov.Text = ObjMov.Data.ToString("dd/MM/yyyy");
            cmbLote.DataSource = SNGPC.COMP.Gerenciadores._Geral.Prod.BuscaLoteGeral(((Comunicacao)Session["Comunicacao"]).LojaAtual, txtCodPro.Text);
            cmbLote.DataTextField = "Numero";
            cmbLote.DataBind();
            // No DataValueField is set, so each item's value is its Numero text. ObjMov.Lote has
            // to equal one of those numbers, or the SelectedValue setter throws.
            cmbLote.SelectedValue = ObjMov.Lote;
            // btnSalvar modifies and saves this cached instance, so fields not shown on the form,
            // such as NumDocumento, carry through to the save.
            Session["MvAltAtu"] = ObjMov;

        }

        protected void btnSair_Click(object sender, EventArgs e)
        {
            // Closes the modal without writing anything.
            ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "FecharModal();", true);
        }
        protected void btnSalvar_Click(object sender, EventArgs e)
        {

            string Retorno;
            SNGPC.COMP.Movimentacoes Objeto = (SNGPC.COMP.Movimentacoes)Session["MvAltAtu"];
            Objeto.Lote = cmbLote.SelectedValue;
            Objeto.Quantidade = Convert.ToInt32(txtQuant.Text);
            // Must be computed before Data is overwritten on the next line. For example, a stored
            // 05/03/2024 against a typed 06/03/2024 sets the flag.
            bool AtualizaReceita = Objeto.Data.ToString("dd/MM/yyyy") != txtDataMov.Text;
            Objeto.Data = Convert.ToDateTime(txtDataMov.Text);
            if (!((SNGPC.COMP.Gerenciadores.Site)Session["Geral"]).Mov.Gravar(((Comunicacao)Session["Comunicacao"]).LojaAtual, Objeto, out Retorno))
            {
                lblMensagem.Text = Retorno;
            }
            else
            {
                // Runs only after Gravar succeeded, and only when the date changed. It uses the
                // movement's NumDocumento to find the recipe.
                if (AtualizaReceita) ((SNGPC.COMP.Gerenciadores.Site)Session["Geral"]).Mov.AtualizarDataReceita(((Comunicacao)Session["Comunicacao"]).LojaAtual, Objeto.Data, Objeto.NumDocumento);
                ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "FecharModal();", true);
            }
        }
    }
}
