using System;
using DevExpress.XtraEditors;

namespace SelroVia._FormsProdutos._Compras
{
    /// <summary>
    /// Componente de Envio de itens referentes a uma sugestão de pedido
    /// </summary>
    public partial class UcSugestao : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Construtor Inicial
        /// </summary>
        public UcSugestao()
        {
            // Builds all ribbon, editor and panel controls; deDataPedido exists only after this,
            // so it must run first.
            InitializeComponent();
            // Opens on the current date and time, since the designer leaves the date editor null.
            deDataPedido.DateTime = DateTime.Now;
        }

 
    }
}
