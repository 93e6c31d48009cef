/*
 * Maintains the product manufacturer records: every ProdFabricante is loaded once into a cached
 * list, which is filtered into the grid as the user types or clicks Consultar, and the two edit
 * boxes feed insert, update and delete calls to Gerenciador. Double-clicking a grid row copies it
 * into the boxes and switches the toolbar from Gravar to Alterar and Excluir, and Novo clears the
 * boxes and switches back. The code proposed for a new record is one above
 * ProdFabricante.MaxCodigo(). Each of the three write handlers sets Geral.NumeroLoja to 0 while it
 * runs and restores the earlier value afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EvveTia.Classes.Produtos;
using Message = EvveTia.Geral.Message;
using EvveTia;
using System.Drawing;

namespace Soldaren.Produtos
{
    using Geral = EvveTia.Geral;
    public partial class frmProdFabricante : DevComponents.DotNetBar.OfficeForm
    {
        #region Variaveis
        /// <summary>
        /// Cache filled by CarregarCadastro and read by FiltrarDados and the delete handler instead
        /// of querying again; it stays null if Buscar throws, and FiltrarDados then reports its own
        /// error.
        /// </summary>
        List<ProdFabricante> lstProdFabricante;
        #endregion

        #region Metodos Construtores
        public frmProdFabricante() { InitializeComponent(); }
        #endregion

        #region Eventos
        #region Form
        private void frmProdFabricante_Load(object sender, EventArgs e)
        {
            try
            {
                // Focus starts on the name box because the designer disables the code box.
                this.ActiveControl = txtNomeFabricante;

                CarregarCadastro();
                gridFabricante.ApplicationVisualStyles();

                // Proposes the next code: a highest stored code of 17 gives "18". If MaxCodigo
                // throws, the catch shows the error and the box keeps its designer value.
                txtCodFabricante.Text = (ProdFabricante.MaxCodigo() + 1).ToString();
            }
            catch (Exception ex) { Message.Show("Erro Rotina frmProdFabricante_Load - " + ex.Message); }
        }
        #endregion

        #region Metodos
        /// <summary>
        /// Returns true when the input is not acceptable, so callers go on only on false; before
        /// returning true it shows a message and focuses the offending box, and an exception also
        /// counts as invalid.
        /// </summary>
        private bool ValidarCampos()
        {
            try
            {
                // The code is rejected only when empty or exactly "O"; any other text passes this
                // check.
                if (txtCodFabricante.Text == "O" || txtCodFabricante.Text == string.Empty)
                {
                    Message.Show("Código Fabricante inválido!!!", TipoMensagem.Erro_Invalido);
                    txtCodFabricante.Focus();
                    return true;
                }

                // Only an exactly empty name fails, so a name made of spaces passes.
                if (txtNomeFabricante.Text == string.Empty)
                {
                    Message.Show("Nome Fabricante inválido!!!", TipoMensagem.Erro_Invalido);
                    txtNomeFabricante.Focus();
                    return true;
                }

                return false;
            }
            catch (Exception ex) { Message.Show("Erro Rotina ValidarCampos - " + ex.Message); return true; }
        }
        private void CarregarCadastro()
        {
            try { lstProdFabricante = ProdFabricante.Buscar(); }
            catch (Exception ex) { Message.Show("Erro Rotina CarregarCadastro - " + ex.Message); }
        }
        /// <summary>
        /// Prefix match: non-numeric text is compared, ignoring case, against NomeFantasia, numeric
        /// text against the code's decimal string, so "1" matches codes 1, 10 and 123. Both
        /// branches order by NomeFantasia, and an empty box matches every record because
        /// StartsWith("") is true.
        /// </summary>
        private void FiltrarDados(object sender, EventArgs e)
        {
            try
            {
                List<ProdFabricante> lsProdCondicao = new List<ProdFabricante>();
                string strCriterio = txtPesquisaDados.Text.ToUpper();

                if (!Extension.IsNumeric(txtPesquisaDados.Text)) { lsProdCondicao = (from l in lstProdFabricante where l.NomeFantasia.ToUpper().StartsWith(strCriterio) orderby l.NomeFantasia select l).ToList(); }
                else { lsProdCondicao = (from l in lstProdFabricante where l.CodFabricante.ToString().StartsWith(strCriterio) orderby l.NomeFantasia select l).ToList(); }

                // Clearing the grid's sort keys keeps a column sort chosen earlier from overriding
                // the NomeFantasia order of the query.
                gridFabricante.RootTable.SortKeys.Clear();
                gridFabricante.DataSource = lsProdCondicao;
            }
            catch (Exception ex) { Message.Show("Erro Rotina FiltrarDados - " + ex.Message); }
        }
        #endregion

        #region Botoes
        private void btnGravar_Click(object sender, EventArgs e)
        {
            int lojaAtu = Geral.NumeroLoja;
            try
            {
                // Geral.NumeroLoja is changed for the duration of the write and put back after it.
                // A failure inside the block jumps to the catch, which also restores it.
                Geral.NumeroLoja = 0;
                Geral.NumeroLoja = 0;

                if (ValidarCampos() == false)
                {
                    // RazaoSocial is filled with the same text as NomeFantasia, since the form has
                    // a single name box.
                    ProdFabricante _prodFabricante = new ProdFabricante { CodFabricante = txtCodFabricante.Text.ToInt32(), NomeFantasia = txtNomeFabricante.Text, RazaoSocial = txtNomeFabricante.Text };
                    Gerenciador.Insert(_prodFabricante);
                    Message.Show("Fabricante Cadastrado com Sucesso!!!", TipoMensagem.Sucesso);
                    CarregarCadastro();
                    // The saved code is read before LimparCampos replaces it with the next
                    // proposal; writing it into txtPesquisaDados fires FiltrarDados through
                    // TextChanged, so the grid shows records whose code starts with it.
                    var strcriterio = txtCodFabricante.Text;
                    LimparCampos();
                    txtPesquisaDados.Text = strcriterio;
                    txtCodFabricante.Focus();
                }

                Geral.NumeroLoja = lojaAtu;
                Geral.NumeroLoja = lojaAtu;
            }
            catch (Exception ex) { Geral.NumeroLoja = lojaAtu; Message.Show("Erro Rotina btnGravar_Click - " + ex.Message); }
        }
        /// <summary>
        /// Clearing txtPesquisaDados fires FiltrarDados, so the empty list must be assigned after
        /// it for the grid to end empty; the code box then gets a fresh MaxCodigo() + 1.
        /// </summary>
        private void LimparCampos()
        {
            try
            {
                txtPesquisaDados.Text = string.Empty;
                txtNomeFabricante.Text = string.Empty;
                gridFabricante.DataSource = new List<ProdFabricante>();
                txtCodFabricante.Text = (ProdFabricante.MaxCodigo() + 1).ToString();
            }
            catch(Exception ex) { Message.Show("Erro Rotina LimparCampos - " + ex.Message);}
        }
        /// <summary>
        /// The cast of DataRow holds because this form only ever binds List&lt;ProdFabricante&gt;
        /// to the grid.
        /// </summary>
        private void gridFabricante_RowDoubleClick(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
        {
            try
            {
                if (e.Row.Cells.Count > 0)
                {
                    ProdFabricante PF = (ProdFabricante)e.Row.DataRow;
                    txtCodFabricante.Text = PF.CodFabricante.ToString();
                    txtNomeFabricante.Text = PF.NomeFantasia;

                    // Edit mode: Gravar off, Alterar and Excluir on, and the code box disabled so
                    // the key of the loaded record cannot be changed.
                    btnGravar.Enabled = false;
                    btnAlterar.Enabled = true;
                    btnExcluir.Enabled = true;
                    txtCodFabricante.Enabled = false;
                    txtCodFabricante.BackColor = Color.Transparent;
                }
            }
            catch (Exception ex) { Message.Show("Erro Rotina gridFabricante_RowDoubleClick - " + ex.Message); }
        }
        /// <summary>
        /// Insert mode, the reverse of the state set by a row double-click.
        /// </summary>
        private void btnNovo_Click(object sender, EventArgs e)
        {
            try
            {
                LimparCampos();
                btnGravar.Enabled = true;
                btnAlterar.Enabled = false;
                btnExcluir.Enabled = false;
            }
            catch (Exception ex) { Message.Show("Erro Rotina btnNovo_Click - " + ex.Message); }
        }
        /// <summary>
        /// Same flow as btnGravar_Click, except the object built from the boxes goes to
        /// Gerenciador.Update.
        /// </summary>
        private void btnAlterar_Click(object sender, EventArgs e)
        {
            int lojaAtu = Geral.NumeroLoja;
            try
            {
                Geral.NumeroLoja = 0;
                Geral.NumeroLoja = 0;

                if (ValidarCampos() == false)
                {
                    ProdFabricante _prodFabricante = new ProdFabricante { CodFabricante = txtCodFabricante.Text.ToInt32(), NomeFantasia = txtNomeFabricante.Text, RazaoSocial = txtNomeFabricante.Text };
                    Gerenciador.Update(_prodFabricante);
                    Message.Show("Fabricante Alterado com Sucesso!!!", TipoMensagem.Sucesso);
                    CarregarCadastro();
                    var strcriterio = txtCodFabricante.Text;
                    LimparCampos();
                    txtPesquisaDados.Text = strcriterio;
                    txtCodFabricante.Focus();
                }

                Geral.NumeroLoja = lojaAtu;
                Geral.NumeroLoja = lojaAtu;
            }
            catch (Exception ex) { Geral.NumeroLoja = lojaAtu; Message.Show("Erro Rotina btnAlterar_Click - " + ex.Message); }
        }
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            int lojaAtu = Geral.NumeroLoja;
            try
            {
                Geral.NumeroLoja = 0;
                Geral.NumeroLoja = 0;

                // Checks run in order and the first failure only shows a message: the code must be
                // numeric, must exist through ProdFabricante.Buscar(code), and no product may use
                // it according to Produto.CountFabricante; only then is the user asked to confirm.
                if (Extension.IsNumeric(txtCodFabricante.Text) == false) { Message.Show("Fabricante inválido!!!", TipoMensagem.Erro_Invalido); }
                else if (ProdFabricante.Buscar(Extension.ToInt32(txtCodFabricante.Text)) == null) { Message.Show("Fabricante inválido!!!", TipoMensagem.Erro_Invalido); }
                else
                {
                    int total = Produto.CountFabricante(Extension.ToInt32(txtCodFabricante.Text));
                    if (total > 0) { Message.Show("Fabricante não pode ser excluído pois existe(m) " + total + " Cadastrado de Produto com esse Fabricante !!!", TipoMensagem.Erro_Invalido); }
                    else
                    {
                        if (Message.Show("Confirma Excluir Fabricante " + txtNomeFabricante.Text + " ???", TipoMensagem.Pergunta, Mensagem.Sim_Nao) == Mensagem.Sim)
                        {
                            ProdFabricante prodFabricante = new ProdFabricante { CodFabricante = txtCodFabricante.Text.ToInt32(), NomeFantasia = txtNomeFabricante.Text };
                            
                            // After the stored delete, every cached entry with that code is
                            // removed from lstProdFabricante so later filtering no longer lists
                            // it.
                            Gerenciador.Delete(prodFabricante);
                            (from l in lstProdFabricante where l.CodFabricante == prodFabricante.CodFabricante select l).ToList().ForEach(l => { lstProdFabricante.Remove(l); });
                            
                            // The grid's current row is deleted in place rather than rebinding;
                            // the code box keeps the deleted code because LimparCampos is not
                            // called.
                            gridFabricante.CurrentRow.Delete();                          
                            txtPesquisaDados.Text = string.Empty;
                            txtNomeFabricante.Text = string.Empty;
                            Message.Show("Fabricante excluído com Sucesso!!!", TipoMensagem.Sucesso);
                        }
                    }
                }

                Geral.NumeroLoja = lojaAtu;
                Geral.NumeroLoja = lojaAtu;
            }
            catch (Exception ex) { Geral.NumeroLoja = lojaAtu; Message.Show("Erro Rotina btnExcluir_Click - " + ex.Message); }
        }
        #endregion
        #endregion

    }
}
