/*
 * Edits a store's inventory as a list of product, lot and quantity items held in
 * Session["ProdInv"] and shown in dgProdutos, writing each change through Inv at once. Product
 * search, inventory search and file import open a client dialog and arm Timer1. The dialog result
 * arrives in Comunicacao.RetornoConsulta, which Timer1_Tick polls, using Session["BuscaR"] to
 * choose the action. Session["IndAtual"] holds the list index of the item picked in the grid, so
 * the next include replaces that item instead of adding one. Applying and generating a file first
 * pass Contr.ValidacoesInventario.
 */
using SNGPC.COMP.Gerenciadores;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using SNGPC.COMP;

namespace WebSNGPC.Telas
{
    public partial class WebInventario : System.Web.UI.Page
    {

        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void TolGravar_Click(object sender, ImageClickEventArgs e)
        {
            if (!string.IsNullOrEmpty(txtNumero.Text))
            {
                if (Validacoes())
                {
                   ((Site)Session["Geral"]).Inv.Aplicar(((Comunicacao)Session["Comunicacao"]).LojaAtual, Convert.ToInt32(txtNumero.Text));
                }
            }
            else
            {
                lblMensagem.Text = "Selecione algum inventario para aplicar";
            }
                
        }

        protected void txtCodPro_TextChanged(object sender, EventArgs e)
        {
            lblMensagem.Text = "";
            // A code that finds no product keeps the typed text and the old description, and focus
            // moves to the lot either way.
            if (!string.IsNullOrEmpty(txtCodPro.Text))
            {
                Produto prod = _Geral.Prod.Buscar(txtCodPro.Text);
                if (prod != null)
                {
                    txtCodPro.Text = prod.Codigo;
                    txtDescricao.Text = prod.Descricao;
                }
                txtLote.Focus();
            }
        }

        protected void ImageButton2_Click(object sender, ImageClickEventArgs e)
        {
            // RetornoConsulta is cleared before the timer is armed, so the ticks wait for a new
            // choice instead of reading the last one. BuscaR 0 marks a product search, and
            // ReadConsulta and SourceMenber hand the dialog its list and a member name.
            UpdatePanel1.Update();
            ((Comunicacao)Session["Comunicacao"]).RetornoConsulta = null;
            Session["BuscaR"] = "0";
            Timer1.Enabled = true;
            ((Comunicacao)Session["Comunicacao"]).ReadConsulta = _Geral.Prod.ListarSite();
            ((Comunicacao)Session["Comunicacao"]).SourceMenber = "DescricaoProduto";
            ScriptManager.RegisterStartupScript(this, this.GetType(), "Ok", "AbrirModal();", true);
        }

        protected void Timer1_Tick(object sender, EventArgs e)
        {
            // The timer keeps polling while nothing has been returned, and the first result stops
            // it. A result of "0" is ignored, and so are BuscaR values other than 0, 1 and 3.
            if (((Comunicacao)Session["Comunicacao"]).RetornoConsulta != null)
            {
                Timer1.Enabled = false;
                if (Convert.ToString(((Comunicacao)Session["Comunicacao"]).RetornoConsulta) != "0")
                {
                
                    switch (Convert.ToInt32(Session["BuscaR"]))
                    {
                        case 0:
                            Produto prod = _Geral.Prod.Buscar(Convert.ToString(((Comunicacao)Session["Comunicacao"]).RetornoConsulta));
                            if (prod != null)
                            {
                                txtCodPro.Text = prod.Codigo;
                                txtDescricao.Text = prod.Descricao;
                            }
                            break;
                        case 1:
                            // Case 1 loads the chosen inventory's items. txtNumero takes the
                            // number of the first item, so an inventory with no items leaves the
                            // box as it was.
                            Session["ProdInv"] = ((Site)Session["Geral"]).Inv.Listar(((Comunicacao)Session["Comunicacao"]).LojaAtual, Convert.ToInt32(((Comunicacao)Session["Comunicacao"]).RetornoConsulta));
                            if (((List<Inventario>)Session["ProdInv"]).Count > 0)
                            {
                                txtNumero.Text = ((List<Inventario>)Session["ProdInv"])[0].Numero.ToString();
                            }
                            LimparProd();
                            break;
                        case 3:
                            // Case 3 resolves the returned name under ~/ArqTEMP, with the folder
                            // path ending in one separator before the prefix test. A name such as
                            // ..\x.txt resolves outside the folder and fails the test. A sibling
                            // folder like ArqTEMP2, whose path only shares the text, fails it too.
                            string pastaTemp = System.IO.Path.GetFullPath(Server.MapPath("~/ArqTEMP")).TrimEnd(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar) + System.IO.Path.DirectorySeparatorChar;
                            string caminhoArq = System.IO.Path.GetFullPath(System.IO.Path.Combine(pastaTemp, Convert.ToString(((Comunicacao)Session["Comunicacao"]).RetornoConsulta)));
                            if (!caminhoArq.StartsWith(pastaTemp, StringComparison.OrdinalIgnoreCase))
                            {
                                break;
                            }
                            System.IO.StreamReader leitura = new System.IO.StreamReader(caminhoArq);
                            string arqTransp = leitura.ReadToEnd();
                            // RecuperarInventario takes the whole file text and returns an
                            // inventory number, whose items then fill the list.
                            int NumeroInv = ((Site)Session["Geral"]).Inv.RecuperarInventario(((Comunicacao)Session["Comunicacao"]).LojaAtual, arqTransp);
                            Session["ProdInv"] = ((Site)Session["Geral"]).Inv.Listar(((Comunicacao)Session["Comunicacao"]).LojaAtual, NumeroInv);
                            LimparProd();
                            break;
                    }
                }
                
            }
        }

        protected void dgProdutos_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Grid cells 1 to 4 hold code, description, lot and quantity. IndAtual matches the lot
            // exactly, so a lot differing only in case gives -1, and BtnIncluir then adds a new
            // item.
            txtCodPro.Text = dgProdutos.SelectedRow.Cells[1].Text;
            txtDescricao.Text = dgProdutos.SelectedRow.Cells[2].Text;
            txtQuant.Text = dgProdutos.SelectedRow.Cells[4].Text;
            txtLote.Text = dgProdutos.SelectedRow.Cells[3].Text;
            Session["IndAtual"] = ((List<Inventario>)Session["ProdInv"]).FindIndex(i => i.CodProduto == Convert.ToInt32(txtCodPro.Text) & i.Lote == txtLote.Text);
        }

        /// <summary>
        /// This clears the fields and IndAtual and rebinds the grid to the session list, so every
        /// change that should show in dgProdutos ends here.
        /// </summary>
        private void LimparProd()
        {
            txtCodPro.Text = "";
            txtQuant.Text = "";
            txtDescricao.Text = "";
            txtLote.Text = "";
            Session["IndAtual"] = null;
            dgProdutos.DataSource = Session["ProdInv"];
            dgProdutos.DataBind();
        }

        protected void BtnIncluir_Click(object sender, EventArgs e) 
        {
            Inventario inv = new Inventario();
            // An empty quantity does nothing. A code or quantity that is not a number throws in
            // Convert.ToInt32.
            if (string.IsNullOrEmpty(txtQuant.Text)) return;
            lblMensagem.Text = "";
            int i = -1;
            if (Session["IndAtual"] != null)
            {
                i = Convert.ToInt32(Session["IndAtual"]);
            }
            else { 
                if (Session["ProdInv"] == null) Session["ProdInv"] = new List<Inventario>();
                // This lookup compares the lot ignoring case, because lots are saved in upper case
                // below.
                i = ((List<Inventario>)Session["ProdInv"]).FindIndex(g => g.CodProduto == Convert.ToInt32(txtCodPro.Text) & string.Equals(g.Lote, txtLote.Text, StringComparison.OrdinalIgnoreCase));
            }
            // A new item gets its lot in upper case and is saved with Gravar.
            if (i<0)
            { 
                inv.CodProduto = Convert.ToInt32(txtCodPro.Text);
                inv.Lote = txtLote.Text.ToUpper();
                inv.Descricao = txtDescricao.Text;
                inv.Quantidade = Convert.ToInt32(txtQuant.Text);

                ((List<Inventario>)Session["ProdInv"]).Add(inv);
                ((Site)Session["Geral"]).Inv.Gravar(((Comunicacao)Session["Comunicacao"]).LojaAtual, inv);
            }
            else
            {
                // The existing item is deleted through Excluir while it still has its old lot,
                // then changed and saved again. This way, editing the lot replaces the stored
                // record instead of leaving the old one.
                inv = ((List<Inventario>)Session["ProdInv"])[i];
                ((Site)Session["Geral"]).Inv.Excluir(((Comunicacao)Session["Comunicacao"]).LojaAtual, inv);
                inv.Lote = txtLote.Text.ToUpper();
                inv.Quantidade = Convert.ToInt32(txtQuant.Text);
                ((List<Inventario>)Session["ProdInv"])[i] = inv;
                ((Site)Session["Geral"]).Inv.Gravar(((Comunicacao)Session["Comunicacao"]).LojaAtual, inv);
            }
            LimparProd();
            txtCodPro.Focus();
        }

        protected void TolExcluir_Click(object sender, ImageClickEventArgs e)
        {
            string NaoAceito;
            if (string.IsNullOrEmpty(txtNumero.Text))
            {
                lblMensagem.Text = "Selecione algum inventario para excluir";
                return;
            }
            // Excluir reports a refusal by returning false, with the reason in NaoAceito.
            if (!((Site)Session["Geral"]).Inv.Excluir(((Comunicacao)Session["Comunicacao"]).LojaAtual, Convert.ToInt32(txtNumero.Text), out NaoAceito))
            {

                lblMensagem.Text = NaoAceito;
            }
        }

        protected void btnExcluir_Click(object sender, EventArgs e)
        {
            // The lot is compared exactly here. An item with Status 1 blocks removal; otherwise it
            // is deleted through Inv. RemoveAll uses the same test, so nothing leaves the list
            // when Find matched nothing.
            Inventario inv = ((List<Inventario>)Session["ProdInv"]).Find(i => i.CodProduto == Convert.ToInt32(txtCodPro.Text) & i.Lote == txtLote.Text);
            if (inv != null)
            {
                if (inv.Status == 1)
                {
                    lblMensagem.Text = "Inventario Fechado,não pode ser alterado!";
                    return;
                }
                ((Site)Session["Geral"]).Inv.Excluir(((Comunicacao)Session["Comunicacao"]).LojaAtual, inv);
            }
            ((List<Inventario>)Session["ProdInv"]).RemoveAll(i => i.CodProduto == Convert.ToInt32(txtCodPro.Text) & i.Lote == txtLote.Text);
            LimparProd();
        }

        protected void TolPesquisar_Click(object sender, ImageClickEventArgs e)
        {
            UpdatePanel1.Update();
            ((Comunicacao)Session["Comunicacao"]).RetornoConsulta = null;
            // This follows the same dialog flow as the product search, with BuscaR 1 and the
            // store's inventory list.
            Session["BuscaR"] = "1";
            Timer1.Enabled = true;
            ((Comunicacao)Session["Comunicacao"]).ReadConsulta = ((Site)Session["Geral"]).Inv.ListarSite(((Comunicacao)Session["Comunicacao"]).LojaAtual);
            ((Comunicacao)Session["Comunicacao"]).SourceMenber = "Status";
            ScriptManager.RegisterStartupScript(this, this.GetType(), "Ok", "AbrirModal();", true);
        }

        protected void tolSair_Click(object sender, ImageClickEventArgs e)
        {
            // Passing false means the current response is not ended at once.
            Response.Redirect("Default2.aspx", false);
        }

        protected void tolGerArq_Click(object sender, ImageClickEventArgs e)
        {
            if (!string.IsNullOrEmpty(txtNumero.Text))
            {
                // Validacoes parses txtNumero, so it is only reached once that box is not empty.
                if (Validacoes())
                {
                    ((Site)Session["Geral"]).Inv.EnviarInventario(((Comunicacao)Session["Comunicacao"]).LojaAtual, Convert.ToInt32(txtNumero.Text));
                }
            }
            else
            {
                lblMensagem.Text = "Selecione algum inventario para aplicar";
            }
        }
        private bool Validacoes()
        {
            string Erro = ((Site)Session["Geral"]).Contr.ValidacoesInventario(((Comunicacao)Session["Comunicacao"]).LojaAtual, Convert.ToInt32(txtNumero.Text));
            if (!string.IsNullOrEmpty(Erro))
            {
                lblMensagem.Text = Erro;
                return false;
            }
            else
                return true;
        }

        protected void btnImport_Click(object sender, EventArgs e)
        {

        }

        protected void TolImportar_Click(object sender, ImageClickEventArgs e)
        {
            ScriptManager.RegisterStartupScript(this,this.GetType(), "Ok", "AbrirJanela2('WebArquivo.aspx',200,400);", true);
            ((Comunicacao)Session["Comunicacao"]).RetornoConsulta = null;
            // BuscaR 3 makes the ticks treat the next RetornoConsulta as a file name under
            // ~/ArqTEMP.
            Session["BuscaR"] = "3";
            Timer1.Enabled = true;
        }

        protected void LinkButton1_Click(object sender, EventArgs e)
        {

        }

        protected void txtQuant_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtQuant.Text))
            {
                // Changing the quantity saves the item at once through the include handler, which
                // does not read the null event argument.
                BtnIncluir_Click(BtnIncluir, null);
            }
        }
    }
}
