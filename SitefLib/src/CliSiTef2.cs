/*
 * Declares the entry points of the native CliSiTef32I.dll as static extern methods, so managed
 * code calls them directly with no wrapper logic in between. Strings go in as input parameters,
 * while the ref int arguments and byte arrays let the native side write results back into memory
 * the caller owns. The class holds no state, and any order between calls is left to its callers.
 */
namespace SitefLib
{
    class CliSiTef2
    {
        /// <summary>
        /// Each DllImport resolves its entry point by the method name on first call, so a missing
        /// DLL or export surfaces as DllNotFoundException or EntryPointNotFoundException at that
        /// call rather than at startup.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("CliSiTef32I.dll")]
		public static extern int ConfiguraIntSiTefInterativo(string enderecoServidorSiTef,
															string identificacaoLoja,
															string identificacaoTerminal,
															short reservado);

		[System.Runtime.InteropServices.DllImport("CliSiTef32I.dll")]
		public static extern int ConfiguraIntSiTefInterativoEx(string enderecoServidorSiTef,
															   string identificacaoLoja,
															   string identificacaoTerminal,
															   short reservado,
															   string parametrosAdicionais);
        
		[System.Runtime.InteropServices.DllImport("CliSiTef32I.dll")]
		public static extern int IniciaFuncaoSiTefInterativo(int funcao,
                                                            string valorOperacao,
                                                            string cooOperacao,
                                                            string dataFiscalOperacao,
                                                            string horaOperacao,
                                                            string operador,
                                                            string parametrosAdicionais);

		/// <summary>
		/// The four ref ints are passed by address so the native code can update them on each call;
		/// the caller must allocate buffer and pass its real length in tamBuffer, because the
		/// marshaller hands over only the array pointer and the native side cannot see the managed
		/// length.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("CliSiTef32I.dll")]
		public static extern int ContinuaFuncaoSiTefInterativo(ref int comando,
                                                              ref int tipoCampo,
                                                              ref int tamMin,
                                                              ref int tamMax,
                                                              byte[] buffer,
                                                              int tamBuffer,
                                                              int continua);

		[System.Runtime.InteropServices.DllImport("CliSiTef32I.dll")]
		public static extern int FinalizaTransacaoSiTefInterativo(short confirma,
                                                                string cooOperacao,
                                                                string dataFiscalOperacao,
                                                                string horaOperacao);
                                                            
		[System.Runtime.InteropServices.DllImport("CliSiTef32I.dll")]
		public static extern int FinalizaFuncaoSiTefInterativo(short confirma,
                                                              string cupomFiscal,
                                                              string dataFiscal,
                                                              string horaFiscal,
                                                              string paramAdic);
                                                            
		[System.Runtime.InteropServices.DllImport("CliSiTef32I.dll")]
		public static extern int VerificaPresencaPinPad();

		[System.Runtime.InteropServices.DllImport("CliSiTef32I.dll")]
		public static extern void EscreveMensagemPermanentePinPad(string mensagem);

		[System.Runtime.InteropServices.DllImport("CliSiTef32I.dll")]
		public static extern int ObtemQuantidadeTransacoesPendentes(string dataFiscal, string cupomFiscal);

		/// <summary>
		/// No length accompanies this buffer, so the array must be large enough for whatever the
		/// native function writes into it.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("CliSiTef32I.dll")]
		public static extern int ObtemInformacoesPinPad(byte[] buffer);
	}
}
