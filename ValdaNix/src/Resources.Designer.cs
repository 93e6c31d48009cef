namespace ValdaNix.Properties {
    /// <summary>
    ///   Uma classe de recurso fortemente tipado para pesquisar cadeias de caracteres localizadas etc.
    /// </summary>
    // Essa classe foi gerada automaticamente pela classe StronglyTypedResourceBuilder
    // através de uma ferramenta como ResGen ou Visual Studio.
    // Para adicionar ou remover um associado, edite o arquivo .ResX e execute ResGen novamente
    // com a opção /str, ou recrie o projeto do VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public partial class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Retorna a instância de ResourceManager armazenada em cache usada por essa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ValdaNix.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Substitui a propriedade CurrentUICulture do thread atual para todas as
        ///   pesquisas de recursos que usam essa classe de recurso fortemente tipado.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Pesquisa um bitmap localizado semelhante a (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap accept_button_16px {
            get {
                object obj = ResourceManager.GetObject("accept_button_16px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um bitmap localizado semelhante a (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap add_16px {
            get {
                object obj = ResourceManager.GetObject("add_16px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um bitmap localizado semelhante a (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap add_32px {
            get {
                object obj = ResourceManager.GetObject("add_32px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um bitmap localizado semelhante a (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap basket_add_32px {
            get {
                object obj = ResourceManager.GetObject("basket_add_32px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um bitmap localizado semelhante a (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap cancel_16px {
            get {
                object obj = ResourceManager.GetObject("cancel_16px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um bitmap localizado semelhante a (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap cash_register_left_32px {
            get {
                object obj = ResourceManager.GetObject("cash_register_left_32px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um bitmap localizado semelhante a (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap cash_stack_32px {
            get {
                object obj = ResourceManager.GetObject("cash_stack_32px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um bitmap localizado semelhante a (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap cell_delete_16px {
            get {
                object obj = ResourceManager.GetObject("cell_delete_16px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um bitmap localizado semelhante a (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap date_task_32px {
            get {
                object obj = ResourceManager.GetObject("date_task_32px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um bitmap localizado semelhante a (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap delete_32px {
            get {
                object obj = ResourceManager.GetObject("delete_32px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Pesquisa um bitmap localizado semelhante a (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap diskette_32px {
            get {
                object obj = ResourceManager.GetObject("diskette_32px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um bitmap localizado semelhante a (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap flag_flyaway_green_32px {
            get {
                object obj = ResourceManager.GetObject("flag_flyaway_green_32px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um bitmap localizado semelhante a (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap nota_fiscal_eletronica_32px {
            get {
                object obj = ResourceManager.GetObject("nota_fiscal_eletronica_32px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um bitmap localizado semelhante a (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap pencil_32px {
            get {
                object obj = ResourceManager.GetObject("pencil_32px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um bitmap localizado semelhante a (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap printer_32px {
            get {
                object obj = ResourceManager.GetObject("printer_32px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um bitmap localizado semelhante a (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap table_delete_32px {
            get {
                object obj = ResourceManager.GetObject("table_delete_32px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um bitmap localizado semelhante a (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap table_refresh_32px {
            get {
                object obj = ResourceManager.GetObject("table_refresh_32px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um bitmap localizado semelhante a (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap thumb_down_32px {
            get {
                object obj = ResourceManager.GetObject("thumb_down_32px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um bitmap localizado semelhante a (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap thumb_up_32px {
            get {
                object obj = ResourceManager.GetObject("thumb_up_32px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um bitmap localizado semelhante a (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap truck_32px {
            get {
                object obj = ResourceManager.GetObject("truck_32px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
