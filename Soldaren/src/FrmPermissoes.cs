/*
 * Edits two permission tables, one per tab, each with its fields above a grid of stored rows. A
 * double-click copies a row into its tab's fields, and the shared Gravar and Excluir act on
 * whichever tab is selected. Saving deletes the row of the key and inserts the fields in one
 * batch, so saving an existing key replaces it; after each write both grids reload.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EvveTia;
using EvveTia.Classes.AcessoDados;
using Message = EvveTia.Geral.Message;

namespace Soldaren
{
    /// <summary>
    /// Permissões: os departamentos que abrem cada botão da janela principal (DETNEW..ConfigPermADM,
    /// a função é a chave do botão; departamentos separados por vírgula, T para todos) e o nível que
    /// cada função das telas pede (DETNEW..ConfigPermissao).
    /// </summary>
    public class FrmPermissoes : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Its selected tab decides which table the shared buttons write.
        /// </summary>
        private System.Windows.Forms.TabControl tabPermissoes;
        private System.Windows.Forms.Panel pnBotoes;
        private System.Windows.Forms.Button btnGravar;
        private System.Windows.Forms.Button btnExcluir;
        /// <summary>
        /// Key of ConfigPermADM; unlike the other fields it is not upper-cased, so it is stored as
        /// typed apart from trimming.
        /// </summary>
        private System.Windows.Forms.TextBox txtFuncaoADM;
        /// <summary>
        /// Spaces are stripped on save, so "A, B" is stored as "A,B".
        /// </summary>
        private System.Windows.Forms.TextBox txtDepartamento;
        private System.Windows.Forms.TextBox txtTela;
        private System.Windows.Forms.TextBox txtFuncao;
        /// <summary>
        /// Stored as trimmed text; an empty level is accepted.
        /// </summary>
        private System.Windows.Forms.TextBox txtNivel;
        private Janus.Windows.GridEX.GridEX gridPermADM;
        private Janus.Windows.GridEX.GridEX gridPermissao;

        public FrmPermissoes() { InitializeComponent(); }

        private void InitializeComponent()
        {
            txtFuncaoADM = new System.Windows.Forms.TextBox { Name = "txtFuncaoADM", Location = new Point(60, 8), Size = new Size(180, 20) };
            txtDepartamento = new System.Windows.Forms.TextBox { Name = "txtDepartamento", Location = new Point(340, 8), Size = new Size(200, 20), CharacterCasing = CharacterCasing.Upper };
            gridPermADM = new Janus.Windows.GridEX.GridEX { Name = "gridPermADM", Dock = DockStyle.Fill };
            var pnADM = new System.Windows.Forms.Panel { Dock = DockStyle.Top, Height = 36 };
            pnADM.Controls.AddRange(new Control[] {
                new Label { Text = "Função", Location = new Point(6, 11), AutoSize = true }, txtFuncaoADM,
                new Label { Text = "Departamentos", Location = new Point(250, 11), AutoSize = true }, txtDepartamento });
            var tabADM = new TabPage("Telas Administrativo");
            tabADM.Controls.Add(gridPermADM);
            tabADM.Controls.Add(pnADM);

            txtTela = new System.Windows.Forms.TextBox { Name = "txtTela", Location = new Point(45, 8), Size = new Size(150, 20), CharacterCasing = CharacterCasing.Upper };
            txtFuncao = new System.Windows.Forms.TextBox { Name = "txtFuncao", Location = new Point(250, 8), Size = new Size(150, 20), CharacterCasing = CharacterCasing.Upper };
            txtNivel = new System.Windows.Forms.TextBox { Name = "txtNivel", Location = new Point(445, 8), Size = new Size(80, 20), CharacterCasing = CharacterCasing.Upper };
            gridPermissao = new Janus.Windows.GridEX.GridEX { Name = "gridPermissao", Dock = DockStyle.Fill };
            var pnPermissao = new System.Windows.Forms.Panel { Dock = DockStyle.Top, Height = 36 };
            pnPermissao.Controls.AddRange(new Control[] {
                new Label { Text = "Tela", Location = new Point(6, 11), AutoSize = true }, txtTela,
                new Label { Text = "Função", Location = new Point(205, 11), AutoSize = true }, txtFuncao,
                new Label { Text = "Nível", Location = new Point(410, 11), AutoSize = true }, txtNivel });
            var tabPermissao = new TabPage("Funções das Telas");
            tabPermissao.Controls.Add(gridPermissao);
            tabPermissao.Controls.Add(pnPermissao);

            tabPermissoes = new System.Windows.Forms.TabControl { Name = "tabPermissoes", Dock = DockStyle.Fill };
            tabPermissoes.TabPages.Add(tabADM);
            tabPermissoes.TabPages.Add(tabPermissao);

            btnGravar = new System.Windows.Forms.Button { Name = "btnGravar", Text = "Gravar", Location = new Point(6, 6), Size = new Size(80, 23) };
            btnExcluir = new System.Windows.Forms.Button { Name = "btnExcluir", Text = "Excluir", Location = new Point(92, 6), Size = new Size(80, 23) };
            pnBotoes = new System.Windows.Forms.Panel { Dock = DockStyle.Top, Height = 36 };
            pnBotoes.Controls.AddRange(new Control[] { btnGravar, btnExcluir });

            Controls.Add(tabPermissoes);
            Controls.Add(pnBotoes);
            ClientSize = new Size(600, 420);
            Name = "FrmPermissoes";
            Text = "Permissões";

            btnGravar.Click += btnGravar_Click;
            btnExcluir.Click += btnExcluir_Click;
            gridPermADM.RowDoubleClick += gridPermADM_RowDoubleClick;
            gridPermissao.RowDoubleClick += gridPermissao_RowDoubleClick;
            Load += FrmPermissoes_Load;
        }

        private void FrmPermissoes_Load(object sender, EventArgs e)
        {
            try { CarregarPermissoes(); }
            catch (Exception ex) { Message.Show("Erro Rotina FrmPermissoes_Load - " + ex.Message); }
        }

        private void CarregarPermissoes()
        {
            // Both grids reload together, whichever tab was written.
            gridPermADM.DataSource = DAL.GetDataTable(CommandSql.Select("SELECT Funcao, Departamento FROM DETNEW..ConfigPermADM ORDER BY Funcao"));
            gridPermissao.DataSource = DAL.GetDataTable(CommandSql.Select("SELECT Tela, Funcao, Nivel FROM DETNEW..ConfigPermissao ORDER BY Tela, Funcao"));
        }

        private static void Executar(string sql, params object[] nomesValores)
        {
            var comando = CommandSql.Select(sql);
            for (int i = 0; i < nomesValores.Length; i += 2)
                comando.Parameters.Add(DAL.ObjectParameter((string)nomesValores[i], nomesValores[i + 1]));
            DAL.ExecuteNonQuery(comando);
        }

        /// <summary>
        /// Index 0 is the first tab added, the ADM one.
        /// </summary>
        private bool AbaADM => tabPermissoes.SelectedIndex == 0;

        private void btnGravar_Click(object sender, EventArgs e)
        {
            try
            {
                if (AbaADM)
                {
                    if (txtFuncaoADM.Text.Trim() == string.Empty) { Message.Show("Função inválida!!!", TipoMensagem.Erro_Invalido); return; }
                    // One batch deletes then inserts, keeping a single row per Funcao.
                    Executar("DELETE FROM DETNEW..ConfigPermADM WHERE Funcao = @Funcao; INSERT INTO DETNEW..ConfigPermADM (Funcao, Departamento) VALUES (@Funcao, @Departamento)",
                        "@Funcao", txtFuncaoADM.Text.Trim(), "@Departamento", txtDepartamento.Text.Replace(" ", ""));
                }
                else
                {
                    // Key is Tela plus Funcao; only these two must be filled.
                    if (txtTela.Text.Trim() == string.Empty || txtFuncao.Text.Trim() == string.Empty) { Message.Show("Tela ou função inválida!!!", TipoMensagem.Erro_Invalido); return; }
                    Executar("DELETE FROM DETNEW..ConfigPermissao WHERE Tela = @Tela AND Funcao = @Funcao; INSERT INTO DETNEW..ConfigPermissao (Tela, Funcao, Nivel) VALUES (@Tela, @Funcao, @Nivel)",
                        "@Tela", txtTela.Text.Trim(), "@Funcao", txtFuncao.Text.Trim(), "@Nivel", txtNivel.Text.Trim());
                }
                Message.Show("Permissão gravada com Sucesso!!!", TipoMensagem.Sucesso);
                CarregarPermissoes();
            }
            catch (Exception ex) { Message.Show("Erro Rotina btnGravar_Click - " + ex.Message); }
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletes the key now in the fields, not the grid's current row, so double-click
                // the row first.
                if (Message.Show("Confirma Excluir a Permissão ???", TipoMensagem.Pergunta, Mensagem.Sim_Nao) != Mensagem.Sim) return;
                if (AbaADM)
                    Executar("DELETE FROM DETNEW..ConfigPermADM WHERE Funcao = @Funcao", "@Funcao", txtFuncaoADM.Text.Trim());
                else
                    Executar("DELETE FROM DETNEW..ConfigPermissao WHERE Tela = @Tela AND Funcao = @Funcao", "@Tela", txtTela.Text.Trim(), "@Funcao", txtFuncao.Text.Trim());
                CarregarPermissoes();
            }
            catch (Exception ex) { Message.Show("Erro Rotina btnExcluir_Click - " + ex.Message); }
        }

        private void gridPermADM_RowDoubleClick(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
        {
            // A row with no cells carries no record, so nothing is copied.
            if (e.Row.Cells.Count == 0) return;
            DataRowView linha = (DataRowView)e.Row.DataRow;
            // Convert.ToString turns a DBNull cell into an empty string.
            txtFuncaoADM.Text = Convert.ToString(linha["Funcao"]);
            txtDepartamento.Text = Convert.ToString(linha["Departamento"]);
        }

        private void gridPermissao_RowDoubleClick(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
        {
            if (e.Row.Cells.Count == 0) return;
            DataRowView linha = (DataRowView)e.Row.DataRow;
            txtTela.Text = Convert.ToString(linha["Tela"]);
            txtFuncao.Text = Convert.ToString(linha["Funcao"]);
            txtNivel.Text = Convert.ToString(linha["Nivel"]);
        }
    }
}
