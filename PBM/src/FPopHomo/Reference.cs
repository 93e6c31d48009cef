/*
 * Five completion-argument types carry the outcome of asynchronous operations to their completion
 * handlers. Each pairs the base class's error, cancellation and user-state data with a raw object
 * array of results. The constructors are internal, so only code in this assembly builds them, and
 * they store the array as given. Each Result property follows the same path: it first lets the
 * base class throw if the operation failed or was cancelled, and only then casts the first array
 * element to that operation's DTO type.
 */
namespace PBM.FPopHomo {
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class executarSolicitacaoCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Raw reply values; only element 0 is ever read, by Result.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Exception, cancelled flag and user state go to the base class, so Error, Cancelled and
        /// UserState report them unchanged.
        /// </summary>
        internal executarSolicitacaoCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public AutorizacaoDTO Result {
            get {
                // Runs before the cast: a set Error is rethrown wrapped in a
                // TargetInvocationException, and a cancelled call throws
                // InvalidOperationException, so a handler never gets a result from a failed call.
                this.RaiseExceptionIfNecessary();
                // Element 0 must hold an AutorizacaoDTO or null; any other type makes the cast
                // throw InvalidCastException.
                return ((AutorizacaoDTO)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class executarEstornoCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Same layout as the other holders; element 0 is expected to be a ConfirmacaoEstornoDTO.
        /// </summary>
        private object[] results;
        
        internal executarEstornoCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ConfirmacaoEstornoDTO Result {
            get {
                // Reading Result after a failed or cancelled call throws here, so handlers should
                // check Error or Cancelled first.
                this.RaiseExceptionIfNecessary();
                return ((ConfirmacaoEstornoDTO)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class confirmarRecebimentoCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal confirmarRecebimentoCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ConfirmacaoRecebimentoDTO Result {
            get {
                // The same failure check guards this cast to ConfirmacaoRecebimentoDTO.
                this.RaiseExceptionIfNecessary();
                return ((ConfirmacaoRecebimentoDTO)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class pesquisarAutorizacoesCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal pesquisarAutorizacoesCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public RetornoPesquisaDTO Result {
            get {
                // A failed search never reaches the cast to RetornoPesquisaDTO; it throws here
                // instead.
                this.RaiseExceptionIfNecessary();
                return ((RetornoPesquisaDTO)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class confirmarAutorizacaoCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal confirmarAutorizacaoCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ConfirmacaoAutorizacaoDTO Result {
            get {
                // As in the other holders, the base class throws before element 0 is cast to
                // ConfirmacaoAutorizacaoDTO.
                this.RaiseExceptionIfNecessary();
                return ((ConfirmacaoAutorizacaoDTO)(this.results[0]));
            }
        }
    }
}
