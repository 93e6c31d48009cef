namespace NFeLib.Properties {
    
    
    /// <summary>
    ///   Uma classe de recurso fortemente tipado, para pesquisar cadeias de caracteres localizadas etc.
    /// </summary>
    // Essa classe foi gerada automaticamente pela classe StronglyTypedResourceBuilder
    // através de uma ferramenta como ResGen ou Visual Studio.
    // Para adicionar ou remover um associado, edite o arquivo .ResX e execute ResGen
    // novamente com a opção /str, ou recrie o projeto do VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Retorna a instância de ResourceManager armazenada em cache usada por essa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("NFeLib.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Substitui a propriedade CurrentUICulture do thread atual para todas as
        ///   pesquisas de recursos que usam essa classe de recurso fortemente tipada.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Consulta um recurso localizado de tipo System.String.
        /// </summary>
        internal static string CadConsultaCadastro2_consultaCadastro2 {
            get {
                return ResourceManager.GetString("CadConsultaCadastro2_consultaCadastro2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Consulta um recurso localizado de tipo System.String.
        /// </summary>
        internal static string NfeAutorizacao_nfeAutorizacaoLote {
            get {
                return ResourceManager.GetString("NfeAutorizacao_nfeAutorizacaoLote", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Consulta um recurso localizado de tipo System.String.
        /// </summary>
        internal static string NfeAutorizacao3_nfeAutorizacaoLote {
            get {
                return ResourceManager.GetString("NfeAutorizacao3_nfeAutorizacaoLote", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Consulta um recurso localizado de tipo System.String.
        /// </summary>
        internal static string NfeConsulta_nfeConsultaNF {
            get {
                return ResourceManager.GetString("NfeConsulta_nfeConsultaNF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Consulta um recurso localizado de tipo System.String.
        /// </summary>
        internal static string NfeConsulta2_nfeConsultaNF2 {
            get {
                return ResourceManager.GetString("NfeConsulta2_nfeConsultaNF2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Consulta um recurso localizado de tipo System.String.
        /// </summary>
        internal static string NfeConsulta3_nfeConsultaNF {
            get {
                return ResourceManager.GetString("NfeConsulta3_nfeConsultaNF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Consulta um recurso localizado de tipo System.String.
        /// </summary>
        internal static string NFeDistribuicaoDFe_nfeDistDFeInteresse {
            get {
                return ResourceManager.GetString("NFeDistribuicaoDFe_nfeDistDFeInteresse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Consulta um recurso localizado de tipo System.String.
        /// </summary>
        internal static string NfeDownloadNF_nfeDownloadNF {
            get {
                return ResourceManager.GetString("NfeDownloadNF_nfeDownloadNF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Consulta um recurso localizado de tipo System.String.
        /// </summary>
        internal static string NfeInutilizacao_nfeInutilizacaoNF {
            get {
                return ResourceManager.GetString("NfeInutilizacao_nfeInutilizacaoNF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Consulta um recurso localizado de tipo System.String.
        /// </summary>
        internal static string NfeInutilizacao2_nfeInutilizacaoNF2 {
            get {
                return ResourceManager.GetString("NfeInutilizacao2_nfeInutilizacaoNF2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Consulta um recurso localizado de tipo System.String.
        /// </summary>
        internal static string NfeInutilizacao3_nfeInutilizacaoNF {
            get {
                return ResourceManager.GetString("NfeInutilizacao3_nfeInutilizacaoNF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Consulta um recurso localizado de tipo System.String.
        /// </summary>
        internal static string NfeRetAutorizacao_nfeRetAutorizacaoLote {
            get {
                return ResourceManager.GetString("NfeRetAutorizacao_nfeRetAutorizacaoLote", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Consulta um recurso localizado de tipo System.String.
        /// </summary>
        internal static string NfeRetAutorizacao3_nfeRetAutorizacao {
            get {
                return ResourceManager.GetString("NfeRetAutorizacao3_nfeRetAutorizacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Consulta um recurso localizado de tipo System.String.
        /// </summary>
        internal static string NfeStatusServico_nfeStatusServicoNF {
            get {
                return ResourceManager.GetString("NfeStatusServico_nfeStatusServicoNF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Consulta um recurso localizado de tipo System.String.
        /// </summary>
        internal static string NfeStatusServico2_nfeStatusServicoNF2 {
            get {
                return ResourceManager.GetString("NfeStatusServico2_nfeStatusServicoNF2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Consulta um recurso localizado de tipo System.String.
        /// </summary>
        internal static string NfeStatusServico3_nfeStatusServicoNF {
            get {
                return ResourceManager.GetString("NfeStatusServico3_nfeStatusServicoNF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Consulta um recurso localizado de tipo System.String.
        /// </summary>
        internal static string RecepcaoEvento_nfeRecepcaoEvento {
            get {
                return ResourceManager.GetString("RecepcaoEvento_nfeRecepcaoEvento", resourceCulture);
            }
        }
    }
}
