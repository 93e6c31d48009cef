using System.Data.SqlClient;
using System.Windows.Forms;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Produtos;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Janus.Windows.GridEX;
using System.IO.Ports;
using DevExpress.XtraReports.UI;
using ValdaNix;
using System.Net.Mail;
using EvveTia.Classes.Financeiro;

namespace SelroVia._FormsProdutos._Cadastro
{
    public partial class frmProduto : DevExpress.XtraEditors.XtraForm
    {
    }
}
