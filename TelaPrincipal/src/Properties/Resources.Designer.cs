namespace TelaPrincipal.Properties {
    /// <summary>
    ///   The strongly typed resource class for the images of the dashboards' buttons and tiles.
    /// </summary>
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("TelaPrincipal.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap Available_Updates_32px {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Available_Updates_32px", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Buy_32px {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Buy_32px", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Calendar_32px {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Calendar_32px", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Calendario_16px {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Calendario_16px", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Cheap_2_32px {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Cheap_2_32px", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Combo_Chart_32px {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Combo_Chart_32px", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Comparar_16px {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Comparar_16px", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Consultar_16px {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Consultar_16px", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Data_Transfer_32px {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Data_Transfer_32px", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Decrease_32px {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Decrease_32px", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Dia_16px {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Dia_16px", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Documento_16px {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Documento_16px", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Expensive_32px {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Expensive_32px", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Factory_32px {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Factory_32px", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Investment_32px {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Investment_32px", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Low_Price_32px {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Low_Price_32px", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Money_32px {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Money_32px", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Numbered_List_32px {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Numbered_List_32px", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Paper_Money_32px {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Paper_Money_32px", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Pill_32px {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Pill_32px", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Price_Tag_32px {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Price_Tag_32px", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Pricing_32px {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Pricing_32px", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Sales_Performance_32px {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Sales_Performance_32px", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Slider__32px {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Slider__32px", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Tasks_32px {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Tasks_32px", resourceCulture); }
        }

        internal static System.Drawing.Bitmap To_Do_32px {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("To_Do_32px", resourceCulture); }
        }

        internal static System.Drawing.Bitmap US_Dollar_24px {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("US_Dollar_24px", resourceCulture); }
        }
    }
}
