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
    /// Base das consultas por loja e período da janela administrativa (excessos, fluxo de caixa, compras
    /// de convênio, log de replicação): a loja, o período e, quando a tela tem, uma caixa de filtro sobre
    /// uma grade que "Consultar" enche com a consulta da tela, dados @CodEmpresa, @DataInicial,
    /// @DataFinal (o dia seguinte ao último) e o parâmetro da caixa (1 marcada, 0 não).
    /// </summary>
    public abstract class FrmConsultaLojaPeriodo : DevComponents.DotNetBar.OfficeForm
    {
        protected System.Windows.Forms.Panel pnFiltros;
        protected System.Windows.Forms.ComboBox cmbLoja;
        protected System.Windows.Forms.DateTimePicker dtInicial;
        protected System.Windows.Forms.DateTimePicker dtFinal;
        protected System.Windows.Forms.CheckBox chkFiltro;
        protected System.Windows.Forms.Button btnConsultar;
        protected Janus.Windows.GridEX.GridEX grade;
        private readonly string _parametroFiltro;

        /// <param name="filtro">nome, texto e parâmetro da caixa de filtro, ou null sem caixa</param>
        protected FrmConsultaLojaPeriodo(string nome, string titulo, string nomeGrade, string[] filtro = null)
        {
            pnFiltros = new System.Windows.Forms.Panel { Dock = DockStyle.Top, Height = 40 };
            cmbLoja = new System.Windows.Forms.ComboBox { Name = "cmbLoja", Location = new Point(45, 9), Size = new Size(200, 21), DropDownStyle = ComboBoxStyle.DropDownList };
            dtInicial = new System.Windows.Forms.DateTimePicker { Name = "dtInicial", Location = new Point(300, 9), Size = new Size(100, 20), Format = DateTimePickerFormat.Short, Value = DateTime.Today };
            dtFinal = new System.Windows.Forms.DateTimePicker { Name = "dtFinal", Location = new Point(410, 9), Size = new Size(100, 20), Format = DateTimePickerFormat.Short, Value = DateTime.Today };
            btnConsultar = new System.Windows.Forms.Button { Name = "btnConsultar", Text = "Consultar", Location = new Point(650, 8), Size = new Size(80, 23) };
            pnFiltros.Controls.AddRange(new Control[] {
                new Label { Text = "Loja", Location = new Point(6, 12), AutoSize = true }, cmbLoja,
                new Label { Text = "Período", Location = new Point(252, 12), AutoSize = true }, dtInicial, dtFinal, btnConsultar });
            if (filtro != null)
            {
                chkFiltro = new System.Windows.Forms.CheckBox { Name = filtro[0], Text = filtro[1], Location = new Point(520, 10), AutoSize = true };
                pnFiltros.Controls.Add(chkFiltro);
                _parametroFiltro = filtro[2];
            }
            grade = new Janus.Windows.GridEX.GridEX { Name = nomeGrade, Dock = DockStyle.Fill };
            Controls.Add(grade);
            Controls.Add(pnFiltros);
            ClientSize = new Size(760, 420);
            Name = nome;
            Text = titulo;
            btnConsultar.Click += btnConsultar_Click;
            Load += FrmConsultaLojaPeriodo_Load;
        }

        /// <summary>A consulta da tela, com os parâmetros acima.</summary>
        protected abstract string Consulta { get; }

        /// <summary>O que a tela acrescenta às linhas antes de mostrá-las.</summary>
        protected virtual DataTable Completar(DataTable dados) { return dados; }

        private void FrmConsultaLojaPeriodo_Load(object sender, EventArgs e)
        {
            try
            {
                cmbLoja.DisplayMember = "RazaoSocial";
                cmbLoja.ValueMember = "CodEmpresa";
                cmbLoja.DataSource = EmpresaNf.Buscar();
            }
            catch (Exception ex) { Message.Show("Erro Rotina " + Name + "_Load - " + ex.Message); }
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            try
            {
                var comando = CommandSql.Select(Consulta);
                comando.Parameters.Add(DAL.ObjectParameter("@CodEmpresa", Convert.ToInt32(cmbLoja.SelectedValue)));
                comando.Parameters.Add(DAL.ObjectParameter("@DataInicial", dtInicial.Value.Date));
                comando.Parameters.Add(DAL.ObjectParameter("@DataFinal", dtFinal.Value.Date.AddDays(1)));
                if (chkFiltro != null) comando.Parameters.Add(DAL.ObjectParameter(_parametroFiltro, chkFiltro.Checked ? 1 : 0));
                grade.DataSource = Completar(DAL.GetDataTable(comando));
            }
            catch (Exception ex) { Message.Show("Erro Rotina btnConsultar_Click - " + ex.Message); }
        }
    }
}
