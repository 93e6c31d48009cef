/*
 * Records, edits, deletes and prints an operator's cash movements. On load it fills the
 * movement-type and cost-center combos and fetches the operator's movements, for one cash date or
 * for a shift window, into the list bound to dgMov. Selecting a row makes that object the current
 * movement and copies it into the editors; saving writes it back and, when a cost center is
 * chosen, also records a payable whose ChaveNFE is the movement's Guid. The same Guid is used to
 * delete those payables and to list them in the side grid that the red toolbar toggle reveals.
 */
using DevExpress.XtraEditors;
using EvveTia;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Caixa;
using EvveTia.Classes.Financeiro;
using EvveTia.Forms;
using SelroVia._ClassesUtil;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ConfigPermissao = SelroVia._ClassesUtil.ConfigPermissao;
using FrmConsultaSql = EvveTia.FrmConsultaSql;

namespace Balcao.Restrito
{
    public partial class FrmMovimentacoes : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Movement types bound to cmbMov; the selected item supplies Codigo and Tipo when saving.
        /// </summary>
        List<Movimentacao> BndMov = new List<Movimentacao>();
        /// <summary>
        /// Movements shown in dgMov; a save replaces the entry with the same Sequencia or appends a
        /// new one.
        /// </summary>
        List<Movimentacao> Movimentacoes = new List<Movimentacao>();
        /// <summary>
        /// Movement being edited; Codigo 0 means not yet saved. Set by row selection and reset by
        /// Limpar and tolNovo_Click.
        /// </summary>
        Movimentacao MovAtual;
        int Operador;
        DateTime DataCaixa;
        public FrmMovimentacoes(int Oper, DateTime DataC)
        {
            InitializeComponent();
            Operador = Oper;
            DataCaixa = DataC;
        }

        /// <summary>
        /// The movements of the operator's shift, from its opening to its closing (a 24-hour cash
        /// spans two days).
        /// </summary>
        public FrmMovimentacoes(int Oper, DateTime DataC, DateTime abertura, DateTime fechamento, bool vinteQuatroHoras) : this(Oper, DataC)
        {
            // Turno[0] is the opening and Turno[1] the closing; Load passes both to the range
            // query instead of DataCaixa.
            Turno = new[] { abertura, fechamento };
        }
        /// <summary>
        /// Stays null when the two-argument constructor is used, which makes Load query by
        /// DataCaixa.
        /// </summary>
        DateTime[] Turno;

        private void tolSalvar_Click(object sender, EventArgs e)
        {
            if (MovAtual == null)
                MovAtual = new Movimentacao();

            if (string.IsNullOrEmpty(txtValor.Text))
            {
                Mbox.Show("Valor inválido".ToUpper());
                return;
            }
            string AltPor;
            // Permission is checked and logged before anything is written. In a comma-decimal
            // culture "12,5" logs as "12.50".
            if (ConfigPermissao.Validar("MOVIMENTACOESCAIXA", "ADICIONAR", out AltPor))
                LogSistema.GravaLog("ADICIONARMOV", AltPor, "FrmMovimentacoes", " ADICIONOU " + cmbMov.Text + " VALOR .:" + Convert.ToDouble(txtValor.Text).ToString("F").Replace(",", ".") + " OPERADOR " + Operador, Convert.ToSingle(Operador));
            else
            {
                MessageBox.Show("Usuário inválido");
                return;
            }

            // New movement: filled from the form, stamped with the cash date and operator, and
            // given a fresh Guid.
            if (MovAtual.Codigo == 0)
            {
                MovAtual.Codigo = ((Movimentacao)cmbMov.SelectedItem).Codigo;
                MovAtual.Tipo = ((Movimentacao)cmbMov.SelectedItem).Tipo;
                MovAtual.Data = DataCaixa;
                MovAtual.Operador = Operador;
                MovAtual.Descricao = txtDescricao.Text;
                MovAtual.Valor = Convert.ToDouble(txtValor.Text);
                MovAtual.Completa = 1;
                MovAtual.Guid = _Guid.OidGuid().ToString();
                // The blank cost-center entry has value -1, so any real selection (0 or more) also
                // creates a payable.
                MovAtual.CentroCusto = Convert.ToInt32(cmbCCustoFil.SelectedValue);
                if (MovAtual.CentroCusto >= 0)
                {
                    // The "0" prefix turns empty supplier text into 0, which is rejected below;
                    // "15" becomes "015", i.e. 15.
                    ContasAPagar Conta = new ContasAPagar()
                    {
                        CentroCusto = MovAtual.CentroCusto,
                        CodFornecedor = Convert.ToInt32("0" + txtCodFornec.Text)
                    };
                    // Returning here skips Gravar, but MovAtual.Codigo is already non-zero, so the
                    // next save goes through the edit branch.
                    if (Conta.CodFornecedor <= 0)
                    {
                        Mbox.Show("Selecione um fornecedor!".ToUpper());
                        return;
                    }
                    // ChaveNFE holds the movement Guid, linking the payable to the movement for
                    // lookup and deletion.
                    Conta.ChaveNFE = MovAtual.Guid;
                    Conta.CodEmpresa = Geral.Loja;
                    Conta.DataLancamento = DateTime.Now;
                    Conta.DataVencimento = DateTime.Now;
                    Conta.Status = "B";
                    Conta.ValorLiquido = Convert.ToSingle(MovAtual.Valor);
                    Conta.ValorTotal = Conta.ValorLiquido;
                    ContasAPagar.GravarConta(Conta);
                }
            }
            else
            {
                // Editing keeps the original Data, Operador and Guid; only type, description and
                // value follow the form.
                MovAtual.Codigo = ((Movimentacao)cmbMov.SelectedItem).Codigo;
                MovAtual.Tipo = ((Movimentacao)cmbMov.SelectedItem).Tipo;
                MovAtual.Descricao = txtDescricao.Text;
                MovAtual.Valor = Convert.ToDouble(txtValor.Text);
                // A payable is added on edit only when the movement had none (CentroCusto below 0)
                // and a cost center above 0 is now chosen; an existing cost center is never
                // changed here.
                if (MovAtual.CentroCusto < 0)
                {
                    if (Convert.ToInt32(cmbCCustoFil.SelectedValue) > 0)
                    {
                        // A new Guid is generated so the new payable has its own link key.
                        MovAtual.Guid = Guid.NewGuid().ToString();
                        MovAtual.CentroCusto = Convert.ToInt32(cmbCCustoFil.SelectedValue);
                        ContasAPagar Conta = new ContasAPagar()
                        {
                            CentroCusto = MovAtual.CentroCusto,
                            CodFornecedor = Convert.ToInt32("0" + txtCodFornec.Text)
                        };
                        if (Conta.CodFornecedor <= 0)
                        {
                            Mbox.Show("Selecione um fornecedor!".ToUpper());
                            return;
                        }
                        Conta.ChaveNFE = MovAtual.Guid;
                        Conta.CodEmpresa = Geral.Loja;
                        Conta.DataLancamento = DateTime.Now;
                        Conta.DataVencimento = DateTime.Now;
                        Conta.Status = "B";
                        Conta.ValorLiquido = Convert.ToSingle(MovAtual.Valor);
                        Conta.ValorTotal = Conta.ValorLiquido;
                        ContasAPagar.GravarConta(Conta);
                    }
                }
            }

            // Passed by ref, so MovAtual afterwards is whatever Gravar leaves in it, and its
            // Sequencia drives the lookup below.
            Movimentacao.Gravar(ref MovAtual);
            // FindIndex returns -1 when no entry matches, so the movement is appended instead of
            // replaced.
            int Posicao = Movimentacoes.FindIndex(i => i.Sequencia == MovAtual.Sequencia);
            if (Posicao >= 0)
            {
                Movimentacoes[Posicao] = MovAtual;
            }
            else
            {
                Movimentacoes.Add(MovAtual);
            }
            Limpar();

        }

        private void Atualizar()
        {
            // Nulling the source first forces the grid to reread the same list; the null step is
            // skipped when the list is null or empty.
            if (Movimentacoes?.Count > 0)
                dgMov.DataSource = null;
            dgMov.DataSource = Movimentacoes;
        }

        private void Limpar()
        {
            Atualizar();
            MovAtual = new Movimentacao();
            txtValor.Text = "";
            txtDescricao.Text = "";
        }


        private void tolExcluir_Click(object sender, EventArgs e)
        {
            // Needs a saved movement (Codigo not 0) and a current grid row.
            if (MovAtual == null || MovAtual.Codigo == 0 || dgMov.CurrentRow == null)
                return;
            string AltPor;
            if (ConfigPermissao.Validar("MOVIMENTACOESCAIXA", "EXCLUIR", out AltPor))
            {
                LogSistema.GravaLog("EXCLMOV", AltPor, "FrmMovimentacoes", " EXCLUIU " + cmbMov.Text + " VALOR .:" + MovAtual.Valor.ToString("F").Replace(",", ".") + " OPERADOR " + Operador, Convert.ToSingle(Operador));
                // Linked payables are deleted by Guid for this store before the movement itself;
                // single quotes are doubled for the SQL literal.
                if (!string.IsNullOrEmpty(MovAtual.Guid))
                {
                    DAL.ExecuteNonQuery(CommandSql.Select("DELETE FROM DETNEW..ContasAPagar Where ChaveNfe='" + MovAtual.Guid.Replace("'", "''") + "' and CodEmpresa =" + Geral.Loja));
                }
                Movimentacao.Excluir(Geral.Loja, MovAtual);
                dgMov.CurrentRow.Delete();
                // Limpar rebinds the grid and starts a fresh movement, so a second click returns
                // early.
                Limpar();
            }
            else
            {
                MessageBox.Show("Usuário inválido");
            }
        }

        private void FrmMovimentacoes_Load(object sender, EventArgs e)
        {
            BndMov = Movimentacao.Buscar();
            cmbCCustoFil.DisplayMember = "Descricao";
            cmbCCustoFil.ValueMember = "CodCusto";
            var Centros = CentroCusto.Listar(0);
            Centros.Add(new CentroCusto() { CodCusto = -1, Descricao = "", Tipo = 0 });
            // The blank -1 entry has an empty Descricao, so it sorts first and is the default
            // selection, meaning no payable unless one is picked.
            cmbCCustoFil.DataSource = Centros.OrderBy(i => i.Descricao).ToList();
            cmbMov.ValueMember = "Codigo";
            cmbMov.DisplayMember = "Descricao";
            cmbMov.DataSource = BndMov;
            // The data source must be set before this; with no movement types, index 0 throws.
            cmbMov.SelectedIndex = 0;
            Movimentacoes = Turno == null ? Movimentacao.BuscarMovOperador(Geral.Loja, Operador, DataCaixa) : Movimentacao.BuscarMovOperador(Geral.Loja, Operador, Turno[0], Turno[1]);
            Atualizar();
        }

        private void cmbMov_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void dgMov_SelectionChanged(object sender, EventArgs e)
        {
            if (dgMov.CurrentRow == null)
                return;
            // The grid's own object becomes MovAtual, so a later save modifies that same instance.
            MovAtual = (Movimentacao)dgMov.CurrentRow.DataRow;
            Descarregar();
        }

        private void Descarregar()
        {
            if (MovAtual != null)
            {
                cmbMov.SelectedValue = MovAtual.Codigo;
                txtDescricao.Text = MovAtual.Descricao;
                txtValor.Text = MovAtual.Valor.ToString("F");

                // Reset to the blank entry first so a movement without a cost center doesn't keep
                // the previous row's selection.
                cmbCCustoFil.SelectedValue = -1;
                if (MovAtual.CentroCusto >= 0)
                {
                    cmbCCustoFil.SelectedValue = MovAtual.CentroCusto;
                }

                if (!string.IsNullOrEmpty(MovAtual.Guid))
                {
                    // Payables are reloaded only while the toggle is red; otherwise the side grid
                    // keeps its last contents.
                    if (tolExbContas.BackColor == Color.Red)
                    {
                        var ContasAPagars = ContasAPagar.Buscar(MovAtual.Guid);
                        gridContasApagar.DataSource = null;
                        gridContasApagar.DataSource = ContasAPagars;
                    }
                }
                else
                {
                    gridContasApagar.DataSource = null;
                }

            }
        }

        /// <summary>
        /// Starts a new movement without rebinding the grid or resetting the combos.
        /// </summary>
        private void tolNovo_Click(object sender, EventArgs e)
        {
            MovAtual = new Movimentacao();
            txtValor.Text = "";
            txtDescricao.Text = "";
        }

        private void tolImprimir_Click(object sender, EventArgs e)
        {
            // The date comes from MovAtual while the value comes from the text box, so a new
            // unsaved movement prints a default date.
            if (MovAtual == null)
                return;
            StringBuilder sb = new StringBuilder();
            sb.Append("<n><ce> COMPROVANTE DE MOVIMENTACAO </ce></n>");
            sb.AppendLine();
            sb.Append("<n><ce> " + cmbMov.Text.ToUpper() + "</ce></n>");
            sb.AppendLine();
            sb.AppendLine();
            sb.Append("Data .: " + MovAtual.Data.ToString("dd/MM/yyyy HH:mm:ss"));
            sb.AppendLine();
            sb.Append("Valor .: " + txtValor.Text);
            sb.AppendLine();
            sb.Append("Operador .: " + Operador);
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            sb.Append("<ce>________________________________</ce>");
            sb.Append("<ce>          Ass. Operador           </ce>");
            sb.AppendLine();
            sb.AppendLine();
            sb.Append("<ce>________________________________</ce>");
            sb.Append("<ce>         Ass. Retirante           </ce>");
            sb.AppendLine();
            sb.AppendLine();
            // A 48-dash separator line closes the receipt.
            sb.Append("".PadLeft(48, '-'));
            sb.AppendLine();
            // The receipt is queued as a row with Status 0 in the print table rather than sent to
            // a printer; quotes are doubled for the literal.
            DAL.ExecuteNonQuerySR(CommandSql.Select("INSERT INTO CAIXA..Impressoes(Relatorio,Status,Data) VALUES('" + sb.ToString().Replace("'", "''") + "',0,'" + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + "')"));
        }

        private void btnPesqCli_Click(object sender, EventArgs e)
        {
            // Cleared first, so cancelling the lookup leaves the supplier empty and saving with a
            // cost center is refused.
            txtCodFornec.Text = "";
            FrmConsultaSql frm = new FrmConsultaSql()
            {
                SqlSource = "select * from(SELECT Pessoa.CodPessoa,Pessoa.Nome,Pessoa.Endereco,Pessoa.Bairro,Pessoa.Cpf,Pessoa.TelFixo From DETNEW..Pessoa )as res  WHERE [CONDICAO] order by Nome",
                SourceMember = "Nome"
            };
            frm.ShowDialog();
            if (frm.Retorno != null)
            {
                txtCodFornec.Text = Convert.ToString(frm.Retorno);
            }
        }

        private void tolExbContas_Click(object sender, EventArgs e)
        {
            if (MovAtual == null)
                return;

            // With no Guid the color is forced transparent, so the flip below always shows the
            // panel (red).
            if (string.IsNullOrEmpty(MovAtual.Guid))
            {
                tolExbContas.BackColor = Color.Transparent;
            }

            tolExbContas.BackColor = tolExbContas.BackColor == Color.Red ? Color.Transparent : Color.Red;
            // 1024 widens the form to reveal panel2 at x 492; 504 hides it again. The payables are
            // then loaded either way.
            Width = tolExbContas.BackColor == Color.Red ? 1024 : 504;
            var ContasAPagars = ContasAPagar.Buscar(MovAtual.Guid);
            gridContasApagar.DataSource = null;
            gridContasApagar.DataSource = ContasAPagars;
        }
    }
}
