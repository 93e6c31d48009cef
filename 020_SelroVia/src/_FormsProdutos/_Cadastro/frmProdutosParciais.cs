using System.Data.SqlClient;
using System.Windows.Forms;
using Soldaren.BuscarDados;
using EvveTia.Classes.Configuracoes;
using EvveTia.Classes.Correlacao;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Produtos;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DalviZa._Dados;
using SelroVia._FormsProdutos._Produto;
using Janus.Windows.GridEX;
using System.IO.Ports;
using EvveTia.Classes.Outros;
using DevExpress.XtraReports.UI;
using SelroVia._FormsProdutos._Cadastro._Produto.Cad;
using ValdaNix;
using Soldaren.Imagens;
using DalviZa.Resources;
using System.Net.Mail;
using SelroVia._FormsVendas.PainelGerenciamento.Arvore;
using EvveTia.Classes._NFe;
using EvveTia.Classes.Financeiro;
using EvveTia.Classes.Enums;
using EvveTia.Classes.Vendas;

namespace SelroVia._FormsProdutos._Cadastro
{
    public partial class frmProduto : DevExpress.XtraEditors.XtraForm
    {
    }
}
