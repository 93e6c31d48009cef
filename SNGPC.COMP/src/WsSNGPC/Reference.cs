/*
 * SOAP client for three web-service operations: validating a user, sending a file as base64, and
 * querying a sent file by hash. Each operation has a blocking call that returns the first element
 * of the response as a string. It also has an async call that runs through a callback created once
 * and reused, which raises the matching Completed event with an args object. The endpoint comes
 * from application settings. Url and UseDefaultCredentials share one flag so that default
 * credentials switched on only for a local endpoint are turned off again when the URL moves
 * elsewhere.
 */
namespace SNGPC.COMP.WsSNGPC
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Threading;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [DebuggerStepThrough, WebServiceBinding(Name="sngpcSoap", Namespace="http://tempuri.org/"), DesignerCategory("code"), GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public class sngpc : SoapHttpClientProtocol
    {
        /// <summary>
        /// Each callback is created on the first async call of its operation and reused by every
        /// later one.
        /// </summary>
        private SendOrPostCallback ValidarUsuarioOperationCompleted;
        private SendOrPostCallback EnviaArquivoSNGPCOperationCompleted;
        private SendOrPostCallback ConsultaDadosArquivoSNGPCOperationCompleted;
        /// <summary>
        /// True once credentials were chosen by the caller or the endpoint was not local at
        /// construction. While false, moving Url from a local to a non-local endpoint switches
        /// default credentials off.
        /// </summary>
        private bool useDefaultCredentialsSetExplicitly;

        public sngpc()
        {
            this.Url = SNGPC.COMP.Properties.Settings.Default.SNGPC_COMP_WsSNGPC_sngpc;
            if (this.IsLocalFileSystemWebService(this.Url))
            {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else
            {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        [SoapDocumentMethod("http://tempuri.org/ConsultaDadosArquivoSNGPC", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string ConsultaDadosArquivoSNGPC(string Email, string Senha, string CNPJ, string Hash)
        {
            // Arguments go in the operation's parameter order, and the string reply is at index 0
            // of the results.
            object[] results = this.Invoke("ConsultaDadosArquivoSNGPC", new object[] { Email, Senha, CNPJ, Hash });
            return (string) results[0];
        }

        public void ConsultaDadosArquivoSNGPCAsync(string Email, string Senha, string CNPJ, string Hash)
        {
            this.ConsultaDadosArquivoSNGPCAsync(Email, Senha, CNPJ, Hash, null);
        }

        public void ConsultaDadosArquivoSNGPCAsync(string Email, string Senha, string CNPJ, string Hash, object userState)
        {
            if (this.ConsultaDadosArquivoSNGPCOperationCompleted == null)
            {
                this.ConsultaDadosArquivoSNGPCOperationCompleted = new SendOrPostCallback(this.OnConsultaDadosArquivoSNGPCOperationCompleted);
            }
            base.InvokeAsync("ConsultaDadosArquivoSNGPC", new object[] { Email, Senha, CNPJ, Hash }, this.ConsultaDadosArquivoSNGPCOperationCompleted, userState);
        }

        public void CancelAsync(object userState)
        {
            base.CancelAsync(userState);
        }

        [SoapDocumentMethod("http://tempuri.org/EnviaArquivoSNGPC", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string EnviaArquivoSNGPC(string Email, string Senha, [XmlElement(DataType="base64Binary")] byte[] Arq, string HashIdentificacao)
        {
            object[] results = this.Invoke("EnviaArquivoSNGPC", new object[] { Email, Senha, Arq, HashIdentificacao });
            return (string) results[0];
        }

        public void EnviaArquivoSNGPCAsync(string Email, string Senha, byte[] Arq, string HashIdentificacao)
        {
            this.EnviaArquivoSNGPCAsync(Email, Senha, Arq, HashIdentificacao, null);
        }

        public void EnviaArquivoSNGPCAsync(string Email, string Senha, byte[] Arq, string HashIdentificacao, object userState)
        {
            if (this.EnviaArquivoSNGPCOperationCompleted == null)
            {
                this.EnviaArquivoSNGPCOperationCompleted = new SendOrPostCallback(this.OnEnviaArquivoSNGPCOperationCompleted);
            }
            base.InvokeAsync("EnviaArquivoSNGPC", new object[] { Email, Senha, Arq, HashIdentificacao }, this.EnviaArquivoSNGPCOperationCompleted, userState);
        }

        private bool IsLocalFileSystemWebService(string url)
        {
            if ((url == null) || (url == string.Empty))
            {
                return false;
            }
            // new Uri throws UriFormatException for a non-empty string that is not a valid
            // absolute URI.
            Uri uri = new Uri(url);
            return ((uri.Port >= 0x400) && (string.Compare(uri.Host, "localHost", StringComparison.OrdinalIgnoreCase) == 0));
        }

        private void OnConsultaDadosArquivoSNGPCOperationCompleted(object arg)
        {
            if (this.ConsultaDadosArquivoSNGPCCompleted != null)
            {
                InvokeCompletedEventArgs args = (InvokeCompletedEventArgs) arg;
                this.ConsultaDadosArquivoSNGPCCompleted(this, new ConsultaDadosArquivoSNGPCCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        private void OnEnviaArquivoSNGPCOperationCompleted(object arg)
        {
            if (this.EnviaArquivoSNGPCCompleted != null)
            {
                InvokeCompletedEventArgs args = (InvokeCompletedEventArgs) arg;
                this.EnviaArquivoSNGPCCompleted(this, new EnviaArquivoSNGPCCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        private void OnValidarUsuarioOperationCompleted(object arg)
        {
            if (this.ValidarUsuarioCompleted != null)
            {
                InvokeCompletedEventArgs args = (InvokeCompletedEventArgs) arg;
                this.ValidarUsuarioCompleted(this, new ValidarUsuarioCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        [SoapDocumentMethod("http://tempuri.org/ValidarUsuario", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string ValidarUsuario(string Email, string Senha)
        {
            object[] results = this.Invoke("ValidarUsuario", new object[] { Email, Senha });
            return (string) results[0];
        }

        public void ValidarUsuarioAsync(string Email, string Senha)
        {
            this.ValidarUsuarioAsync(Email, Senha, null);
        }

        public void ValidarUsuarioAsync(string Email, string Senha, object userState)
        {
            if (this.ValidarUsuarioOperationCompleted == null)
            {
                this.ValidarUsuarioOperationCompleted = new SendOrPostCallback(this.OnValidarUsuarioOperationCompleted);
            }
            base.InvokeAsync("ValidarUsuario", new object[] { Email, Senha }, this.ValidarUsuarioOperationCompleted, userState);
        }

        public bool UseDefaultCredentials
        {
            get
            {
                return base.UseDefaultCredentials;
            }
            set
            {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public string Url
        {
            get
            {
                return base.Url;
            }
            set
            {
                if (((this.IsLocalFileSystemWebService(base.Url) && !this.useDefaultCredentialsSetExplicitly) && !this.IsLocalFileSystemWebService(value)))
                {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }

        /// <summary>
        /// Raised from the pooled callback when the async call ends, whether it succeeded, failed
        /// or was cancelled.
        /// </summary>
        public event ConsultaDadosArquivoSNGPCCompletedEventHandler ConsultaDadosArquivoSNGPCCompleted;

        public event EnviaArquivoSNGPCCompletedEventHandler EnviaArquivoSNGPCCompleted;

        public event ValidarUsuarioCompletedEventHandler ValidarUsuarioCompleted;
    }

    [DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public class ConsultaDadosArquivoSNGPCCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal ConsultaDadosArquivoSNGPCCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                base.RaiseExceptionIfNecessary();
                return (string) this.results[0];
            }
        }
    }

    [DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public class EnviaArquivoSNGPCCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal EnviaArquivoSNGPCCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                base.RaiseExceptionIfNecessary();
                return (string) this.results[0];
            }
        }
    }

    [DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public class ValidarUsuarioCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal ValidarUsuarioCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                base.RaiseExceptionIfNecessary();
                return (string) this.results[0];
            }
        }
    }
}
