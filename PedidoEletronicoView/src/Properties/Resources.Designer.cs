namespace BRINOFEN.PedidoEletronicoView.Properties {
    /// <summary>
    ///   The strongly typed resource class for the images of the order screens' buttons.
    /// </summary>
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("BRINOFEN.PedidoEletronicoView.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static DevExpress.Utils.Svg.SvgImage charttype_linestacked100 {
            get { return (DevExpress.Utils.Svg.SvgImage)ResourceManager.GetObject("charttype_linestacked100"); }
        }
    }
}
