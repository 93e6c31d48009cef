using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Geral;
using Message = EvveTia.Geral.Message;

namespace Soldaren.Geral
{
    /// <summary>
    /// Log de replicação: os comandos gravados para cada loja (HISTORICO..ComandoReplicacao) no
    /// período, com a situação de cada um; "Somente pendentes" mostra os que a loja ainda não recebeu.
    /// </summary>
    public class FrmVizReplic : DevComponents.DotNetBar.OfficeForm
    {
        private System.Windows.Forms.Panel pnFiltros;
        private System.Windows.Forms.ComboBox cmbLoja;
        private System.Windows.Forms.DateTimePicker dtInicial;
        private System.Windows.Forms.DateTimePicker dtFinal;
        private System.Windows.Forms.CheckBox chkPendentes;
        private System.Windows.Forms.Button btnConsultar;
        private Janus.Windows.GridEX.GridEX gridReplic;

        public FrmVizReplic() { InitializeComponent(); }

        private void InitializeComponent()
        {
            pnFiltros = new System.Windows.Forms.Panel { Dock = DockStyle.Top, Height = 40 };
            cmbLoja = new System.Windows.Forms.ComboBox { Name = "cmbLoja", Location = new Point(45, 9), Size = new Size(200, 21), DropDownStyle = ComboBoxStyle.DropDownList };
            dtInicial = new System.Windows.Forms.DateTimePicker { Name = "dtInicial", Location = new Point(300, 9), Size = new Size(100, 20), Format = DateTimePickerFormat.Short, Value = DateTime.Today };
            dtFinal = new System.Windows.Forms.DateTimePicker { Name = "dtFinal", Location = new Point(410, 9), Size = new Size(100, 20), Format = DateTimePickerFormat.Short, Value = DateTime.Today };
            chkPendentes = new System.Windows.Forms.CheckBox { Name = "chkPendentes", Text = "Somente pendentes", Location = new Point(520, 10), AutoSize = true };
            btnConsultar = new System.Windows.Forms.Button { Name = "btnConsultar", Text = "Consultar", Location = new Point(650, 8), Size = new Size(80, 23) };
            pnFiltros.Controls.AddRange(new Control[] {
                new Label { Text = "Loja", Location = new Point(6, 12), AutoSize = true }, cmbLoja,
                new Label { Text = "Período", Location = new Point(252, 12), AutoSize = true }, dtInicial, dtFinal, chkPendentes, btnConsultar });
            gridReplic = new Janus.Windows.GridEX.GridEX { Name = "gridReplic", Dock = DockStyle.Fill };
            Controls.Add(gridReplic);
            Controls.Add(pnFiltros);
            ClientSize = new Size(760, 420);
            Name = "FrmVizReplic";
            Text = "Log de Replicação";
            btnConsultar.Click += btnConsultar_Click;
            Load += FrmVizReplic_Load;
        }

        private void FrmVizReplic_Load(object sender, EventArgs e)
        {
            try
            {
                cmbLoja.DisplayMember = "RazaoSocial";
                cmbLoja.ValueMember = "CodEmpresa";
                cmbLoja.DataSource = EmpresaNf.Buscar();
            }
            catch (Exception ex) { Message.Show("Erro Rotina FrmVizReplic_Load - " + ex.Message); }
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            try
            {
                var comando = CommandSql.Select("SELECT Indice, IdLoja, DataCriacao, SyncOk, Status, ScriptSql FROM HISTORICO..ComandoReplicacao" +
                    " WHERE IdLoja = @IdLoja AND DataCriacao >= @DataInicial AND DataCriacao < @DataFinal AND (@Pendentes = 0 OR SyncOk = 0) ORDER BY Indice DESC");
                comando.Parameters.Add(DAL.ObjectParameter("@IdLoja", Convert.ToInt32(cmbLoja.SelectedValue)));
                comando.Parameters.Add(DAL.ObjectParameter("@DataInicial", dtInicial.Value.Date));
                comando.Parameters.Add(DAL.ObjectParameter("@DataFinal", dtFinal.Value.Date.AddDays(1)));
                comando.Parameters.Add(DAL.ObjectParameter("@Pendentes", chkPendentes.Checked ? 1 : 0));
                gridReplic.DataSource = DAL.GetDataTable(comando);
            }
            catch (Exception ex) { Message.Show("Erro Rotina btnConsultar_Click - " + ex.Message); }
        }
    }
}
