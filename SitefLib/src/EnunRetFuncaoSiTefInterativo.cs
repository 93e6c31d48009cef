namespace SitefLib
{
    /// <summary>
    /// Retornos Funções
    /// </summary>
    public enum EnunRetFuncaoSiTefInterativo
    {
        /// <summary>
        /// Falha na execução da função (função) - Mensagem nao apresentada
        /// </summary>
        [AtributoDescricao("Falha na execução da função (função) - Mensagem nao apresentada")]
        Menos5 = -5,

        /// <summary>
        /// Operacao abortada pelo usuario
        /// </summary>
        [AtributoDescricao("Operação abortada pelo usuário")]
        Menos2 = -2,

        /// <summary>
        /// Configuração da aplicação incompleta (confira ParamAdic)
        /// </summary>
        [AtributoDescricao("Configuração da aplicação incompleta (confira ParamAdic)")]
        Menos3 = -3,

        /// <summary>
        /// Falha de comunicação no envio do comando
        /// </summary>
        [AtributoDescricao("Falha de comunicação no envio do comando")]
        Menos4 = -4,

        /// <summary>
        /// Operacao foi terminada com sucesso
        /// </summary>
        [AtributoDescricao("Operação foi terminada com sucesso")]
        Sucesso = 0,

        /// <summary>
        /// Erro de parâmetro passado na função, este erro deve ser tratado pela aplicação principal
        /// </summary>
        [AtributoDescricao("Erro de parâmetro passado na função, este erro deve ser tratado pela aplicação principal")]
        Erro1 = 1,

        /// <summary>
        /// Pinpad esta desligado, conecte o pinpad para prosseguir
        /// </summary>
        [AtributoDescricao("Pinpad está desligado, conecte o pinpad para prosseguir")]
        Erro108 = 108,

        /// <summary>
        /// Pinpad não está configurado corretamente, está faltando o SerNum
        /// </summary>
        [AtributoDescricao("Pinpad não está configurado corretamente, está faltando o SerNum")]
        Erro121 = 121,

        /// <summary>
        /// PinPad não está configurado
        /// </summary>
        [AtributoDescricao("PinPad não está configurado")]
        Erro124 = 124,

        /// <summary>
        /// USB MODE PINPAD NÃO CONFIGURADO
        /// </summary>
        [AtributoDescricao("USB MODE PINPAD NÃO CONFIGURADO")]
        Erro126 = 126,

        /// <summary>
        /// Usb em uso por outra aplicação
        /// </summary>
        [AtributoDescricao("USB em uso por outra aplicação")]
        Erro131 = 131,

        /// <summary>
        /// Tratamento início de transação - Em caso de retorno deste valor, deve-ser chamar em seguida a função ContinuaFuncaoSiTefInterativo.
        /// </summary>
        [AtributoDescricao("Tratamento início de transação - Em caso de retorno deste valor, deve-ser chamar em seguida a função ContinuaFuncaoSiTefInterativo.")]
        Erro10000 = 10000 
    }
}
