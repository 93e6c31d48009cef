namespace ValdaRo.Controls.Docking {
    /// <summary>
    /// Характеристики отстыковки формы.
    /// </summary>
    internal struct DockingProperties {
        //структура параметров закрепления формы
        /// <summary>
        /// True, если форма отстыкована во вкладки.
        /// </summary>
        public bool IsTabbed { get; set; }

        /// <summary>
        /// Регион закрепления, если форма была отстыкована.
        /// </summary>
        public DockPanelRegion DockPanelRegion { get; set; }

        /// <summary>
        /// Контейнер-подложка, на который была закреплена форма.
        /// </summary>
        public SubstrateContainer ParentSubstrate { get; set; }

        /// <summary>
        /// Вкладки, если форма была отстыкована во вкладки.
        /// </summary>
        public Tabs Tabs { get; set; }

        /// <summary>
        /// Очищает признак вкладки, подложку и вкладки.
        /// </summary>
        public void Clear() {
            // DockPanelRegion is left as it is. Because this is a struct, Clear changes only the
            // copy it is called on; a value read from Dimensions must be stored back with
            // SetProperties.
            IsTabbed            = false;
            ParentSubstrate     = null;
            Tabs                = null;
        }

        /// <summary>
        /// Пустая структура свойств отстыковки формы.
        /// </summary>
        public static DockingProperties Empty = new DockingProperties();
    }
}
