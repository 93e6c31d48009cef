/*
 * Edits an outgoing invoice (Nota) and its product lines (Movimentacoes) for the current store.
 * Session holds the invoice in "NotaAtu", its lines in "ProdNota", the selected line position in
 * "IndAtual" (-1 for none) and the pending lookup kind in "BuscaN". Lookups follow one pattern: a
 * button fills Comunicacao.ReadConsulta and SourceMenber, clears RetornoConsulta, sets BuscaN,
 * starts Timer1 and opens the modal through script. Timer1_Tick then polls until the modal writes
 * RetornoConsulta and applies it according to BuscaN. Saving writes the invoice first and uses its
 * returned Id to fill in each line's missing document number.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Services;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;
using SNGPC.COMP;
using BraviMex.Models.Enuns;


namespace WebSNGPC.Telas
{
    public partial class WebNotasSaida : System.Web.UI.Page
    {
        /// <summary>
        /// A new empty invoice and line list are created only on the first request. Focus returns
        /// to the key field except while a lookup timer is running.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                Session["NotaAtu"] = new Nota();
                Session["ProdNota"] = new List<Movimentacoes>();
            }
            if (!Timer1.Enabled)
                txtChave.Focus();
        }

        /// <summary>
        /// Copies the header fields into the session invoice; Convert throws on empty or invalid
        /// number, supplier or date text, so all three must be filled before saving. Properties not
        /// set here, such as Id, keep their loaded values.
        /// </summary>
        private void CarregarNota()
        {
            var Nota = ((Nota)Session["NotaAtu"]);
            Nota.Numero = Convert.ToInt64(txtNumNota.Text);
            Nota.CodForn = Convert.ToInt32(txtCodForn.Text);
            Nota.Data = Convert.ToDateTime(txtDataEm.Text);

            Nota.TipoOper = Convert.ToInt32(cmbConfirm.SelectedValue);
            Session["NotaAtu"] = Nota;

        }

        /// <summary>
        /// Shows the session invoice and its lines in the form and focuses the key field when the
        /// invoice has no lines.
        /// </summary>
        private void DescarregarNota()
        {
            var Nota = (Nota)Session["NotaAtu"];
            txtChave.Text = Nota.Chave;
            txtNumNota.Text = Nota.Numero.ToString();
            txtCodForn.Text = Nota.CodForn.ToString();
            txtNomeForn.Text = Convert.ToString(SNGPC.COMP.Gerenciadores._Persistencia.ExeculteScalar("SELECT NOME FROM DETNEW..Pessoa where CodPessoa =" + txtCodForn.Text));
            txtDataEm.Text = Nota.Data.ToString("dd/MM/yyyy");
            txtNomeForn.Text = Nota.NomeForn;
            dgProdutos.DataSource = Session["ProdNota"];
            dgProdutos.DataBind();
            // Setting SelectedValue throws when the value is not one of the dropdown's items; the
            // empty catch leaves the current selection instead.
            try
            {
                cmbConfirm.SelectedValue = Nota.TipoOper.ToString();

            }
            catch
            {

            };

            // The entry date shown is taken from the first line only.
            if (((List<Movimentacoes>)Session["ProdNota"]).Count > 0)
                txtDataEnt.Text = ((List<Movimentacoes>)Session["ProdNota"])[0].Data.ToString("dd/MM/yyyy");

            if (((List<Movimentacoes>)Session["ProdNota"]).Count == 0)
                txtChave.Focus();
        }

        /// <summary>
        /// Starts a fresh invoice: new session objects, empty header fields, then the line editor
        /// reset.
        /// </summary>
        private void Limpar()
        {
            Session["NotaAtu"] = new Nota();
            Session["ProdNota"] = new List<Movimentacoes>();
            txtChave.Text = "";
            txtNumNota.Text = "";
            txtCodForn.Text = "";
            txtDataEm.Text = "";
            txtNomeForn.Text = "";
            LimparProd();

        }

        /// <summary>
        /// -1 is the "no line selected" marker that BtnIncluir_Click and btnExcluir_Click test with
        /// &gt;= 0.
        /// </summary>
        private void LimparProd()
        {
            txtCodPro.Text = "";
            txtLote.Text = "";
            txtQuant.Text = "";
            txtDescricao.Text = "";
            dgProdutos.DataSource = Session["ProdNota"];
            Session["IndAtual"] = -1;
            dgProdutos.DataBind();
            txtChave.Focus();

        }

        /// <summary>
        /// Saves the header and then every line, after refusing store 0. One failing line stops the
        /// loop with its message; lines saved before it stay saved and the form is not cleared.
        /// Limpar runs only when every line succeeded.
        /// </summary>
        protected void TolGravar_Click(object sender, ImageClickEventArgs e)
        {
            bool Inclusao = false;
            if (((Comunicacao)Session["Comunicacao"]).LojaAtual == 0)
            {
                lblMensagem.Text = ("Loja Invalida! Entre novamente no sistema");
            }
            else
            {
                CarregarNota();
                if (!(((Nota)Session["NotaAtu"]).Id > 0))
                    Inclusao = true;
                // NotSai.Gravar returns the invoice Id used below as the default document number.
                int Id = ((SNGPC.COMP.Gerenciadores.Site)Session["Geral"]).NotSai.Gravar(((Comunicacao)Session["Comunicacao"]).LojaAtual, (Nota)Session["NotaAtu"]);



                Movimentacoes Mov;
                List<Movimentacoes> Movimentacoes = (List<Movimentacoes>)Session["ProdNota"];
                String Retorno;
                for (int i = 0; i < Movimentacoes.Count; i++)
                {
                    Mov = Movimentacoes[i];
                    // A filled entry date overrides the date of every line before saving.
                    if (!string.IsNullOrEmpty(txtDataEnt.Text))
                        Mov.Data = Convert.ToDateTime(txtDataEnt.Text);
                    // Only lines without a document number get the invoice Id; lines that already
                    // have one keep it.
                    if (string.IsNullOrEmpty(Movimentacoes[i].NumDocumento))
                    {
                        Mov.NumDocumento = Id.ToString();
                    }
                    Movimentacoes[i] = Mov;

                    if (!((SNGPC.COMP.Gerenciadores.Site)Session["Geral"]).Mov.Gravar(((Comunicacao)Session["Comunicacao"]).LojaAtual, Movimentacoes[i], out Retorno))
                    {
                        lblMensagem.Text = Retorno;
                        return;
                    }
                }
                Limpar();

            }
        }

        /// <summary>
        /// Adds a line or updates an existing one. An existing line is found by the selected index
        /// or, failing that, by product code plus lot ignoring case, so lot "abc" matches a stored
        /// "ABC". A new line gets an upper-cased lot, type NotaSaida and the entry date, or the
        /// current time when that field is empty. An existing line only has its lot and quantity
        /// replaced.
        /// </summary>
        protected void BtnIncluir_Click(object sender, EventArgs e)
        {

            Movimentacoes Mov = new Movimentacoes();
            int Ind = -1;
            if (Session["IndAtual"] != null && Convert.ToInt32(Session["IndAtual"]) >= 0)
            {
                Ind = Convert.ToInt32(Session["IndAtual"]);
            }
            else
            {

                Ind = ((List<Movimentacoes>)Session["ProdNota"]).FindIndex(i => i.CodProduto == txtCodPro.Text & string.Equals(i.Lote, txtLote.Text, StringComparison.OrdinalIgnoreCase));
            }
            if (Ind < 0)
            {

                Mov.CodProduto = txtCodPro.Text;
                Mov.Lote = txtLote.Text.ToUpper();
                Mov.Descricao = txtDescricao.Text;
                // Convert.ToInt32 throws on empty or non-numeric quantity.
                Mov.Quantidade = Convert.ToInt32(txtQuant.Text);
                Mov.Tipo = (int)TipoMov.NotaSaida;
                if (!string.IsNullOrEmpty(txtDataEnt.Text))
                    Mov.Data = Convert.ToDateTime(txtDataEnt.Text);
                else
                    Mov.Data = System.DateTime.Now;
                Mov.Aconfirmar = 0;


                ((List<Movimentacoes>)Session["ProdNota"]).Add(Mov);

            }
            else
            {
                Mov = ((List<Movimentacoes>)Session["ProdNota"])[Ind];
                Mov.Lote = txtLote.Text;
                Mov.Quantidade = Convert.ToInt32(txtQuant.Text);
                ((List<Movimentacoes>)Session["ProdNota"])[Ind] = Mov;
            }

            LimparProd();
        }

        /// <summary>
        /// Deletes the invoice first and touches its lines only if that succeeds. Only lines with
        /// Id above 0 are deleted in storage, and the first failure stops with its message. Unsaved
        /// lines exist only in the session list and vanish with Limpar.
        /// </summary>
        protected void TolExcluir_Click(object sender, ImageClickEventArgs e)
        {
            String Retorno;
            if (!((SNGPC.COMP.Gerenciadores.Site)Session["Geral"]).NotSai.Excluir(((Comunicacao)Session["Comunicacao"]).LojaAtual, ((Nota)Session["NotaAtu"]), out Retorno))
            {
                lblMensagem.Text = Retorno;
            }
            else
            {
                List<Movimentacoes> Mov = ((List<Movimentacoes>)Session["ProdNota"]);
                for (int i = 0; i < Mov.Count; i++)
                {
                    if (Mov[i].Id > 0)
                    {
                        if (!((SNGPC.COMP.Gerenciadores.Site)Session["Geral"]).Mov.Excluir(((Comunicacao)Session["Comunicacao"]).LojaAtual, Mov[i], out Retorno))
                        {
                            lblMensagem.Text = Retorno;
                            return;
                        }
                    }
                }
                Limpar();
            }
        }

        protected void tolSair_Click(object sender, ImageClickEventArgs e)
        {
            Response.Redirect("~/Default2.aspx");
        }

        /// <summary>
        /// Opens the invoice lookup (BuscaN 0). RetornoConsulta is cleared before the timer starts,
        /// so an older answer is not mistaken for this one.
        /// </summary>
        protected void TolPesquisar_Click(object sender, ImageClickEventArgs e)
        {
            UpdatePanel1.Update();
            ((Comunicacao)Session["Comunicacao"]).RetornoConsulta = null;
            Session["BuscaN"] = "0";
            Timer1.Enabled = true;
            ((Comunicacao)Session["Comunicacao"]).ReadConsulta = ((SNGPC.COMP.Gerenciadores.Site)Session["Geral"]).NotSai.ListarSite(((Comunicacao)Session["Comunicacao"]).LojaAtual);
            ((Comunicacao)Session["Comunicacao"]).SourceMenber = "Nome";
            ScriptManager.RegisterStartupScript(this, this.GetType(), "Ok", "AbrirModal();", true);

        }

        /// <summary>
        /// Does nothing until the modal sets RetornoConsulta, then stops polling. A returned value
        /// of 0 or less loads nothing. Case 0 loads the invoice and its NotaSaida lines by the
        /// returned Id. Case 1 fills the supplier code and name. Case 2 looks up the product by the
        /// returned value as text.
        /// </summary>
        protected void Timer1_Tick(object sender, EventArgs e)
        {
            if (((Comunicacao)Session["Comunicacao"]).RetornoConsulta != null)
            {
                Timer1.Enabled = false;
                // Convert.ToInt32 throws if the returned value is not numeric.
                if (Convert.ToInt32(((Comunicacao)Session["Comunicacao"]).RetornoConsulta) > 0)
                {
                    switch (Convert.ToInt32(Session["BuscaN"]))
                    {
                        case 0:
                            Session["NotaAtu"] = ((SNGPC.COMP.Gerenciadores.Site)Session["Geral"]).NotSai.Buscar(((Comunicacao)Session["Comunicacao"]).LojaAtual, Convert.ToInt32(((Comunicacao)Session["Comunicacao"]).RetornoConsulta));
                            Session["ProdNota"] = ((SNGPC.COMP.Gerenciadores.Site)Session["Geral"]).Mov.Buscar(((Comunicacao)Session["Comunicacao"]).LojaAtual, (int)TipoMov.NotaSaida, Convert.ToInt32(((Comunicacao)Session["Comunicacao"]).RetornoConsulta));
                            ((Comunicacao)Session["Comunicacao"]).RetornoConsulta = null;
                            DescarregarNota();
                            break;
                        case 1:
                            txtCodForn.Text = Convert.ToInt32(((Comunicacao)Session["Comunicacao"]).RetornoConsulta).ToString();
                            txtNomeForn.Text = Convert.ToString(SNGPC.COMP.Gerenciadores._Persistencia.ExeculteScalar("SELECT NOME FROM DETNEW..Pessoa where CodPessoa =" + txtCodForn.Text));
                            break;
                        case 2:
                            var Prod = SNGPC.COMP.Gerenciadores._Geral.Prod.Buscar(Convert.ToString(((Comunicacao)Session["Comunicacao"]).RetornoConsulta));
                            if (Prod != null)
                            {
                                txtCodPro.Text = Prod.Codigo;
                                txtDescricao.Text = Prod.Descricao;
                            }
                            break;
                    }
                }
            }

        }

        /// <summary>
        /// Entering an access key replaces both the session invoice and its lines with what
        /// BuscarChave returns, including the lines through its out parameter.
        /// </summary>
        protected void txtChave_TextChanged(object sender, EventArgs e)
        {
            List<Movimentacoes> Movimentacoes;
            Session["NotaAtu"] = ((SNGPC.COMP.Gerenciadores.Site)Session["Geral"]).NotSai.BuscarChave(((Comunicacao)Session["Comunicacao"]).LojaAtual, txtChave.Text, out Movimentacoes);
            Session["ProdNota"] = Movimentacoes;
            ((Comunicacao)Session["Comunicacao"]).RetornoConsulta = null;
            DescarregarNota();
        }


        /// <summary>
        /// Removes the selected line. A saved line (Id above 0) is deleted in storage first and
        /// kept if that fails; an unsaved line is removed by exact code and lot, which unlike
        /// BtnIncluir_Click is case-sensitive.
        /// </summary>
        protected void btnExcluir_Click(object sender, EventArgs e)
        {
            Movimentacoes Mov;
            int Ind = -1;
            if (Session["IndAtual"] != null && Convert.ToInt32(Session["IndAtual"]) >= 0)
            {
                Ind = Convert.ToInt32(Session["IndAtual"]);
            }
            else
            {

                Ind = ((List<Movimentacoes>)Session["ProdNota"]).FindIndex(i => i.CodProduto == txtCodPro.Text & i.Lote == txtLote.Text);
            }
            if (Ind < 0)
                return;
            Mov = ((List<Movimentacoes>)Session["ProdNota"])[Ind];
            if (Mov.Id > 0)
            {
                string Mensagem = "";
                if (!((SNGPC.COMP.Gerenciadores.Site)Session["Geral"]).Mov.Excluir(((Comunicacao)Session["Comunicacao"]).LojaAtual, Mov, out Mensagem))
                {
                    lblMensagem.Text = Mensagem;
                    UpdatePanel1.Update();
                    return;
                }
                ((List<Movimentacoes>)Session["ProdNota"]).RemoveAll(i => i.Id == Mov.Id);
            }
            else
            {

                ((List<Movimentacoes>)Session["ProdNota"]).RemoveAll(i => i.CodProduto == txtCodPro.Text & i.Lote == txtLote.Text);
            }
            LimparProd();
        }

        protected void txtCodPro_TextChanged(object sender, EventArgs e)
        {
            // A found product replaces the typed code with its stored Codigo and fills the
            // description; an unknown code leaves the fields as typed.
            if (!string.IsNullOrEmpty(txtCodPro.Text))
            {
                var Prod = SNGPC.COMP.Gerenciadores._Geral.Prod.Buscar(txtCodPro.Text);
                if (Prod != null)
                {
                    txtCodPro.Text = Prod.Codigo;
                    txtDescricao.Text = Prod.Descricao;
                }
            }
        }

        /// <summary>
        /// Reads the selected row by column position (1 code, 2 description, 4 quantity, 3 lot) and
        /// records the matching list index, or -1 when none matches.
        /// </summary>
        protected void dgProdutos_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtCodPro.Text = dgProdutos.SelectedRow.Cells[1].Text;
            txtDescricao.Text = dgProdutos.SelectedRow.Cells[2].Text;
            txtQuant.Text = dgProdutos.SelectedRow.Cells[4].Text;
            txtLote.Text = dgProdutos.SelectedRow.Cells[3].Text;
            Session["IndAtual"] = ((List<Movimentacoes>)Session["ProdNota"]).FindIndex(i => i.CodProduto == txtCodPro.Text & i.Lote == txtLote.Text);

        }

        /// <summary>
        /// Opens the supplier lookup (BuscaN 1); Timer1_Tick writes the chosen code and its name
        /// into the header.
        /// </summary>
        protected void ImageButton2_Click(object sender, ImageClickEventArgs e)
        {
            UpdatePanel1.Update();
            ((Comunicacao)Session["Comunicacao"]).RetornoConsulta = null;
            Session["BuscaN"] = "1";
            Timer1.Enabled = true;
            ((Comunicacao)Session["Comunicacao"]).ReadConsulta = ((SNGPC.COMP.Gerenciadores.Site)Session["Geral"]).ListaFornecedores();
            ((Comunicacao)Session["Comunicacao"]).SourceMenber = "Nome";
            ScriptManager.RegisterStartupScript(this, this.GetType(), "Ok", "AbrirModal();", true);
        }

        protected void txtCodForn_TextChanged(object sender, EventArgs e)
        {
            int CodForn;
            // Only a whole-number code is looked up; text such as "12a" just empties the supplier
            // name.
            if (int.TryParse(txtCodForn.Text, out CodForn))
                txtNomeForn.Text = Convert.ToString(SNGPC.COMP.Gerenciadores._Persistencia.ExeculteScalar("SELECT NOME FROM DETNEW..Pessoa where CodPessoa =" + CodForn));
            else
                txtNomeForn.Text = "";
        }

        /// <summary>
        /// Opens the product lookup (BuscaN 2) with a display member of "DescricaoProduto";
        /// Timer1_Tick fills the code and description from the chosen product.
        /// </summary>
        protected void ImageButton3_Click(object sender, ImageClickEventArgs e)
        {
            UpdatePanel1.Update();
            ((Comunicacao)Session["Comunicacao"]).RetornoConsulta = null;
            Session["BuscaN"] = "2";
            Timer1.Enabled = true;
            ((Comunicacao)Session["Comunicacao"]).ReadConsulta = SNGPC.COMP.Gerenciadores._Geral.Prod.ListarSite();
            ((Comunicacao)Session["Comunicacao"]).SourceMenber = "DescricaoProduto";
            ScriptManager.RegisterStartupScript(this, this.GetType(), "Ok", "AbrirModal();", true);
        }



    }
}
