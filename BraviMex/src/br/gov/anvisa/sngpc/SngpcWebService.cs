namespace BraviMex.br.gov.anvisa.sngpc {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void ValidarUsuarioCompletedEventHandler(object sender, ValidarUsuarioCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void EnviaArquivoSNGPCCompletedEventHandler(object sender, EnviaArquivoSNGPCCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void ConsultaDadosArquivoSNGPCCompletedEventHandler(object sender, ConsultaDadosArquivoSNGPCCompletedEventArgs e);
}
