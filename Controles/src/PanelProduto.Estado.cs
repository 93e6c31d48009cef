using System;
using System.Windows.Forms;
namespace Controles
{
    public partial class PanelProduto : UserControl
    {
        /// <summary>The item shown: any object with the fields of a purchase suggestion (CodProduto,
        /// BProduto, BProdPreco, BEstoque, Movimetacao, ...), read by name in CarregarDados.</summary>
        private dynamic Source;

        /// <summary>True while the panel shows the whole summary (498 high), false when collapsed (105).</summary>
        public bool StatusMaximizado { get; set; }

        /// <summary>1 maximized, 0 collapsed.</summary>
        public int StatusAtual { get; set; }

        /// <summary>Raised after each toggle of button1, with the panel in its new size.</summary>
        public event Action<PanelProduto> StatusAlterado;

        #region Construtores

        #endregion

        #region Eventos

        #endregion

        #region Métodos

        #endregion
    } // Class
} // Namespace
