using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using DevComponents.DotNetBar;
using EvveTia.Classes.Produtos;
using EvveTia;
using Message = EvveTia.Geral.Message;

namespace Soldaren.Produtos
{
    using Geral = EvveTia.Geral;
    /// <summary>
    /// Classe que contem as rotinas de cadastro e lista para Produtos Grupo
    /// </summary>
    public partial class frmProdGrupo : OfficeForm
    {
        /// <summary>
        /// In-memory copy of all groups. The filter reads from it, so it only reflects the database
        /// as of the last CarregarCadastro.
        /// </summary>
        private List<ProdGrupo> lstProdGrupo = null;
        /// <summary>
        /// Método construtor do frmProdGrupo
        /// </summary>
        public frmProdGrupo()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Método que se executa quando do load do frmProdGrupo, abri form com os controles ajustados para cadastro e carrega os registros
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmProdGrupo_Load(object sender, EventArgs e)
        {
            try
            {
                this.ActiveControl = txtDescricao;
                CarregarCadastro();
                Extension.ApplicationVisualStyles(this.gridGrupo);
                // The suggested code is one above the highest stored code. For example, a maximum
                // of 41 gives 42. The user cannot type over it, because the field is disabled in
                // the designer.
                txtCodGrupo.Text = (ProdGrupo.MaxCodigo() + 1).ToString();
            }
            catch (Exception err)
            {
                Message.Show("Erro Rotina frmProdGrupo_Load - " + err.Message);
            }

        }
        /// <summary>
        /// Método para testar se os campos obrigatórios estão preenchidos, do grupo de produtos antes de realizar a gravação.
        /// </summary>
        /// <returns></returns>
        private bool ValidarCampos()
        {
            try
            {
                // Returns true when a field is invalid, so callers go ahead only on false. Each
                // failed check moves focus to the field that needs correcting.
                if (txtCodGrupo.Text == "O" || txtCodGrupo.Text == string.Empty)
                {
                    Message.Show("Código Grupo inválido!!!", TipoMensagem.Atencao);
                    txtCodGrupo.Focus();
                    return true;
                }

                if (txtDescricao.Text == string.Empty)
                {
                    Message.Show("Descrição inválida!!!", TipoMensagem.Atencao);
                    txtDescricao.Focus();
                    return true;
                }

                return false;
            }
            catch (Exception err)
            {
                Message.Show("Erro Rotina ValidarCampos - " + err.Message);
                // An exception during validation counts as invalid, so nothing is saved.
                return true;
            }
        }
        /// <summary>
        /// Método para busca no banco de dados os registros dos grupos de produtos
        /// </summary>
        private void CarregarCadastro()
        {
            try
            {
                this.lstProdGrupo = ProdGrupo.Buscar();
            }
            catch (Exception err)
            {
                Message.Show("Erro Rotina CarregarCadastro - " + err.Message);
            }
        }
        /// <summary>
        /// Método que trata o evento TextChanged do textBox de criterio da busca e o clique do botão Consultar.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FiltrarDados(object sender, EventArgs e)
        {
            try
            {
                List<ProdGrupo> lstGrupo = new List<ProdGrupo>();
                string strCriterio = this.txtPesquisaDados.Text.ToUpper();

                // A numeric criterion matches on the start of the code, and anything else matches
                // on the start of the upper-cased description. Both results are sorted by
                // description. For example, "1" matches codes 1, 10 and 15.
                if (!Extension.IsNumeric(this.txtPesquisaDados.Text))
                {
                    // lstProdGrupo stays null if CarregarCadastro failed. The exception this
                    // causes is caught below and shown as a message.
                    lstGrupo = (from l in lstProdGrupo
                                where l.Descricao.ToUpper().StartsWith(strCriterio)
                                orderby l.Descricao
                                select l).ToList();
                }
                else
                {
                    lstGrupo = (from l in lstProdGrupo
                                where l.CodGrupo.ToString().StartsWith(strCriterio)
                                orderby l.Descricao
                                select l).ToList();
                }

                // Any sort the user picked on the grid is cleared, so the description order from
                // the query is what appears.
                gridGrupo.RootTable.SortKeys.Clear();
                gridGrupo.DataSource = lstGrupo;
            }
            catch (Exception err)
            {
                Message.Show("Erro Rotina FiltrarDados - " + err.Message);
            }
        }
        /// <summary>
        /// Método para gravar registro de grupo de produtos no banco de dados.
        /// Faz todas as validações de dados necessárias antes de gravar.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            int numLoja = Geral.NumeroLoja;
            try
            {
                // The store number is kept, set to 0 while the group is written, and put back
                // afterwards. This suggests groups are recorded with store 0 rather than the
                // current store.
                Geral.NumeroLoja = 0;

                Geral.NumeroLoja = 0;
                if (!ValidarCampos())
                {
                    ProdGrupo prodGrupo = new ProdGrupo
                        {
                            CodGrupo = Extension.ToInt32(txtCodGrupo.Text),
                            Descricao = txtDescricao.Text
                        };
                    Gerenciador.Insert(prodGrupo);

                    Message.Show("Grupo Cadastrado com Sucesso!!!", TipoMensagem.Sucesso);

                    // Reloads the cache before the search box is set. Setting its text raises
                    // FiltrarDados, which must see the new or changed group.
                    CarregarCadastro();
                    string strCodigo = txtCodGrupo.Text;
                    // LimparCampos clears the code field and suggests the next one, so the saved
                    // code is read first. It is then put into the search box to filter the grid
                    // down to that group.
                    LimparCampos();
                    txtPesquisaDados.Text = strCodigo;

                    txtCodGrupo.Focus();
                }

                Geral.NumeroLoja = numLoja;
                Geral.NumeroLoja = numLoja;
            }
            catch (Exception err)
            {
                Message.Show("Erro Rotina btnGravar_Click - " + err.Message);
            }
            finally
            {
                Geral.NumeroLoja = numLoja;
            }
        }
        /// <summary>
        /// Método para limpar todos os controles do formulário frmProdGrupo
        /// </summary>
        private void LimparCampos()
        {
            try
            {
                txtPesquisaDados.Text = string.Empty;
                txtDescricao.Text = string.Empty;

                // Clears the grid on purpose. The list only shows again when a filter runs.
                gridGrupo.DataSource = new List<ProdGrupo>();
                // A new code is calculated after every clear, so it takes in groups saved since
                // the form opened.
                txtCodGrupo.Text = (ProdGrupo.MaxCodigo() + 1).ToString();
            }
            catch (Exception err)
            {
                Message.Show("Erro Rotina LimparCampos - " + err.Message);
            }
        }
        /// <summary>
        /// Método para carregar os campos do fomr referente ao gridGrupo double clique no registro.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridGrupo_RowDoubleClick(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
        {
            try
            {
                // Only rows that have cells are used. The row's data is expected to be a ProdGrupo
                // from the bound list.
                if (e.Row.Cells.Count > 0)
                {
                    ProdGrupo pGrupo = (ProdGrupo)e.Row.DataRow;

                    txtCodGrupo.Text = pGrupo.CodGrupo.ToString();
                    txtDescricao.Text = pGrupo.Descricao;
                    // Switches the form to edit mode. Saving as new is turned off, while editing
                    // and deleting are turned on. The code field stays locked, because the update
                    // and delete find the group by that code.
                    btnGravar.Enabled = false;
                    btnAlterar.Enabled = true;
                    btnExcluir.Enabled = true;
                    txtCodGrupo.Enabled = false;
                    txtCodGrupo.BackColor = Color.Transparent;
                }
            }
            catch (Exception err)
            {
                Message.Show("Erro Rotina gridGrupo_RowDoubleClick - " + err.Message);
            }
        }
        /// <summary>
        /// Método para habilitar o botão gravar no formulário e as operações necessárias para o cadastro
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNovo_Click(object sender, EventArgs e)
        {
            try
            {
                this.LimparCampos();
                // Returns the form to add mode after clearing the fields.
                btnGravar.Enabled = true;
                btnAlterar.Enabled = false;
                btnExcluir.Enabled = false;
            }
            catch (Exception err)
            {
                Message.Show("Erro Rotina btnNovo_Click - " + err.Message);
            }
        }
        /// <summary>
        /// Método para chamar rotina para altera registro de grupo de produtos no banco de dados.
        /// Faz todas as validações de dados necessárias antes de gravar.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAlterar_Click(object sender, EventArgs e)
        {
            int numLoja = Geral.NumeroLoja;
            try
            {
                Geral.NumeroLoja = 0;

                Geral.NumeroLoja = 0;
                if (!ValidarCampos())
                {
                    ProdGrupo prodGrupo = new ProdGrupo
                    {
                        CodGrupo = Extension.ToInt32(txtCodGrupo.Text),
                        Descricao = txtDescricao.Text,
                    };
                    // The update finds the group by its code and writes only the description typed
                    // in the form.
                    Gerenciador.Update(prodGrupo);

                    Message.Show("Grupo Alterado com Sucesso!!!", TipoMensagem.Sucesso);

                    CarregarCadastro();
                    string strCodigo = txtCodGrupo.Text;
                    LimparCampos();
                    txtPesquisaDados.Text = strCodigo;

                    txtCodGrupo.Focus();
                }
                Geral.NumeroLoja = numLoja;
                Geral.NumeroLoja = numLoja;

            }
            catch (Exception err)
            {
                Message.Show("Erro Rotina btnAlterar_Click - " + err.Message);
            }
            finally
            {
                Geral.NumeroLoja = numLoja;
            }
        }
        /// <summary>
        /// Método para chamar rotina para realizar exclusão de grupo de produtos no banco de dados.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            int numLoja = Geral.NumeroLoja;
            try
            {

                Geral.NumeroLoja = 0;

                Geral.NumeroLoja = 0;

                if (!Extension.IsNumeric(txtCodGrupo.Text))
                {
                    Message.Show("Grupo inválido!!!", TipoMensagem.Atencao);
                }
                else if (ProdGrupo.Buscar(Extension.ToInt32(txtCodGrupo.Text)) == null)
                {
                    Message.Show("Grupo inválido!!!", TipoMensagem.Atencao);
                }
                else
                {
                    // Deletion is refused while any product still uses this group. The count is
                    // read from the database, not from the cached list.
                    int pCount = Produto.CountGrupo(Extension.ToInt32(txtCodGrupo.Text));

                    if (pCount > 0)
                    {
                        Message.Show("Grupo não pode ser excluído pois existe(m) " + pCount.ToString() + " Cadastrado de Produto com esse Grupo !!!", TipoMensagem.Atencao);
                    }
                    else
                    {
                        // The dialog result 2 is the answer that confirms the deletion. Any other
                        // answer leaves the group untouched.
                        if (Message.Show("Confirma Excluir Grupo " + txtDescricao.Text + " ???", TipoMensagem.Pergunta, Mensagem.SimNao) == 2)
                        {
                            ProdGrupo prodGrupo = new ProdGrupo
                            {
                                CodGrupo = Extension.ToInt32(txtCodGrupo.Text),
                                Descricao = txtDescricao.Text
                            };
                            Gerenciador.Delete(prodGrupo);
                            // Removes every cached entry with this code, so a later filter over
                            // the cache no longer lists the deleted group without another database
                            // read. The matches are copied with ToList first, so the cache is not
                            // changed while it is being enumerated.
                            lstProdGrupo.Where(l => l.CodGrupo == prodGrupo.CodGrupo).ToList().ForEach(l =>
                            {
                                lstProdGrupo.Remove(l);
                            });
                            // Deletes the row from the grid directly. This relies on the current
                            // row being the group that was double-clicked to fill the fields.
                            gridGrupo.CurrentRow.Delete();

                            txtPesquisaDados.Text = string.Empty;
                            txtDescricao.Text = string.Empty;
                            Message.Show("Grupo excluído com Sucesso!!!", TipoMensagem.Atencao);
                        }
                    }
                }
                Geral.NumeroLoja = numLoja;
                Geral.NumeroLoja = numLoja;
            }
            catch (Exception err)
            {
                Message.Show("Erro Rotina btnExcluir_Click - " + err.Message);
            }
            finally
            {
                Geral.NumeroLoja = numLoja;
            }
        }

    }
}
