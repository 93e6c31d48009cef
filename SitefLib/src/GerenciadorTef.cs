/*
 * Wraps the CliSiTef2 calls used by a point of sale. ConfiguraSitef configures the client library,
 * IniciaSitef runs one operation inside a modal FrmSitef and returns its result, and
 * FinalizarTransacaoSiTef then finishes it with a confirmation flag. Before configuring or
 * starting, ExistDllSiTef checks that the ini file and both DLLs sit in the current working
 * directory; if one is missing it shows an error box and stops. Field events from the form are
 * re-raised through OnTrataComandoTipoCampo, and GravaColetaArquivoLocal appends text to
 * per-month, per-operation files under a Logs folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace SitefLib
{
    public class GerenciadorTef
    {
        #region Delegate
        /// <summary>
        /// Signature of the field-handling event: the command number, the field type code and the
        /// text that goes with them.
        /// </summary>
        public delegate void ComandoTipoCampoHandler(object sender, int comando, int tipoCampo, string informacao);
        #endregion

        #region Propriedades        
        /// <summary>
        /// Default list of field type codes; the setter lets callers replace the whole list.
        /// </summary>
        public List<int> ListaTipoCampoRetDefault { get; set; } = new List<int>
        {
            100,
            105,
            121,
            122,
            130,
            131,
            132,
            133,
            134,
            135,
            136,
            1321,
            2090,
            4029
        };


        /// <summary>
        /// Built once when the object is constructed, so a later change of the working directory
        /// does not move the log folder.
        /// </summary>
        private readonly string _nomeDiretorioColetaLocal = Environment.CurrentDirectory + "\\Logs";
        #endregion

        #region ComandosExecutados

        /// <summary>
        /// Raised with this manager as sender, not the form, so subscribers never see FrmSitef.
        /// </summary>
        public event ComandoTipoCampoHandler OnTrataComandoTipoCampo;

        #endregion
        #region InicializaDLL
        /// <summary>
        /// Returns an empty string on success, the literal "Erro" when required files are missing,
        /// or the description of the configuration error code.
        /// </summary>
        public string ConfiguraSitef(ConfiguraSitef configuraSitef, string paramAdic)
        {
            if (!ExistDllSiTef()) return "Erro";
            // Mode 0 is passed unchanged to ConfiguraIntSiTefInterativo.
            short modo = 0;
            var retorno = CliSiTef2.ConfiguraIntSiTefInterativo(configuraSitef.IpSiTef, configuraSitef.IdLoja,
                                                              configuraSitef.IdTerminal, modo);
            // The raw int is mapped to EnumRetConfigSitef so that a non-zero code can be shown as
            // readable text.
            var enumRetorno = RetConfigSitef.Retorno(retorno);
            if (enumRetorno != EnumRetConfigSitef.NaoOcorreuErro)
            {
                return enumRetorno.AtributoDescricao();

            }
            return string.Empty;

        }
        #endregion
        #region Operações
        /// <summary>
        /// Returns null when the files are missing; otherwise it returns whatever RetOperacaoSitef
        /// the form holds once the dialog closes.
        /// </summary>
        public RetOperacaoSitef IniciaSitef(IniciaFuncaoSiTef iniciaFuncaoSiTef, TipoOperacaoSitef tipoOperacaoSitef, ConfiguraSitef configuraSitef, bool gravarLogArquivoLocal)
        {
            if (!ExistDllSiTef()) return null;
            var frmSitef = new FrmSitef(iniciaFuncaoSiTef, tipoOperacaoSitef, configuraSitef, gravarLogArquivoLocal);
            // Subscribe before ShowDialog so that field events raised while the dialog runs are
            // forwarded.
            frmSitef.OnTrataTipoCampo += FrmSitef_OnTrataComandoTipoCampo;
            frmSitef.lblMensagemOperador.Text = @"Aguarde processando...";
            // Once the form is shown, it takes focus and moves to the front so it is not left
            // behind the caller's window.
            frmSitef.Shown += (obj, eve) =>
            {
                frmSitef.Focus();
                frmSitef.BringToFront();
            };
            // ShowDialog blocks until the form closes, so the result below is read only after the
            // operation ends.
            frmSitef.ShowDialog();

            return frmSitef.RetOperacaoSitef;

        }

        private void FrmSitef_OnTrataComandoTipoCampo(object sender, int comando, int tipoCampo, string informacao)
        {
            OnTrataComandoTipoCampo?.Invoke(this, comando, tipoCampo, informacao);
        }

        public int FinalizarTransacaoSiTef(string cupomFiscal, string dataFiscal, string horaFiscal, ConfirmaTransacaoTef confirmaTransacao)
        {
            // The enum is cast to short: Nao becomes 0 and Sim becomes 1. An empty string is
            // passed as the fifth argument.
            return CliSiTef2.FinalizaFuncaoSiTefInterativo((short)confirmaTransacao, cupomFiscal, dataFiscal, horaFiscal,"");

        }
        #endregion



        /// <summary>
        /// Appends one line to a file per note and operation. For example, note 12345 recorded in
        /// March as a sale goes to Logs\03yyyy\VENDA\VENDA000012345.txt.
        /// </summary>
        internal void GravaColetaArquivoLocal(string texto, long numeroNota, TipoOperacaoSitef tipoOperacaoSitef)
        {
            // Only Venda maps to VENDA; Cancelamento and Reimpressao both go under CANC.
            var nomeOperacao = tipoOperacaoSitef == TipoOperacaoSitef.Venda ? "VENDA" : "CANC";
            if (!Directory.Exists(_nomeDiretorioColetaLocal))
            {
                Directory.CreateDirectory(_nomeDiretorioColetaLocal);
            }

            //Cria o diretório da pasta do mês
            var diretorioMes = _nomeDiretorioColetaLocal + "\\" + $"{DateTime.Now.Month:00}" + $"{DateTime.Now.Year:0000}";
            if (!Directory.Exists(diretorioMes))
            {
                Directory.CreateDirectory(diretorioMes);
            }

            var diretorioVendaCancel = diretorioMes + "\\" + nomeOperacao;
            if (!Directory.Exists(diretorioVendaCancel))
            {
                Directory.CreateDirectory(diretorioVendaCancel);
            }

            // The note number is zero-padded to nine digits, so 12345 becomes 000012345.
            var nomeArquivo = diretorioVendaCancel + "\\" + nomeOperacao + numeroNota.ToString("000000000") + ".txt";
            // finaliza a String com a quebra de linha e retorno do carro
            texto += Environment.NewLine;
            // AppendAllText creates the file on the first call and appends on every later call, so
            // one note builds up one file line by line.
            File.AppendAllText(nomeArquivo, texto);
        }

        /// <summary>
        /// Checks three files in order and stops at the first missing one, showing a single error
        /// box for that file.
        /// </summary>
        internal bool ExistDllSiTef()
        {
            // Paths come from Environment.CurrentDirectory, so they depend on the working
            // directory and not on where the executable lives.
            var nomeDiretorio = Environment.CurrentDirectory + "\\CliSiTef.ini";
            var nomeArquivodll32 = Environment.CurrentDirectory + "\\CliSiTef32.dll";
            var nomeArquivodll = Environment.CurrentDirectory + "\\CliSiTef32I.dll";
            if (!File.Exists(nomeDiretorio))
            {
                MessageBox.Show("Arquivo CliSiTef.ini não encontrado! Comunique ao suporte técnico.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (!File.Exists(nomeArquivodll32))
            {
                MessageBox.Show("Arquivo CliSiTef32.dll não encontrado! Comunique ao suporte técnico.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (!File.Exists(nomeArquivodll))
            {
                MessageBox.Show("Arquivo CliSiTef32I.dll não encontrado! Comunique ao suporte técnico.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }


        //----------------------------------------------------------
        // Escreve Mensagem.
        //----------------------------------------------------------
        public void EscreverMsgPinPad(String mensagem)
        {
            // Passes the text straight through to the library with no length check.
            CliSiTef2.EscreveMensagemPermanentePinPad(mensagem);
        }

        //----------------------------------------------------------
        // Quantidade de transações pendentes.
        //----------------------------------------------------------
        public int QuantidadeTransacoesPendentes(String dataFiscal, String cupomFiscal)

        {
            // The raw library count is returned without mapping.
            int retorno = CliSiTef2.ObtemQuantidadeTransacoesPendentes(dataFiscal, cupomFiscal);
            return retorno;
        }

        public String InformacoesPinPad()
        {
            // The library fills a fixed 256-byte buffer.
            var aux = new byte[256];
            CliSiTef2.ObtemInformacoesPinPad(aux);
            // All 256 bytes are decoded, so unused zero bytes remain as '\0' characters at the end
            // of the string.
            var retorno = Encoding.UTF8.GetString(aux);
            return retorno;

        }


    }
}
