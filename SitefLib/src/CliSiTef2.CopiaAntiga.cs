using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace SitefLib
{
    /// <summary>
    /// 	Chamada dos metodos da DLL CliSiTef.
    /// </summary>
    public static class CliSiTef2
    {
        #region Membros

        /// <summary>
        /// 	Configura o endereço do servidor SiTef, a loja e o terminal.
        /// </summary>
        [DllImport(".\\DLLSiTef\\CliSiTef.dll", EntryPoint = "ConfiguraIntSiTefInterativo")]
        public static extern int ConfiguraIntSiTefInterativo(string pEnderecoIP, string pNumeroLoja, string pNumeroTerminal, ref short pHabilitaModalidadeComprovanteTEFdiferenciado, Int32 TransacoesHabilitadas, Int32 restricoes);
    
        /// <summary>
        /// 	Inicie uma transação administrativa com o Servidor TEF.
        /// </summary>
        /// <param name="funcao"> <para>Indica qual operação será processada no SiTef. Valor pode ser:</para> <para>0 - Venda</para> <para>2 - Cancelamento de transação anterior</para> <para>110 - Obtenção de última transação TEF, onde se for encontrada uma transação não confirmada, esta será desfeita</para> <para>111 - Reimpressão do último cupom TEF emitido</para> <para>123 - Consulta TEF, verifica se o cartão de um TEF é válido (sem valor)</para> <para>130 - Configuração do sistema, solicita senha supervisor</para> <para>131 - Configuração do sistema, enviado o modo</para> <para>200 - Obtenção dos totais parciais do PDV na data corrente</para> <para>210 - Solicita operação administrativa</para> <para>211 - Fecha Todas as Janelas</para> <para>700 - Obtenção dos dados da transação confirmada pelo usuário</para> <para>701 - Obtenção do TransactionID da última transação para suporte em caso de falha (reserved)</para> <para>3504 - Tratamento de mensagens do SiTef</para> <para>3505 - Ocultar ou exibir a janela de status do PinPad conectado no PC.</para>
        /// </param> <param name="valor"> Indicar o valor da operação, exemplo: R$ 1,50 - [000000000150]
        /// </param> <param name="cupomFiscal"> Número do Cupom Fiscal ou Contrato [6 dígitos] - Um Cupom Fiscal ou Contrato não pode ser repetido no mesmo dia.
        /// </param> <param name="dataFiscal"> Formato DDMMAAAA
        /// </param> <param name="horaFiscal"> Formato HHMMSS
        /// </param> <param name="operador"> Número do Operador [10]
        /// </param> <param name="param"> <para> 10 caracteres terminados em “\0”, preenchido com os primeiros contatos do CNPJ/CPF do usuário.</para> <para> 1 caracter indicando se é CNPJ (j) ou CPF (c).</para> <para> 1 caracter indicando se o valor é a vista (A) ou parcelado pelo estabelecimento (P).</para> <para> 3 caracteres de um campo (numérico) que o comerciante deseja enviar no CUPOM FISCAL ELETRÔNICO, este campo identifica a loja na rede. Se o comerciante não desejar informar apenas coloque \0 (zeros) nestes 3 caracteres.</para> <para> 15 caracteres terminados em “\0”, refere-se ao número de série de fabricação do ECF (Equipamento Emissor de Cupons Fiscais) que será consultado no servidor de detalhamento.</para> <para> 1 caracter número 1 produto Só Cheque ou 0 produto geral por exemplo autorizador presente.</para> <para> 1 caracter numerico indicando a presença do Autorizador na captura da transação TEF. 0 indica o Autorizador NÂO está presente, 1 indica Autorizador presente.</para>
        /// </param> <returns> <para>* 10000 Tratamento início de transação - Em caso de retorno deste valor, deve-ser chamar em seguida a função ContinuaFuncaoSiTefInterativo</para> <para>-5 Falha na execução da função (função) - Mensagem nao apresentada</para> <para>0 - Operação foi terminada com sucesso</para> <para>1 até 1024 Erro de parâmetro passado na função pinpad está desligado. - CliSiTef.TabelaRetornodasFuncoesのリストを参照</para>
        /// </returns>
        [DllImport(".\\DLLSiTef\\CliSiTef.dll", EntryPoint = "IniciaFuncaoSiTefInterativo")]
        public static extern int IniciaFuncaoSiTefInterativo(int funcao, string valor, string cupomFiscal, string dataFiscal, string horaFiscal, string operador, [MarshalAs(UnmanagedType.LPStr), ReadOnly(true)] string param = "");

        /// <summary>
        /// 	Continua a comunicação para transações com múltiplas etapas (inclusive as administrativas)
        /// </summary>
        /// <param name="proximoComando"><para>Comando a ser tratado pela aplicação</para><para>
        /// 0 Nenhum comando a tratar;</para>
        /// <para>      
        /// 1 - Imprime uma linha encerrada por “\n”, use a função TrataBufferFormatadoAdmEx;</para><para>
        /// 2 - Imprime a via do cliente encerrada por “\n”, use a função TrataBufferFormatadoGPAdmEx;</para><para>
        /// 3 - Exibe a mensagem contida no buffer;</para><para>
        /// 4 - Exibe o título do menu de opções contido no buffer;</para><para>
        /// 11 - Remove a mensagem exibida no comando 1, use a função TrataBufferFormatadoAdmEx;</para><para>
        /// 12 - Remove mensagem do cliente exibida no comando 2, use a função TrataBufferFormatadoGPAdmEx;</para><para>
        /// 13 - Remove a mensagem exibida no comando 3;</para><para>
        /// 14 - Remove o título do menu de opções contido no buffer;</para><para>
        /// 15 - Remove a janela de coleta do usuário.</para><para>
        /// 16 - Libera a interface para a próxima chamada;</para><para>
        /// 20 - Exibe a mensagem contida no buffer e espera confirmação do usuário;</para><para>
        /// 21 - Exibe um menu e pede para o usuário escolher. Veja mais informações após a tabela.</para><para>
        /// 22 - Pita o sinal sonoro indicando erro.</para><para>
        /// 23 - Captura se o usuário quer abortar a transação. Retorne 0 se o usuário quiser abortar a transação ou 1 caso ele queira continuar.</para><para>
        /// 29 - Deve apresentar para o usuário o campo a ser informado, com as máscaras apropriadas.</para><para>
        /// 30 - Coleta uma senha do usuário</para><para>
        /// 31 - Coleta uma informação no formato moeda.</para><para>
        /// 34 - Coleta uma informação com data no formato DDMMYYYY.</para><para>
        /// 35 - Coleta uma informação com data no formato MMYYYY.</para><para>
        /// 41 - Pega algum dado embutido no buffer (este comando aparece quando, por exemplo, um administrador quiser digitar os primeiros dígitos de um cartão para obter apenas transações daquele emissor).</para><para>
        /// 42 - Apresentar o menu de um cheque.</para>
        /// </param>
        /// <param name="tipoCampo"> Identifica o tipo de dado que deverá ser coletado do usuário ou do cartão magnético. Se o valor retornado for zero, a coleta será obtida da aplicação. A tabela abaixo mostra o valor e descrição dos tipos de campos possíveis para captura:
        /// </param> <param name="tamanhoMinimo"> Se o tamanho mínimo do dado for diferente de 0 (zero), então a coleta será feita obrigatoriamente. Se o valor for 0 (zero) e o usuário não quiser preencher o campo em questão, então o campo será ignorado.
        /// </param> <param name="tamanhoMaximo"> Tamanho máximo do dado que será coletado
        /// </param> <param name="buffer"> Buffer de dados – usado para indicar os dados que deverão ser exibidos e para trazer o dado capturado
        /// </param> <param name="bufferLen"> Tamanho do buffer, ou seja, o número máximo de caracteres que será retornado.
        /// </param> <param name="continua"> <para>0 - Quando seu programa foi chamado pelo IniciaFuncaoSiTefInterativo. Quando maior que o proximoComando for igual a 29, significa que o usuário quer abortar a transação. Deve ser passado ao CliSiTef o valor -1 nesse caso.</para><para>1 - Se seu programa foi chamado pelo próprio programa, ou seja, a CliSiTef pediu para você chamar novamente, então você deve chamar a função passando 1 neste parâmetro.</para>
        /// </param> <returns> <para>-5 Falha na execução da função (função) - Mensagem nao apresentada</para> <para>10000 TextoPOS Tratamento ok para Text POS </para> <para>0 - Operação foi terminada com sucesso</para> <para>1 até 1024 Erro de parâmetro passado na função - CliSiTef.TabelaRetornodasFuncoesのリストを参照</para> <para>10000 - Indica que a função deve ser chamada novamente, após o tipo de campo indicado ser coletado (neste último caso, se o contato com a CliSiTef se perder, praticamente todos os recursos deverão ser reenviados).</para>
        /// </returns>
        [DllImport(".\\DLLSiTef\\CliSiTef.dll", EntryPoint = "ContinuaFuncaoSiTefInterativo")]
        public static extern int ContinuaFuncaoSiTefInterativo(ref int proximoComando, ref int tipoCampo, ref int tamanhoMinimo, ref int tamanhoMaximo, [MarshalAs(UnmanagedType.LPArray), In, Out]byte[] buffer, int bufferLen, int continua);

        /// <summary>
        /// 	Informa a aplicação se a transação foi confirmada pelo usuário. Caso positivo, a aplicação deve imprimir os campos e via do cliente a partir do buffer Formatado retornado. Se negativo, então o cupom não foi impresso e a transação foi desfeita pelo servidor SiTef. <para> Função obsoleta: A função ConfirmaTransacao foi substituída pela função ConfirmaTransacaoMúltiplosCupons que traz as informações organizadas para impressão enquanto que a função ConfirmaTransacao mantém um modelo antigo de impressão com o conteúdo formatado puro.</para>
        /// </summary>
        /// <param name="cupomFiscal"> Número do Cupom Fiscal ou Contrato [6 dígitos] - Um Cupom Fiscal ou Contrato não pode ser repetido no mesmo dia.
        /// </param> <param name="dataFiscalSitef"> Formato DDMMAAAA - Enviar vazio.
        /// </param> <param name="horaFiscalSitef"> Formato HHMMSS - Enviar vazio.
        /// </param> <param name="dataFiscalComprovante"> Formato DDMMAAAA
        /// </param> <param name="horaFiscalComprovante"> Formato HHMMSS
        /// </param> <returns> <para>-5 Falha na execução da função (função) - Mensagem nao apresentada</para> <para>0 - Sucesso na execução da função</para>
        /// </returns>
        [DllImport(".\\DLLSiTef\\CliSiTef.dll", EntryPoint="ConfirmaTransacao")]
        public static extern int ConfirmaTransacao(string cupomFiscal, string dataFiscalSitef, string horaFiscalSitef, string dataFiscalComprovante, string horaFiscalComprovante);
        #endregion
    }
}
