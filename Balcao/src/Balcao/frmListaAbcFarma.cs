using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using EvveTia.Classes.Cadastros;

namespace Balcao.Balcao
{
    /// <summary>
    /// Lista ABC Farma (código 2 da faixa do balcão): a tabela de preços da ABCFarma que a importação
    /// do administrativo grava (DETNEW..AbcFarma), procurada pela descrição ou pelo código de barras
    /// no painel de busca da grade.
    /// </summary>
    public class frmListaAbcFarma : XtraForm
    {
        public readonly GridControl dgcAbcFarma = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView dgvAbcFarma = new GridView();

        public frmListaAbcFarma()
        {
            Text = "Lista ABC Farma";
            Size = new System.Drawing.Size(900, 500);
            dgvAbcFarma.OptionsFind.AlwaysVisible = true;
            dgvAbcFarma.OptionsBehavior.Editable = false;
            dgcAbcFarma.MainView = dgvAbcFarma;
            Controls.Add(dgcAbcFarma);
            Load += (s, e) => dgcAbcFarma.DataSource = AbcFarma.Listar();
        }
    }
}
