/*
 * These are completion arguments for the asynchronous calls of three SNGPC web service operations.
 * Each one keeps the results array it receives.
 */
namespace BraviMex.br.gov.anvisa.sngpc {
    using System;
    using System.ComponentModel;

    public class ValidarUsuarioCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ValidarUsuarioCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// RaiseExceptionIfNecessary throws if the call failed or was cancelled. Otherwise the
        /// getter returns the first result cast to string.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return (string)this.results[0]; } }
    }

    public class EnviaArquivoSNGPCCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal EnviaArquivoSNGPCCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public string Result { get { this.RaiseExceptionIfNecessary(); return (string)this.results[0]; } }
    }

    public class ConsultaDadosArquivoSNGPCCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ConsultaDadosArquivoSNGPCCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public string Result { get { this.RaiseExceptionIfNecessary(); return (string)this.results[0]; } }
    }
}
