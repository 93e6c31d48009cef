using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Janus.Windows.GridEX;
using EvveTia.Classes.Compras;
using DalviZa.Db;

namespace EvveTiaras 
{
    public partial class FrmDistribuidoras : OfficeForm
    {
        /// <summary>
        /// Code of the distributor loaded by a double click on the list; 0 while a new one is typed.
        /// </summary>
        int _codigo;

        /// <summary>
        /// InitializeComponent builds both grids and the toolbar.
        /// </summary>
        public FrmDistribuidoras()
        {
            InitializeComponent();
            // As the panel says: a double click on the list loads the distributor to be altered.
            dgDistribuidoras.RowDoubleClick += dgDistribuidoras_RowDoubleClick;
        }

        private void FrmDistribuidoras_Load(object sender, EventArgs e)
        {
            CarregarDados();
        }
       
        private void CarregarDados()
        {
            // Clearing DataSource first makes the grid rebind even when Listar returns the same
            // list instance, so reloads always show current rows.
            dgDistribuidoras.DataSource = null;
            dgDistribuidoras.DataSource = Distribuidores.Listar();
        }

        private void dgDistribuidoras_RowDoubleClick(object sender, RowActionEventArgs e)
        {
            Dist_Comp.Dist dist = Dist_Comp._Distribuidoras.Buscar(((Distribuidores)e.Row.DataRow).Codigo);
            _codigo = dist.Codigo;
            txtNome.Text = dist.Nome;
            txtCnpj.Text = dist.Cnpj;
            txtEmail.Text = dist.Email;
            TxtFatMin.Text = dist.FatMinima.ToString();
            txtCondicao.Text = dist.Condicao;
            txtPrazo.Text = dist.Prazo.ToString();
            txtRepasse.Text = dist.Repasse.ToString();
            ChkDistCot.Checked = dist.DistCot;
            chkDistSoldaren.Checked = dist.DistSOLDAREN;
            chkSrLib.Checked = dist.SRLib;
        }

        /// <summary>
        /// Saves the fields over the loaded distributor, or as a new one under the next code, then
        /// lists again and clears the fields for a new one. The two flags that Distribuidores has no
        /// column for are not saved.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            var db = new DataBaseHelper();
            if (_codigo == 0)
                _codigo = Convert.ToInt32(db.ExecuteScalar("SELECT COALESCE(MAX(Codigo), 0) + 1 FROM DETNEW..Distribuidores"));
            db.AddParametros("@Codigo", _codigo);
            db.AddParametros("@Nome", txtNome.Text);
            db.AddParametros("@Cnpj", txtCnpj.Text);
            db.AddParametros("@Email", txtEmail.Text);
            db.AddParametros("@FatMinima", Convert.ToDouble("0" + TxtFatMin.Text));
            db.AddParametros("@Condicao", txtCondicao.Text);
            db.AddParametros("@Prazo", Convert.ToInt32("0" + txtPrazo.Text));
            db.AddParametros("@Repasse", Convert.ToDouble("0" + txtRepasse.Text));
            db.AddParametros("@DistCot", ChkDistCot.Checked ? 1 : 0);
            db.ExecuteNonQuery("UPDATE DETNEW..Distribuidores SET Nome = @Nome, Cnpj = @Cnpj, Email = @Email, FatMinima = @FatMinima, Condicao = @Condicao, Prazo = @Prazo, Repasse = @Repasse, DistCot = @DistCot WHERE Codigo = @Codigo;" +
                " INSERT INTO DETNEW..Distribuidores (Codigo, Nome, Cnpj, Email, FatMinima, Condicao, Prazo, Repasse, DistCot) SELECT @Codigo, @Nome, @Cnpj, @Email, @FatMinima, @Condicao, @Prazo, @Repasse, @DistCot" +
                " WHERE NOT EXISTS (SELECT 1 FROM DETNEW..Distribuidores WHERE Codigo = @Codigo)");
            _codigo = 0;
            foreach (Control campo in expPanelCadastro.Controls)
                if (campo is TextBox) campo.Text = string.Empty; else if (campo is CheckBox marca) marca.Checked = false;
            CarregarDados();
        }

    }
}
