/*
 * Lists the current store's output movements that are still pending confirmation, and lets the
 * user confirm one. The user confirms it under a single lot or splits its quantity across several
 * lots. The pending list lives in Session["ProdAc"], and Session["IndAtual"] holds the list
 * position of the row picked in dgProdutos. Page_Load fills the list once, selecting a row sets
 * the index and loads that product's lots, and BtnIncluir_Click validates and saves through
 * ValidaVenda and Gravar. Only a successful save removes the entry from the list and rebinds the
 * grid.
 */
using SNGPC.COMP;
using BraviMex.Models.Enuns;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace WebSNGPC.Telas
{
    public partial class WebAConfirmar : System.Web.UI.Page
    {
        /// <summary>
        /// The pending list is fetched only on the first request; postbacks reuse the session copy,
        /// so grid row order and list positions stay aligned.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                Session["ProdAc"] = ((SNGPC.COMP.Gerenciadores.Site)Session["Geral"]).Mov.BuscarAConfirm(((Comunicacao)Session["Comunicacao"]).LojaAtual, (int)TipoMov.Saida);
                LimparProd();

            }
        }

        /// <summary>
        /// Copies the selected grid row into the edit fields by fixed column position (1 code, 2
        /// description, 5 quantity, 4 current lot), so these indexes must follow the grid's column
        /// layout.
        /// </summary>
        protected void dgProdutos_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtCodPro.Text = dgProdutos.SelectedRow.Cells[1].Text;
            txtDescricao.Text = dgProdutos.SelectedRow.Cells[2].Text;
            txtQuant.Text = dgProdutos.SelectedRow.Cells[5].Text;
            txtLoteAnt.Text = dgProdutos.SelectedRow.Cells[4].Text;

            // Fills the lot dropdown with every lot of the chosen product in the current store,
            // showing each lot's Numero.
            cmbLote.DataSource = SNGPC.COMP.Gerenciadores._Geral.Prod.BuscaLoteGeral(((Comunicacao)Session["Comunicacao"]).LojaAtual, txtCodPro.Text);
            cmbLote.DataTextField = "Numero";
            cmbLote.DataBind();

            // Stores -1 when no list entry has this code and previous lot; BtnIncluir_Click then
            // does nothing.
            Session["IndAtual"] = ((List<Movimentacoes>)Session["ProdAC"]).FindIndex(i => i.CodProduto == txtCodPro.Text & i.Lote == txtLoteAnt.Text);

        }

        /// <summary>
        /// Clears the selection and edit fields, rebinds the grid to the session list and hides the
        /// split grid, so the next confirmation starts in single-lot mode.
        /// </summary>
        private void LimparProd()
        {
            Session["IndAtual"] = null;
            txtCodPro.Text = "";
            txtQuant.Text = "";
            txtDescricao.Text = "";
            dgProdutos.DataSource = Session["ProdAc"];
            dgDiv.Visible = false;

            dgProdutos.DataBind();


        }

        protected void BtnIncluir_Click(object sender, EventArgs e)
        {
            Movimentacoes Mov = new Movimentacoes();
            string Retorno = "";
            lblMensagem.Text = "";

            // Uses the index saved at row selection; without one it searches by product code and
            // previous lot, and gives up silently when nothing matches.
            int Ind = -1;
            if (Session["IndAtual"] != null)
            {
                Ind = Convert.ToInt32(Session["IndAtual"]);
            }
            else
            {

                Ind = ((List<Movimentacoes>)Session["ProdAc"]).FindIndex(i => i.CodProduto == txtCodPro.Text & i.Lote == txtLoteAnt.Text);
            }
            if (Ind < 0)
            {
                return;
            }
            Mov = ((List<Movimentacoes>)Session["ProdAc"])[Ind];
            // A hidden split grid means single-lot mode: the whole quantity is saved under the lot
            // chosen in cmbLote.
            if (!dgDiv.Visible)
            {
                Mov.Lote = cmbLote.Text;
                Mov.Data = System.DateTime.Now;
                // Convert.ToInt32 throws on empty or non-numeric quantity text.
                Mov.Quantidade = Convert.ToInt32(txtQuant.Text);                

                Mov.Aconfirmar = 0;

                // On a validation or save failure the message is shown and the entry stays in the
                // list, so the user can correct it and retry.
                if (!SNGPC.COMP.Gerenciadores._Geral.Prod.ValidaVenda(((Comunicacao)Session["Comunicacao"]).LojaAtual, Mov.CodProduto, Mov.Lote, Mov.Quantidade, Mov.Id, out Retorno))
                {
                    lblMensagem.Text = Retorno;
                    UpdatePanel1.Update();
                }
                else if (!((SNGPC.COMP.Gerenciadores.Site)Session["Geral"]).Mov.Gravar(((Comunicacao)Session["Comunicacao"]).LojaAtual, Mov, out Retorno))
                {
                    lblMensagem.Text = Retorno;
                    return;
                }
                else
                {
                    ((List<Movimentacoes>)Session["ProdAc"]).RemoveAt(Ind);
                    LimparProd();

                }
            }
            else
            {
                // Split mode reports failure only through lblMensagem; it was cleared at the start
                // of the click, so an empty label means every row was saved.
                DividirLancamento(Mov);
                if (lblMensagem.Text == "")
                {
                    ((List<Movimentacoes>)Session["ProdAc"]).RemoveAt(Ind);
                    LimparProd();
                }

            }
        }
        /// <summary>
        /// Saves one movement per split-grid row whose quantity is above zero, reusing the same Mov
        /// with that row's lot, quantity and current time. It stops at the first validation or save
        /// failure, and rows saved before it stay saved.
        /// </summary>
        private void DividirLancamento(Movimentacoes Mov)
        {
            string Retorno;
            for (int i = 0; i < dgDiv.Rows.Count; i++)
            {
                TextBox txtQuantDIv = (TextBox)dgDiv.Rows[i].FindControl("TextBox1");
                // The "0" prefix lets an empty box count as zero: "" becomes "0" and gives 0,
                // while "5" becomes "05" and gives 5.
                if (Convert.ToInt32("0" + txtQuantDIv.Text) > 0)
                {                    
                    Mov.Aconfirmar = 0;
                    Mov.Quantidade = Convert.ToInt32("0" + txtQuantDIv.Text);
                    Mov.Lote = dgDiv.Rows[i].Cells[0].Text;
                    Mov.Data = System.DateTime.Now;
                    if (!SNGPC.COMP.Gerenciadores._Geral.Prod.ValidaVenda(((Comunicacao)Session["Comunicacao"]).LojaAtual, Mov.CodProduto, Mov.Lote, Mov.Quantidade, Mov.Id, out Retorno))
                    {
                        lblMensagem.Text = Retorno;
                        UpdatePanel1.Update();
                        return;

                    }
                    if (!((SNGPC.COMP.Gerenciadores.Site)Session["Geral"]).Mov.Gravar(((Comunicacao)Session["Comunicacao"]).LojaAtual, Mov, out Retorno))
                    {
                        lblMensagem.Text = Retorno;
                        return;
                    }
                    // After the first row is saved, Id is set to 0, so every later row goes to
                    // Gravar with Id 0 rather than the first row's Id.
                    Mov.Id = 0;
                }

            }
        }
        /// <summary>
        /// Each click flips the split grid between shown and hidden and rebinds it with the current
        /// product's lots.
        /// </summary>
        protected void btnDividir_Click(object sender, EventArgs e)
        {
            dgDiv.Visible = !dgDiv.Visible;
            dgDiv.DataSource = SNGPC.COMP.Gerenciadores._Geral.Prod.BuscaLoteGeral(((Comunicacao)Session["Comunicacao"]).LojaAtual, txtCodPro.Text);
            dgDiv.DataBind();
        }

        

    }
}
