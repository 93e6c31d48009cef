/*
 * Builds the PIS/COFINS SPED text file for one company and one month from a WinForms screen. The
 * Load handler fills the company, purpose and profit-regime pickers, and the toolbar button runs
 * GerarArquivo. GerarArquivo validates the dates, loads note, NFC-e and coupon data into the
 * shared list fields, then writes blocks 0, A, C, D, F, M, 1 and 9 in that order through the
 * single _fileTxt writer. Each block writer records its per-register line counts in
 * _dicRegistrosSped, and Bloco 9 turns those counts into its totals, so the loaders must run
 * before the writers and block 9 must come last.
 */
using EvveTia.Classes.Cat52;
using EvveTia.Classes.Config;
using EvveTia.Classes.Financeiro;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Notas;
using EvveTia.Classes.Produtos;
using EvveTia.Classes.SpedContrib.Blocos;
using DalviZa.Util;
using SelroVia._ClassesUtil;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Soldaren.Geral
{
    public partial class frmGeracaoSpedContrib : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The one writer shared by every GerarLinhas method. It is assigned and open only inside
        /// the using block of GerarArquivo, so the writer methods may only run from there.
        /// </summary>
        private StreamWriter _fileTxt = null;
        /// <summary>
        /// Maps a register code such as "C100" to the number of lines written for it. It is
        /// recreated at the start of each run, and Dictionary.Add throws on a repeated code, so
        /// each code may be recorded only once per run. Bloco 9 reads it to write one 9900 line per
        /// code and the final line total.
        /// </summary>
        private Dictionary<string, Int64> _dicRegistrosSped = null;
        /// <summary>
        /// Products returned for register 0200; they are also the source of the distinct unit list
        /// that is written as 0190 before them.
        /// </summary>
        private List<ProdutoGeral2> _lstProdutosReg0200 = null;
        /// <summary>
        /// Purchase-entry note headers followed by issued NF-e headers, combined by GerarDadosNFs.
        /// Their ICMS, PIS and COFINS totals are overwritten there from the matching items before
        /// Bloco C writes them as C100.
        /// </summary>
        private List<NFBaseCab> _lstNFeCabEntrSaid = null;
        /// <summary>
        /// Items for the notes above, in the same entry-then-issued order. Bloco 0 reads them for
        /// the 0111 total, Bloco C for C170, and Bloco M for bases, per-CST revenue and acquisition
        /// credits.
        /// </summary>
        private List<NFBaseItens> _lstNFeItensEntrSaid = null;
        /// <summary>
        /// Coupon items whose PIS/COFINS values are calculated at the chosen rates by the query.
        /// They are written as C491 and C495 and are added into the Bloco 0 and Bloco M totals.
        /// </summary>
        private List<Cat52RegE15> _lstCuponsItensPisCofins = null;
        /// <summary>
        /// NFC-e headers written as C100; their PIS and COFINS values are summed from the C175
        /// items just before each header is written.
        /// </summary>
        private List<NFBaseCab> _lstNFCeCabRegC100 = null;
        /// <summary>
        /// NFC-e items written as C175 and included in the Bloco M debit bases and in the per-CST
        /// revenue.
        /// </summary>
        private List<NFSaidaItens> _lstNFCeItensRegC175 = null;
        /// <summary>
        /// Profit regime chosen in cmbTipoLucro; only LUCROREAL or LUCROPRESUMIDO is ever assigned.
        /// Bloco 0 checks it to decide on register 0111, and it keeps the enum's default until
        /// cmbTipoLucro_EditValueChanged runs.
        /// </summary>
        private TipoEmpresaSpedContrib _tipoEmpresaSpedContrib;


        /// <summary>
        /// Controls, layout and event wiring (Load, button click, both combo changes) come from
        /// InitializeComponent; no data is loaded until the Load event.
        /// </summary>
        public frmGeracaoSpedContrib()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the three pickers. Any exception is shown in a message box and the form stays
        /// open, with whatever pickers were filled before the failure.
        /// </summary>
        private void frmApuracaoGeracaoSpedContrib_Load(object sender, EventArgs e)
        {
            try
            {
                // Companies feed cmbCodigoEmpresa. The designer defines the CodEmpresa and
                // NomeFant columns, and the display member is switched to NomeFant here.
                List<EmpresaNf> lstempresa = EmpresaNf.Buscar();

                cmbCodigoEmpresa.Properties.DisplayMember = "NomeFant";
                cmbCodigoEmpresa.Properties.DataSource = lstempresa;
                // The first company is preselected only when the list has entries, so with no
                // companies nothing is selected.
                if (lstempresa.Count > 0)
                    cmbCodigoEmpresa.ItemIndex = 0;

                // Purpose options are built as ExpandoObjects with Codigo and Descricao. List
                // order matters: GerarLinhasBloco0 sends cmbTipoSped.ItemIndex as the purpose
                // code, so index 0 must stay "0" Normal and index 1 must stay "1" Ratificação.
                List<dynamic> lstfinalidade = new List<dynamic>();
                dynamic obj = new System.Dynamic.ExpandoObject();
                obj.Codigo = "0";
                obj.Descricao = "Normal";
                lstfinalidade.Add(obj);
                obj = new System.Dynamic.ExpandoObject();
                obj.Descricao = "Ratificação";
                obj.Codigo = "1";
                lstfinalidade.Add(obj);
                cmbTipoSped.Properties.DataSource = lstfinalidade.ToList();
                cmbTipoSped.Properties.DisplayMember = "Descricao";
                // Normal is the default purpose. cmbTipoSped_EditValueChanged shows the
                // previous-receipt field only for a Codigo other than "0".
                cmbTipoSped.ItemIndex = 0;

                // Each TipoEmpresaSpedContrib value becomes an anonymous row holding its
                // DescriptionAttribute text (null when the attribute is absent) and the value
                // itself. These match the designer's DisplayMember "Description" and ValueMember
                // "value". Rows are sorted by enum value, and the row described "SIMPLES NACIONAL"
                // is dropped, so that regime cannot be picked here.
                cmbTipoLucro.Properties.DataSource = Enum.GetValues(typeof(TipoEmpresaSpedContrib)).Cast<Enum>().Select(value => new
                {
                    (value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), false).SingleOrDefault() as System.ComponentModel.DescriptionAttribute)?.Description,
                    value
                })
                .OrderBy(o => o.value).ToList().FindAll(v => v.Description != "SIMPLES NACIONAL");
                // Selects the lowest remaining enum value as the default regime.
                cmbTipoLucro.ItemIndex = 0;
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina frmApuracaoGeracaoSpedFiscal_Load - Descrição Erro " + ex.Message, MboxTamanho.TAMANHO_GRANDE, MboxRedimensionar.AJUSTAR_TAMANHO_TELA);
            }
        }

        /// <summary>
        /// Metodo utilizado para geração do Arquivo do Sped Pis/Cofins em Txt
        /// </summary>
        private void GerarArquivo()
        {
            // Block 0 receives the dates as the edit text with the slashes removed, so a
            // day/month/year text becomes digits only. The other blocks get DateTime values parsed
            // from the same text.
            string dataInicialBlocos = txtDataInicial.Text.Replace("/", "");
            string dataFinalBlocos = txtDataFinal.Text.Replace("/", "");
            try
            {
                // The selected company row is read before validation; its CodEmpresa drives every
                // query below.
                EmpresaNf empresa = (EmpresaNf)this.cmbCodigoEmpresa.GetSelectedDataRow();
                Bloco0GerarTxt bloco0 = new Bloco0GerarTxt();
                BlocoAGerarTxt blocoA = new BlocoAGerarTxt();
                BlocoCGerarTxt blocoC = new BlocoCGerarTxt();
                BlocoDGerarTxt blocoD = new BlocoDGerarTxt();
                BlocoFGerarTxt blocoF = new BlocoFGerarTxt();
                BlocoMGerarTxt blocoM = new BlocoMGerarTxt();
                BlocoPGerarTxt blocoP = new BlocoPGerarTxt();
                Bloco1GerarTxt bloco1 = new Bloco1GerarTxt();
                Bloco9GerarTxt bloco9 = new Bloco9GerarTxt();
                // A fresh count map for this run, so a second click does not hit Dictionary.Add
                // with codes left over from the previous file.
                _dicRegistrosSped = new Dictionary<string, Int64>();

                // The output folder is created before validation, so it exists even when
                // validation then rejects the input.
                if (!Directory.Exists("C:\\SpedContrib"))
                {
                    Directory.CreateDirectory("C:\\SpedContrib");
                }

                // ValidarDados returns true when the input is rejected (bad date, months that
                // differ, or an exception), so true means stop before any file is opened.
                if (ValidarDados())
                {
                    return;
                }

                // The file name is the folder, then the company text shown in the picker, then the
                // end month formatted with "00-", then the four-digit year. Month 3 gives "03-"
                // followed by the year and ".txt". Generating the same company and month again
                // replaces the earlier file, since StreamWriter(path) overwrites it.
                string arquivo = "c:\\SpedContrib\\SpedContrib" + cmbCodigoEmpresa.Text + Convert.ToDateTime(txtDataFinal.Text).Month.ToString("00-") + Convert.ToDateTime(txtDataFinal.Text).Year + ".txt";
                // Month and year of the month before the end date, as MMyyyy. An end date in
                // January gives "12" plus the previous year, because AddMonths(-1) also moves the
                // year. It goes to Bloco 1 for registers 1100 and 1500.
                string periodoApuracao = Convert.ToDateTime(txtDataFinal.Text).AddMonths(-1).Month.ToString("00") + Convert.ToDateTime(txtDataFinal.Text).AddMonths(-1).Year.ToString("0000");
                // Year and month of the end date as a yyyyMM integer (year Y with month 3 gives
                // Y*100 + 3), used to look up the rates and the prior balances.
                int periodoSaldo = Convert.ToInt32(Convert.ToDateTime(txtDataFinal.Text).Year.ToString("0000") + Convert.ToDateTime(txtDataFinal.Text).Month.ToString("00"));
                // The writer is stored in the shared field so every Gerar method writes to the
                // same file. The using block disposes it even when an exception leaves the try.
                using (_fileTxt = new StreamWriter(arquivo))
                {
                    // Start time for the elapsed-seconds line logged at the end.
                    System.DateTime dataInicio = System.DateTime.Now;
                    // Generation runs on the UI thread; the DoEvents calls throughout let the
                    // progress list and the wait cursor repaint between steps.
                    Application.DoEvents();
                    Cursor.Current = Cursors.WaitCursor;

                    //Parametrização de Aliquotas de Pis e Cofins
                    Dictionary<string, decimal> dicParametrizacao = new Dictionary<string, decimal>();
                    // The result must contain "PisAliquota" and "CofinsAliquota", which are read
                    // by indexer below, so a missing key throws and the outer catch ends the run.
                    // The prior-balance keys are optional and are looked up with a fallback. The
                    // two loaders that follow fill the shared list fields and must run before any
                    // block writer, since Blocos 0, C and M read those lists.
                    dicParametrizacao = BlocoParametrizacao.SpedAliquotaSaldoPisCofins(empresa.CodEmpresa, periodoSaldo);

                    //Monta Notas Fiscais contendo NFes e NFCes
                    GerarDadosNFs(empresa.CodEmpresa, txtDataInicial.Text.ToDateTime(), txtDataFinal.Text.ToDateTime(),
                        dicParametrizacao["PisAliquota"], dicParametrizacao["CofinsAliquota"]);

                    //Monta Cupons Fiscais contendo NFCes
                    GerarDadosCuponsFiscais(empresa.CodEmpresa, txtDataInicial.Text.ToDateTime(), txtDataFinal.Text.ToDateTime(),
                        dicParametrizacao["PisAliquota"], dicParametrizacao["CofinsAliquota"]);

                    // Montar os awtribustos do Bloco0
                    GerarLinhasBloco0(bloco0, empresa.CodEmpresa, dataInicialBlocos, dataFinalBlocos, dicParametrizacao);

                    // Montar os awtribustos do BlocoA
                    GerarLinhasBlocoA(blocoA);

                    // Montar os awtribustos do BlocoC
                    GerarLinhasBlocoCNotasFiscais(blocoC, empresa.CodEmpresa);
                    // Coupon registers follow the note registers and, like the energy registers
                    // below, share blocoC, so its counters keep running across all three calls.
                    GerarLinhasBlocoCCuponsFiscais(blocoC, empresa.CodEmpresa, Convert.ToDateTime(txtDataInicial.Text),
                        Convert.ToDateTime(txtDataFinal.Text));
                    GerarLinhasBlocoCEnergiaEletrica(blocoC, empresa.CodEmpresa, Convert.ToDateTime(txtDataInicial.Text),
                        Convert.ToDateTime(txtDataFinal.Text),
                        dicParametrizacao["PisAliquota"], dicParametrizacao["CofinsAliquota"]);
                    // C990 closes block C and must follow the note, coupon and energy lines.
                    GerarLinhaFechamentoBlocoC(blocoC);

                    //Monta os awtribustos do BlocoD
                    Application.DoEvents();
                    lbInfo.Items.Add("Gerando Dados Registros Blocos: E e D...");
                    lbInfo.MakeItemVisible(lbInfo.ItemCount - 1);
                    // Block D writes only its opening and closing registers.
                    GerarLinhasBlocoD(blocoD);
                    //Monta os awtribustos do BlocoF
                    GerarLinhasBlocoF(blocoF, empresa.CodEmpresa, Convert.ToDateTime(txtDataInicial.Text),
                        Convert.ToDateTime(txtDataFinal.Text),
                        dicParametrizacao["PisAliquota"], dicParametrizacao["CofinsAliquota"]);

                    // Montar os awtribustos do BlocoM
                    Application.DoEvents();
                    lbInfo.Items.Add("Gerando Dados Registros Blocos: M...");
                    lbInfo.MakeItemVisible(lbInfo.ItemCount - 1);

                    //Totaliza Valores Aluguéll
                    List<ContasAPagar> lstDocAluguel = BlocoFDadosBb.SpedRegF100(empresa.CodEmpresa, Convert.ToDateTime(txtDataInicial.Text),
                        Convert.ToDateTime(txtDataFinal.Text), dicParametrizacao["PisAliquota"],
                        dicParametrizacao["CofinsAliquota"]);
                    //Totaliza Valores de Energia
                    List<ContasAPagar> lstDocEnergia = BlocoCDadosBd.SpedRegC500(empresa.CodEmpresa, Convert.ToDateTime(txtDataInicial.Text),
                        Convert.ToDateTime(txtDataFinal.Text), dicParametrizacao["PisAliquota"],
                        dicParametrizacao["CofinsAliquota"]);

                    // The rent (F100 query) and energy (C500 query) documents are fetched just
                    // above with the same arguments as their writers, and their ValorTotal sums
                    // become acquisition credits in Bloco M. These two totals receive from Bloco M
                    // the rounded PIS and COFINS due for the period, or 0 if Bloco M fails, and
                    // they feed registers 1100 and 1500.
                    decimal totalDebitoPisPeriodo = 0, totalDebitoCofinsPeriodo = 0;

                    GerarLinhasBlocoM(blocoM, dicParametrizacao, lstDocEnergia, lstDocAluguel,
                        out totalDebitoPisPeriodo, out totalDebitoCofinsPeriodo);

                    Application.DoEvents();
                    lbInfo.Items.Add("Gerando Dados Registros Blocos: 1 e 9...");
                    lbInfo.MakeItemVisible(lbInfo.ItemCount - 1);
                    // Bloco 1 needs the previous-month period and Bloco M's period totals, so it
                    // must follow GerarLinhasBlocoM.
                    GerarLinhasBloco1(bloco1, periodoApuracao, dicParametrizacao, totalDebitoPisPeriodo, totalDebitoCofinsPeriodo);

                    //Gerar Dados Bloco9
                    GerarLinhasBloco9(bloco9);

                    // Block 9, just above, must run last because it counts everything already in
                    // _dicRegistrosSped. Closing here flushes the file before the success message
                    // is shown.
                    _fileTxt.Close();
                    Mbox.Show("Arquivo gerado com sucesso no caminho :" + arquivo, MboxTamanho.TAMANHO_GRANDE, MboxRedimensionar.AJUSTAR_TAMANHO_TELA);

                    Cursor.Current = Cursors.Default;
                    DateTime dataFim = DateTime.Now;
                    TimeSpan tempoGasto = dataFim.Subtract(dataInicio);
                    // Elapsed time is logged in seconds with four decimals, for example 12.3456.
                    lbInfo.Items.Add("Tempo Gasto Montagem Arquivo Sped " + tempoGasto.TotalSeconds.ToString("0.0000") + " segundos");
                    lbInfo.MakeItemVisible(lbInfo.ItemCount - 1);
                }
            }
            catch (Exception ex)
            {
                // This catches exceptions rethrown by GerarLinhasBlocoCNotasFiscais or raised
                // outside the block methods. The using block has already closed the file, which
                // keeps the lines written before the failure.
                Mbox.Show("Rotina btnGerarSped_Click - Descrição Erro " + ex.Message, MboxTamanho.TAMANHO_GRANDE, MboxRedimensionar.AJUSTAR_TAMANHO_TELA);
            }
        }

        /// <summary>
        /// Busca lista de cfops
        /// </summary>
        public List<CFOPCad> GetCfopCads()
        {
            // Called once per Bloco C run; the list is then searched per item for the CFOP's
            // account code.
            return CFOPCad.Busca();
        }

        /// <summary>
        /// Metodo utilizado para gerar as linhas dos regitros do Bloco0
        /// </summary>
        /// <param name="codEmpresa">Codigo da empresa</param>
        /// <param name="bloco0"> nome da classe do Bloco0</param>
        /// <param name="dataInicial">CadInicial da geração do Sped</param>
        /// <param name="dataFinal">CadFinal da geração do Sped</param>
        /// <param name="dicParametrizacao">CadFinal da geração do Sped</param>
        private void GerarLinhasBloco0(Bloco0GerarTxt bloco0, int codEmpresa, string dataInicial, string dataFinal, Dictionary<string, decimal> dicParametrizacao)
        {
            int i = 0;

            // The PIS base of every coupon item plus that of the NF items whose TipoNF is 1. It is
            // sent only in register 0111, which is written only for Lucro Presumido. It needs
            // GerarDadosNFs and GerarDadosCuponsFiscais to have filled both lists first.
            decimal totalNFes = _lstCuponsItensPisCofins.Sum(l => l.PisBaseCalculo) +
                                _lstNFeItensEntrSaid.Where(l => l.TipoNF == 1).Sum(l => (decimal)l.PisBaseCalculo);

            string versaoLeiAute = ConfiguracaoGeral.SPEDCONTRIBVERSAOLEIAUTE;
            // The purpose code is the picker index, not its Codigo. Index 0 gives "0" and index 1
            // gives "1", which holds only while the list order in the Load handler is kept.
            string codigoFinalidade = cmbTipoSped.ItemIndex.ToString();// 1 - Substituto, 0 - Normal
            // The Normal purpose sends an empty receipt number; any other purpose sends the masked
            // number text, which defaults to "0".
            string numeroReciboEntregaAnterior = cmbTipoSped.Text == "Normal" ? "" : txtNumRecEscrAnterior.Text;

            Application.DoEvents();
            lbInfo.Items.Add("Gerando Dados Registros Bloco0 Registros 0001,0005,0100 ...");
            lbInfo.MakeItemVisible(lbInfo.ItemCount - 1);


            EmpresaNf empresa = EmpresaNf.GetFindEmpresa(codEmpresa);
            // Each register is written, then its count is taken from bloco0's matching counter, so
            // Bloco 9 reports what the generator counted rather than a local tally.
            _fileTxt.WriteLine(bloco0.GerarReg0000(empresa, dataInicial, dataFinal, versaoLeiAute, codigoFinalidade, numeroReciboEntregaAnterior).ToString());
            _dicRegistrosSped.Add("0000", bloco0.ContadorReg0000);
            _fileTxt.WriteLine(bloco0.GerarReg0001().ToString());
            _dicRegistrosSped.Add("0001", bloco0.ContadorReg0001);

            ContabilContador contabilContador = Bloco0DadosBd.SpedReg0100(codEmpresa);
            _fileTxt.WriteLine(bloco0.GerarReg0100(contabilContador).ToString());
            _dicRegistrosSped.Add("0100", bloco0.ContadorReg0100);

            _fileTxt.WriteLine(bloco0.GerarReg0110().ToString());
            _dicRegistrosSped.Add("0110", bloco0.ContadorReg0110);

            // 0111 is written only for Lucro Presumido, and its count is added only then, so no
            // 9900 line appears for it under Lucro Real.
            if (_tipoEmpresaSpedContrib == TipoEmpresaSpedContrib.LUCROPRESUMIDO)
            {
                _fileTxt.WriteLine(bloco0.GerarReg0111(totalNFes).ToString());
                _dicRegistrosSped.Add("0111", bloco0.ContadorReg0111);
            }
            _fileTxt.WriteLine(bloco0.GerarReg0140(empresa).ToString());
            _dicRegistrosSped.Add("0140", bloco0.ContadorReg0140);
            // Gerar Linhas Registro 0150
            Dictionary<string, int> dicRepete = new Dictionary<string, int>();
            // Participants are deduplicated by Cpf: the first occurrence is written and later ones
            // are skipped, so the 0150 count comes from bloco0 rather than from lstpessoas.Count.
            // Because i counts every entry, with three entries where the third repeats the first
            // CPF, two lines are written and the last progress line reads "2 de 3".
            List<EvveTia.Classes.Geral.Pessoa> lstpessoas = Bloco0DadosBd.SpedReg0150(txtDataInicial.Text.ToDateTime(), txtDataFinal.Text.ToDateTime(), codEmpresa);
            int qtdReg0150 = lstpessoas.Count;
            foreach (EvveTia.Classes.Geral.Pessoa pessoa in lstpessoas)
            {
                i++;
                if (!dicRepete.ContainsKey(pessoa.Cpf))
                {
                    dicRepete.Add(pessoa.Cpf, i);
                    Application.DoEvents();
                    lbInfo.Items.Add("Gerando Dados Registros Bloco0 - Registro 0150 - " + i.ToString() + " de " + qtdReg0150.ToString());
                    lbInfo.MakeItemVisible(lbInfo.ItemCount - 1);
                    _fileTxt.WriteLine(bloco0.GerarReg0150(pessoa).ToString().ToUpper());
                }
            }
            _dicRegistrosSped.Add("0150", bloco0.ContadorReg0150);

            //Monta SubGrupos
            Application.DoEvents();
            lbInfo.Items.Add("Montando Dados Registros Bloco0 - Registro 0200...");
            lbInfo.MakeItemVisible(lbInfo.ItemCount - 1);
            // The product list is kept in a field because the 0190 unit list is derived from it
            // before the 0200 lines are written.
            _lstProdutosReg0200 = Bloco0DadosBd.SpedReg0200(txtDataInicial.Text.ToDateTime(), txtDataFinal.Text.ToDateTime(), codEmpresa);

            // Gerar unidades do Registro 0190
            int j = 0;
            // Units for 0190 are the distinct trimmed, upper-cased EmbVendaTipo values, so "un "
            // and "UN" collapse into one 0190 line. They are written before the 0200 products that
            // use them.
            List<string> lstSubGrupos = _lstProdutosReg0200.Select(l => l.EmbVendaTipo.Trim().ToUpper()).Distinct().ToList();
            // This blank entry is the slot the loop below keeps replacing: each pass removes the
            // last list item and adds an updated one. The 0190 progress therefore stays on a
            // single line, where the 0150, 0200 and 0400 loops add one line per record.
            lbInfo.Items.Add("");
            lbInfo.MakeItemVisible(lbInfo.ItemCount - 1);
            foreach (string subGrupo in lstSubGrupos)
            {
                j++;
                Application.DoEvents();
                lbInfo.Items.RemoveAt(lbInfo.ItemCount - 1);
                lbInfo.Items.Add("Gerando Dados Registros Bloco0 - Registro 0190 - " + j.ToString() + " de " + lstSubGrupos.Count.ToString());
                lbInfo.MakeItemVisible(lbInfo.ItemCount - 1);
                _fileTxt.WriteLine(bloco0.GerarReg0190(subGrupo).ToString().ToUpper());
            }
            _dicRegistrosSped.Add("0190", bloco0.ContadorReg0190);

            // Gerar Linhas Registro 0200
            Application.DoEvents();
            lbInfo.Items.Add("Montando Dados Registros Bloco0 - Registro 0200...");
            lbInfo.MakeItemVisible(lbInfo.ItemCount - 1);
            int k = 0;
            // Products are deduplicated by CodProduto and the first occurrence wins; k counts
            // every entry, including skipped repeats.
            Dictionary<long, int> dicRepeticao = new Dictionary<long, int>();
            foreach (ProdutoGeral2 produto in _lstProdutosReg0200)
            {
                k++;
                Application.DoEvents();
                if (!dicRepeticao.ContainsKey(produto.CodProduto))
                {
                    dicRepeticao.Add(produto.CodProduto, k);
                    lbInfo.Items.Add("Gerando Dados Registros Bloco0 - Registro 0200 - " + k.ToString() + " de " + _lstProdutosReg0200.Count.ToString());
                    lbInfo.MakeItemVisible(lbInfo.ItemCount - 1);
                    _fileTxt.WriteLine(bloco0.GerarReg0200(produto).ToString().ToUpper());
                }
            }
            _dicRegistrosSped.Add("0200", bloco0.ContadorReg0200);

            // Gerar Linhas Registro 0400
            int n = 0;
            List<CFOPCad> lstCfops = Bloco0DadosBd.SpedReg0400(txtDataInicial.Text.ToDateTime(), txtDataFinal.Text.ToDateTime(), codEmpresa);
            // CFOPs are written once per CFOP code for register 0400, using the same skip-repeats
            // pattern as 0150 and 0200.
            Dictionary<string, int> dicCfop = new Dictionary<string, int>();
            foreach (CFOPCad cfopCad in lstCfops)
            {
                n++;
                Application.DoEvents();
                if (!dicCfop.ContainsKey(cfopCad.CFOP))
                {
                    dicCfop.Add(cfopCad.CFOP, n);
                    lbInfo.Items.Add("Gerando Dados Registros Bloco0 - Registro 0400 - " + n.ToString() + " de " + lstCfops.Count.ToString());
                    lbInfo.MakeItemVisible(lbInfo.ItemCount - 1);
                    _fileTxt.WriteLine(bloco0.GerarReg0400(cfopCad).ToString().ToUpper());
                }
            }
            _dicRegistrosSped.Add("0400", bloco0.ContadorReg0400);

            // Gerar Linhas Registro 0500
            List<SpedPlanoContasContabeis> lstContas = Bloco0DadosBd.SpedReg0500(txtDataInicial.Text.ToDateTime(), txtDataFinal.Text.ToDateTime(),
                codEmpresa);
            // Register 0500 and its count are emitted only when accounts exist; with none, no 0500
            // entry reaches Bloco 9.
            if (lstContas.Count > 0)
            {
                Application.DoEvents();
                lbInfo.Items.Add("Gerando Dados Registros Bloco0 - Registro 0500...");
                lbInfo.MakeItemVisible(lbInfo.ItemCount - 1);
                // Every account line gets the end date, formatted ddMMyyyy, as its change date.
                string dataAlteracao = txtDataFinal.Text.ToDateTime().ToString("ddMMyyyy");
                foreach (SpedPlanoContasContabeis conta in lstContas)
                    _fileTxt.WriteLine(bloco0.GerarReg0500(conta, dataAlteracao).ToString().ToUpper());

                _dicRegistrosSped.Add("0500", bloco0.ContadorReg0500);
            }
            // Gerar Linha Fechamento
            _fileTxt.WriteLine(bloco0.GerarReg0990().ToString());
            // 0990, written just above, closes block 0 and follows every other block 0 register.
            _dicRegistrosSped.Add("0990", bloco0.ContadorReg0990);
            lbInfo.Items.Add("");
            lbInfo.MakeItemVisible(lbInfo.ItemCount - 1);
        }

        /// <summary>
        /// Metodo utilizado para gerar as linhas dos regitros do BlocoA
        /// </summary>
        /// <param name="blocoA"> nome da classe do blocoA</param>
        private void GerarLinhasBlocoA(BlocoAGerarTxt blocoA)
        {
            // Block A carries only its opening and closing lines. Both are written before their
            // counts are recorded, and a failure is only reported, so generation continues.
            try
            {
                _fileTxt.WriteLine(blocoA.GerarRegA001().ToString());
                _fileTxt.WriteLine(blocoA.GerarRegA990().ToString());
                _dicRegistrosSped.Add("A001", blocoA.ContadorRegistroA001);
                _dicRegistrosSped.Add("A990", blocoA.ContadorRegistroA990);
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina GerarLinhasBlocoA - Descrição Erro " + ex.Message, MboxTamanho.TAMANHO_GRANDE, MboxRedimensionar.AJUSTAR_TAMANHO_TELA);
            }
        }

        /// <summary>
        /// Montar Dados de Notas Fiscais adicionando valores de PIS/COFINS
        /// </summary>
        private void GerarDadosNFs(int codEmpresa, DateTime dataInicial, DateTime dataFinal, decimal aliquotaPis, decimal aliquotaCofins)
        {
            // Any failure here is reported and swallowed. Lists filled before the failure stay as
            // they are, and the writers then use them.
            try
            {
                // Both shared lists are recreated on each run, so data from a previous click is
                // not carried over.
                _lstNFeCabEntrSaid = new List<NFBaseCab>();
                _lstNFeItensEntrSaid = new List<NFBaseItens>();

                List<NFBaseCab> nFeEntradaCab = new List<NFBaseCab>();
                List<NFBaseCab> nFeCab = new List<NFBaseCab>();
                List<NFBaseItens> nFeEntradaItens = new List<NFBaseItens>();
                List<NFBaseItens> nFeItens = new List<NFBaseItens>();

                int i = 0;
                Application.DoEvents();
                lbInfo.Items.Add("Gerando Dados Iniciais Sped - Cabeçalho NFs...");
                lbInfo.MakeItemVisible(lbInfo.ItemCount - 1);
                // Purchase-entry headers are added before issued NF-e headers, and the items below
                // keep the same order, so the C100 lines list entries first.
                nFeEntradaCab = BlocoCDadosBd.SpedRegC100NFEntradaCompraCab(codEmpresa, dataInicial, dataFinal);
                nFeCab = BlocoCDadosBd.SpedRegC100NFe(codEmpresa, dataInicial, dataFinal);
                _lstNFeCabEntrSaid.AddRange(nFeEntradaCab);
                _lstNFeCabEntrSaid.AddRange(nFeCab);

                Application.DoEvents();
                lbInfo.Items.Add("Gerando Dados Iniciais Sped - Itens Notas Fiscais...");
                lbInfo.MakeItemVisible(lbInfo.ItemCount - 1);
                // The item queries receive the PIS and COFINS rates, so the item values come back
                // already calculated.
                nFeEntradaItens = BlocoCDadosBd.SpedRegC170NFEntradaCompraItens(codEmpresa, dataInicial, dataFinal,
                    aliquotaPis, aliquotaCofins);

                nFeItens = BlocoCDadosBd.SpedRegC170NFe(codEmpresa, dataInicial, dataFinal, aliquotaPis, aliquotaCofins);
                _lstNFeItensEntrSaid.AddRange(nFeEntradaItens);
                _lstNFeItensEntrSaid.AddRange(nFeItens);

                // NFC-e data is kept apart because it is written as C100 with C175 items rather
                // than C170 items.
                _lstNFCeCabRegC100 = BlocoCDadosBd.SpedRegC100NFCe(codEmpresa, dataInicial, dataFinal);
                _lstNFCeItensRegC175 = BlocoCDadosBd.SpedRegC175NFCe(codEmpresa, dataInicial, dataFinal,
                    aliquotaPis, aliquotaCofins);

                i = 0;
                // Header totals are rebuilt from the items matching NumLanc, NumNF and ChaveNFE,
                // and a header with no matching items ends up with zeros. For example, two
                // matching items with PisValor 1.65 and 0.35 give ValorPis 2.00. Each header scans
                // the whole item list, so the cost grows with headers times items.
                foreach (NFBaseCab nfCab in _lstNFeCabEntrSaid)
                {
                    i++;
                    Application.DoEvents();
                    lbInfo.Items.Add("Gerando Dados Iniciais Sped - Atualizando Cabeçalho NF - Registro " + i.ToString() + " de " + _lstNFeCabEntrSaid.Count.ToString());
                    lbInfo.MakeItemVisible(lbInfo.ItemCount - 1);
                    List<NFBaseItens> lstItensNf = new List<NFBaseItens>();
                    lstItensNf = _lstNFeItensEntrSaid.Where(l => l.NumLanc == nfCab.NumLanc && l.NumNF == nfCab.NumNF
                        && l.ChaveNFE == nfCab.ChaveNFE).ToList();
                    nfCab.ValorBCIcms = lstItensNf.Sum(l => l.ValorBCIcms);
                    nfCab.ValorIcms = lstItensNf.Sum(l => l.ValorIcms);
                    nfCab.ValorPis = lstItensNf.Sum(l => l.PisValor);
                    nfCab.ValorCofins = lstItensNf.Sum(l => l.CofinsValor);
                }
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina DadosNFs - Descrição Erro " + ex.Message, MboxTamanho.TAMANHO_GRANDE, MboxRedimensionar.AJUSTAR_TAMANHO_TELA);
            }
        }

        /// <summary>
        /// Metodo utilizado para gerar as linhas dos blocos C (notas fiscais)
        /// </summary>
        /// <param name="blocoC">nome da classe do blocoC</param>
        /// <param name="codEmpresa">Codigo da empresa</param>
        private void GerarLinhasBlocoCNotasFiscais(BlocoCGerarTxt blocoC, int codEmpresa)
        {
            try
            {
                int i = 0;
                // C001 and C010 open block C; C010 carries the CNPJ of the company fetched again
                // by code.
                _fileTxt.WriteLine(blocoC.GerarRegC001().ToString());
                _dicRegistrosSped.Add("C001", blocoC.ContadorRegistroC001);
                EmpresaNf empresa = EmpresaNf.GetFindEmpresa(codEmpresa);
                _fileTxt.WriteLine(blocoC.GerarRegC010(empresa.Cnpj).ToString());
                _dicRegistrosSped.Add("C010", blocoC.ContadorRegistroC010);

                i = 0;
                // The CFOP records are fetched once here and reused for every C170 and C175 line.
                List<CFOPCad> lstCfop = GetCfopCads();
                foreach (NFBaseCab nfCab in _lstNFeCabEntrSaid)
                {
                    i++;
                    List<NFBaseItens> lstItensNf = new List<NFBaseItens>();
                    // Items are matched to the header by the same NumLanc, NumNF and ChaveNFE
                    // triple used in GerarDadosNFs.
                    lstItensNf = _lstNFeItensEntrSaid.Where(l => l.NumLanc == nfCab.NumLanc && l.NumNF == nfCab.NumNF
                        && l.ChaveNFE == nfCab.ChaveNFE).ToList();
                    // The item sequence restarts at 1 for each note.
                    int seqItem = 0;
                    Application.DoEvents();
                    lbInfo.Items.Add("Gerando Dados Registros BlocoC - NF-e Registros C100/C170 - Registro " + i.ToString() + " de " + _lstNFeCabEntrSaid.Count.ToString());
                    lbInfo.MakeItemVisible(lbInfo.ItemCount - 1);
                    _fileTxt.WriteLine(blocoC.GerarRegC100(nfCab).ToString());
                    // Gravar Itens das Notas fiscais
                    foreach (NFBaseItens nfItem in lstItensNf)
                    {
                        Application.DoEvents();
                        seqItem++;
                        nfItem.SeqItem = seqItem;
                        // DescricaoProduto is overwritten with the note's position in the list (6
                        // digits), " --- " and the product code padded to 13 digits, so note 7
                        // with product code "123" gives "000007 --- 0000000000123".
                        // Convert.ToUInt64 throws on a non-numeric code, and the rethrow below
                        // then ends the run.
                        nfItem.DescricaoProduto = String.Format("{0:000000}", i) + " --- " + String.Format("{0:0000000000000}",
                            Convert.ToUInt64(nfItem.CodProduto));
                        // The account code is taken from the first CFOP record matching the item's
                        // CFOP, or is null when none matches.
                        _fileTxt.WriteLine(blocoC.GerarRegC170(nfItem, nfCab.TipoNF.ToString(),
                            lstCfop.FirstOrDefault(o => o.CFOP == nfItem.CFOP)?.CodigoPlanoConta).ToString());
                    }
                }
                // The counter restarts for the NFC-e loop, and a blank log line separates the two
                // progress runs.
                i = 0;
                lbInfo.Items.Add("");
                lbInfo.MakeItemVisible(lbInfo.ItemCount - 1);

                // Gerar Linhas Registro C100 e C175
                foreach (NFBaseCab nfCab in _lstNFCeCabRegC100)
                {
                    i++;
                    // NFC-e items are matched to their header by NumLanc and NumNF.
                    List<NFSaidaItens> lstItensNf = _lstNFCeItensRegC175.Where(l => l.NumLanc == nfCab.NumLanc
                        && l.NumNF == nfCab.NumNF && l.NumNF == l.NumNF).ToList();

                    // The NFC-e header's PIS and COFINS are set from its C175 items right before
                    // its C100 line is written.
                    nfCab.ValorPis = lstItensNf.Sum(x => x.PisValor);
                    nfCab.ValorCofins = lstItensNf.Sum(x => x.CofinsValor);

                    Application.DoEvents();
                    lbInfo.Items.Add("Gerando Dados Registros BlocoC - NFC-e Registros C100/C175 - Registro " + i.ToString() + " de " + _lstNFCeCabRegC100.Count.ToString());
                    lbInfo.MakeItemVisible(lbInfo.ItemCount - 1);
                    _fileTxt.WriteLine(blocoC.GerarRegC100(nfCab).ToString());
                    // Gravar Itens das Notas fiscais
                    foreach (NFSaidaItens nfItem in lstItensNf)
                    {
                        Application.DoEvents();
                        _fileTxt.WriteLine(blocoC.GerarRegC175(nfItem, lstCfop.FirstOrDefault(o => o.CFOP == nfItem.CFOP)?.CodigoPlanoConta).ToString());
                    }
                }

                // C100 counts cover both NF-e and NFC-e headers, so they are recorded only after
                // both loops.
                _dicRegistrosSped.Add("C100", blocoC.ContadorRegistroC100);
                _dicRegistrosSped.Add("C170", blocoC.ContadorRegistroC170);
                _dicRegistrosSped.Add("C175", blocoC.ContadorRegistroC175);
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina GerarLinhasBlocoCNotasFiscais - Descrição Erro " + ex.Message, MboxTamanho.TAMANHO_GRANDE, MboxRedimensionar.AJUSTAR_TAMANHO_TELA);
                // Unlike the other block writers, this one rethrows after its message, so a
                // failure here ends the whole run in GerarArquivo.
                throw;
            }
        }

        /// <summary>
        /// Montar Dados de Cuípons Fiscais adicionando valores de PIS/COFINS
        /// </summary>
        private void GerarDadosCuponsFiscais(int codEmpresa, DateTime dataInicial, DateTime dataFinal, decimal aliquotaPis, decimal aliquotaCofins)
        {
            try
            {
                // The list is reset before the query, so a failing query leaves an empty list for
                // the later sums rather than the previous run's data.
                _lstCuponsItensPisCofins = new List<Cat52RegE15>();
                Application.DoEvents();
                lbInfo.Items.Add("Gerando Dados Iniciais Sped - Cupons Fiscais...");
                lbInfo.MakeItemVisible(lbInfo.ItemCount - 1);
                _lstCuponsItensPisCofins = BlocoCDadosBd.SpedRegC491E495(codEmpresa, dataInicial, dataFinal, aliquotaPis, aliquotaCofins);
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina DadosCuponsFiscais - Descrição Erro " + ex.Message, MboxTamanho.TAMANHO_GRANDE, MboxRedimensionar.AJUSTAR_TAMANHO_TELA);
            }
        }

        /// <summary>
        /// Metodo utilizado para gerar as linhas dos blocos C (cupons fiscais)
        /// </summary>
        /// <param name="blocoC"> nome da classe do blocoC</param>
        /// <param name="codEmpresa">Codigo da empresa</param>
        /// <param name="dataInicial">CadInicial da geração do Sped</param>
        /// <param name="dataFinal">CadFinal da geração do Sped</param>
        private void GerarLinhasBlocoCCuponsFiscais(BlocoCGerarTxt blocoC, int codEmpresa, DateTime dataInicial, DateTime dataFinal)
        {
            try
            {
                int i = 0;
                // One C490 covers the whole period, with both dates formatted ddMMyyyy.
                _fileTxt.WriteLine(blocoC.GerarRegC490(dataInicial.ToString("ddMMyyyy"),
                    dataFinal.ToString("ddMMyyyy")).ToString());
                // The same coupon list is walked twice: every C491 (PIS) line is written first,
                // then every C495 (COFINS) line, one per coupon item in each pass.
                foreach (Cat52RegE15 objResumoCupom in _lstCuponsItensPisCofins)
                {
                    i++;
                    Application.DoEvents();
                    lbInfo.Items.Add("Gerando Dados Registros BlocoC - Registro C491 " + i.ToString() + " de " + _lstCuponsItensPisCofins.Count.ToString());
                    lbInfo.MakeItemVisible(lbInfo.ItemCount - 1);
                    _fileTxt.WriteLine(blocoC.GerarRegC491(objResumoCupom).ToString());
                }
                i = 0;
                foreach (Cat52RegE15 objResumoCupom in _lstCuponsItensPisCofins)
                {
                    i++;
                    Application.DoEvents();
                    lbInfo.Items.Add("Gerando Dados Registros BlocoC - Registro C495 " + i.ToString() + " de " + _lstCuponsItensPisCofins.Count.ToString());
                    lbInfo.MakeItemVisible(lbInfo.ItemCount - 1);
                    _fileTxt.WriteLine(blocoC.GerarRegC495(objResumoCupom).ToString());
                }
                _dicRegistrosSped.Add("C490", blocoC.ContadorRegistroC490);
                _dicRegistrosSped.Add("C491", blocoC.ContadorRegistroC491);
                _dicRegistrosSped.Add("C495", blocoC.ContadorRegistroC495);
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina GerarLinhasBlocoCCuponsFiscais - Descrição Erro " + ex.Message, MboxTamanho.TAMANHO_GRANDE, MboxRedimensionar.AJUSTAR_TAMANHO_TELA);
            }
        }

        /// <summary>
        /// Gerar linhas de Energia Elétrica - Registros C500
        /// </summary>
        /// <param name="blocoC">nome da classe do blocoC</param>
        /// <param name="codEmpresa">Codigo da empresa</param>
        /// <param name="dataInicial">CadInicial da geração do Sped</param>
        /// <param name="dataFinal">CadFinal da geração do Sped</param>
        private void GerarLinhasBlocoCEnergiaEletrica(BlocoCGerarTxt blocoC, int codEmpresa, DateTime dataInicial,
            DateTime dataFinal, decimal aliquotaPis, decimal aliquotaCofins)
        {
            try
            {
                List<ContasAPagar> lstDocumentos = new List<ContasAPagar>();
                // Queried with the same arguments GerarArquivo later uses for Bloco M's energy
                // credit.
                lstDocumentos = BlocoCDadosBd.SpedRegC500(codEmpresa, dataInicial, dataFinal,
                    aliquotaPis, aliquotaCofins);
                // The C500, C501 and C505 counts are recorded only when at least one document
                // exists; otherwise Bloco 9 gets no entries for them.
                if (lstDocumentos.Count > 0)
                {
                    foreach (ContasAPagar documento in lstDocumentos)
                    {
                        // PIS and COFINS for the C500 line are ValorTotal times rate/100, rounded
                        // to two places: a ValorTotal of 1000 at 1.65 and 7.6 gives 16.50 and
                        // 76.00. C501 and C505 get the raw total and the rate instead.
                        decimal valorPis = ((decimal)documento.ValorTotal * (aliquotaPis / 100)).RoundDecimal(2);
                        decimal valorCofins = ((decimal)documento.ValorTotal * (aliquotaCofins / 100)).RoundDecimal(2);
                        // Each document produces three lines in order: C500, then C501 for PIS,
                        // then C505 for COFINS.
                        _fileTxt.WriteLine(blocoC.GerarRegC500(documento.CnpjCpf,
                            documento.NumeroLanc,
                            documento.DataLancamento, documento.ValorTotal,
                            valorPis, valorCofins).ToString());
                        _fileTxt.WriteLine(blocoC.GerarRegC501(documento.ValorTotal,
                            aliquotaPis).ToString());
                        _fileTxt.WriteLine(blocoC.GerarRegC505(documento.ValorTotal,
                            aliquotaCofins).ToString());
                    }
                    _dicRegistrosSped.Add("C500", blocoC.ContadorRegistroC500);
                    _dicRegistrosSped.Add("C501", blocoC.ContadorRegistroC501);
                    _dicRegistrosSped.Add("C505", blocoC.ContadorRegistroC505);
                }

            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina GerarLinhasBlocoCEnergiaEletrica - Descrição Erro " + ex.Message, MboxTamanho.TAMANHO_GRANDE, MboxRedimensionar.AJUSTAR_TAMANHO_TELA);
            }
        }

        /// <summary>
        /// Metodo de fechamento do blocoC
        /// </summary>
        /// <param name="blocoC"> nome da classe do blocoC</param>
        private void GerarLinhaFechamentoBlocoC(BlocoCGerarTxt blocoC)
        {
            try
            {
                // C990 must be the last block C line, after the notes, coupons and energy.
                _fileTxt.WriteLine(blocoC.GerarRegC990().ToString());
                _dicRegistrosSped.Add("C990", blocoC.ContadorRegistroC990);
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina GerarLinhaFechamentoBlocoC - Descrição Erro " + ex.Message, MboxTamanho.TAMANHO_GRANDE, MboxRedimensionar.AJUSTAR_TAMANHO_TELA);
            }
        }

        /// <summary>
        /// Metodo utilizado para gerar as linhas dos regitros do BlocoD
        /// </summary>
        /// <param name="blocoD">nome da classe do blocoD</param>
        private void GerarLinhasBlocoD(BlocoDGerarTxt blocoD)
        {
            try
            {
                // Block D has only its opening and closing lines, and both are written before
                // their counts are recorded.
                _fileTxt.WriteLine(blocoD.GerarRegD001().ToString());
                _fileTxt.WriteLine(blocoD.GerarRegD990().ToString());
                _dicRegistrosSped.Add("D001", blocoD.ContadorRegistroD001);
                _dicRegistrosSped.Add("D990", blocoD.ContadorRegistroD990);
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina GerarLinhasBlocoD - Descrição Erro " + ex.Message, MboxTamanho.TAMANHO_GRANDE, MboxRedimensionar.AJUSTAR_TAMANHO_TELA);
            }
        }

        /// <summary>
        /// Metodo utilizado para gerar as linhas dos regitros do BlocoF
        /// </summary>
        /// <param name="blocoF">nome da classe do blocoF</param>
        /// <param name="codEmpresa">Codigo da empresa</param>
        /// <param name="dataInicial">CadInicial da geração do Sped</param>
        /// <param name="dataFinal">CadFinal da geração do Sped</param>
        private void GerarLinhasBlocoF(BlocoFGerarTxt blocoF, int codEmpresa, DateTime dataInicial, DateTime dataFinal,
            decimal aliquotaPis, decimal aliquotaCofins)
        {
            try
            {
                //Gavar Contas a Pagar - Aluguel
                List<ContasAPagar> lstDocumentos = new List<ContasAPagar>();
                // This is the same rent query GerarArquivo runs again for Bloco M's rent credit.
                lstDocumentos = BlocoFDadosBb.SpedRegF100(codEmpresa, dataInicial, dataFinal, aliquotaPis, aliquotaCofins);
                EmpresaNf empresa = EmpresaNf.GetFindEmpresa(codEmpresa);
                // With documents, F001 gets "0" and the block carries F010 with the company CNPJ
                // and one F100 per document. Without documents, F001 gets "1" and only F001 and
                // F990 are written, so F010 and F100 have no counts.
                if (lstDocumentos.Count > 0)
                {
                    _fileTxt.WriteLine(blocoF.GerarRegF001("0").ToString());
                    _fileTxt.WriteLine(blocoF.GerarRegF010(empresa.Cnpj).ToString());
                    foreach (ContasAPagar objDoc in lstDocumentos)
                    {
                        // F100 receives the supplier code, date, total and both rates; the
                        // per-document amounts are left to blocoF.
                        _fileTxt.WriteLine(blocoF.GerarRegF100(objDoc.CodFornecedor, objDoc.DataLancamento,
                            objDoc.ValorTotal, aliquotaPis, aliquotaCofins).ToString());
                    }
                    _fileTxt.WriteLine(blocoF.GerarRegF990().ToString());
                    _dicRegistrosSped.Add("F001", blocoF.ContadorRegistroF001);
                    _dicRegistrosSped.Add("F010", blocoF.ContadorRegistroF010);
                    _dicRegistrosSped.Add("F100", blocoF.ContadorRegistroF100);
                    _dicRegistrosSped.Add("F990", blocoF.ContadorRegistroF990);
                }
                else
                {
                    _fileTxt.WriteLine(blocoF.GerarRegF001("1").ToString());
                    _fileTxt.WriteLine(blocoF.GerarRegF990().ToString());
                    _dicRegistrosSped.Add("F001", blocoF.ContadorRegistroF001);
                    _dicRegistrosSped.Add("F990", blocoF.ContadorRegistroF990);
                }
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina GerarLinhasBlocoF - Descrição Erro " + ex.Message, MboxTamanho.TAMANHO_GRANDE, MboxRedimensionar.AJUSTAR_TAMANHO_TELA);
            }
        }

        /// <summary>
        /// Metodo utilizado para gerar as linhas dos regitros do BlocoM
        /// </summary>
        /// <param name="blocoM">nome da classe do blocoM</param>
        private void GerarLinhasBlocoM(BlocoMGerarTxt blocoM, Dictionary<string, decimal> dicParametrizacao, List<ContasAPagar> lstDocEnergia,
            List<ContasAPagar> lstDocAluguel, out decimal totalDebitoPisPeriodo, out decimal totalDebitoCofinsPeriodo)
        {
            // PIS and then COFINS are computed in parallel steps before M001 through M990 are
            // written. The out totals are set before any line is written and are reset to 0 in the
            // catch, so Bloco 1 always receives a value.
            try
            {
                Application.DoEvents();
                lbInfo.Items.Add("Gerando Dados Registros BlocoM Creditos e Debitos Pis/Cofins... ");
                lbInfo.MakeItemVisible(lbInfo.ItemCount - 1);
                //Variaveis
                string codReceitasIsentasPis = SpedPlanoContasContabeis.CodigoPlanoConta("ReceitasIsentasPisCofins");
                // Both account codes are read under the same plan key and are passed to the
                // M400/M410 and M800/M810 lines.
                string codReceitasIsentasCofins = SpedPlanoContasContabeis.CodigoPlanoConta("ReceitasIsentasPisCofins");

                //CONFORME tabela 4.3.5 Tabela Situação Tributária referente ao PIS/COFINS, 
                //no item  4 (Operação Tributável com Alíquota Zero), o campo valor abrange somente os códigos 04,06,07,08 e 09
                List<string> lstCstNumeros = new List<string> { "04", "06", "07", "08", "09" };
                //Parametros de Aliquota e Saldo de Pis e Cofins informados na tela de parametrização

                decimal aliquotaPis = dicParametrizacao["PisAliquota"];

                //**********************************************************************************//
                //Periodos M100 e M500                                                              //
                //Totaliza Base de Calculo de Pis com CST=04 das Notas de Saida e Simples de Nacional//
                //para ser gravado na base M100 e M500                                              //
                //**********************************************************************************//
                decimal totalDebitosPis = _lstCuponsItensPisCofins.Sum(l => l.PisBaseCalculo) +
                    (decimal)_lstNFeItensEntrSaid.Where(l => l.TipoOperacao == "1").Sum(l => l.PisBaseCalculo) +
                    (decimal)_lstNFCeItensRegC175.Sum(l => l.PisBaseCalculo);

                // The PIS base total just above adds every coupon item's base, NF items with
                // TipoOperacao "1", and every NFC-e item. For each listed CST, revenue adds coupon
                // ValorLiquido with that CstPis, NF item TotalItem with TipoOperacao "1", that
                // PisCST and CodSituacaoNF "00", and NFC-e TotalItem with that PisCST. Only
                // positive sums are kept: CST "06" with coupons 200, notes 300 and NFC-e 0 stores
                // 500, while a CST summing to 0 is left out and gets no M400/M410.
                Dictionary<string, decimal> dicDebitos = new Dictionary<string, decimal>();
                foreach (string objTabela in lstCstNumeros)
                {
                    decimal debito = _lstCuponsItensPisCofins.Where(l => l.CstPis == objTabela).Sum(l => l.ValorLiquido) +
                        _lstNFeItensEntrSaid.Where(l => l.TipoOperacao == "1" && l.PisCST == objTabela && l.CodSituacaoNF == "00")
                        .Sum(l => Convert.ToDecimal(l.TotalItem)) + _lstNFCeItensRegC175.Where(l => l.PisCST == objTabela)
                        .Sum(l => Convert.ToDecimal(l.TotalItem));
                    if (debito > 0)
                        dicDebitos.Add(objTabela, debito);
                }
                // PIS due for the period is the base times rate/100, rounded to two places, so a
                // base of 10000 at 0.65 gives 65.00. This value is also returned as
                // totalDebitoPisPeriodo.
                decimal totalCreditosPisPeriodo = EvveTia.Classes.Config.Function.ArredondarCasasDecimais(totalDebitosPis * (aliquotaPis / 100), 2);
                //**********************************************************************************//
                //Periodos M105 AQUISIÇÃO DE BENS E SERVIÇOS                                                              //
                //**********************************************************************************//
                decimal entradaMercadoInterno = (decimal)_lstNFeItensEntrSaid.Where(l => l.CodNatOper == 0).Sum(l => l.PisBaseCalculo);
                // The acquisition credit base is the PIS base of items with CodNatOper 0 (line
                // above) and 3, plus the ValorTotal of the energy and rent documents.
                decimal entradaImportacao = (decimal)_lstNFeItensEntrSaid.Where(l => l.CodNatOper == 3).Sum(l => l.PisBaseCalculo);
                decimal vlrKwhEnergia = lstDocEnergia.Sum(l => (decimal)l.ValorTotal);
                decimal vlrLocacaoImoveis = lstDocAluguel.Sum(l => (decimal)l.ValorTotal);

                // Example: 5000 + 0 + 1000 + 2000 = 8000, which at a rate of 1.65 gives
                // vlrOutrosCrePis of 132.00 just below.
                decimal totalCreditosPis = entradaMercadoInterno + entradaImportacao + vlrKwhEnergia + vlrLocacaoImoveis;
                //**********************************************************************************//
                //OUTROS CREDITOS M220 PIS /COFINS                                                  //
                //**********************************************************************************//
                decimal vlrOutrosCrePis = EvveTia.Classes.Config.Function.ArredondarCasasDecimais(totalCreditosPis * (aliquotaPis / 100), 2);

                //**********************************************************************************//
                //Saldo Anterior Pis                                                                //
                //**********************************************************************************//
                var vlCredSalAntPis = dicParametrizacao.ToList().Where(l => l.Key == "SaldoPisPeriodoAnterior").ToList().Count > 0 ?
                    dicParametrizacao["SaldoPisPeriodoAnterior"] : 0m;

                // The PIS prior balance just above falls back to 0 when its key is absent. COFINS
                // then repeats every PIS step with the COFINS rate, CST fields and bases.
                decimal aliquotaCofins = dicParametrizacao["CofinsAliquota"];

                //**********************************************************************************//
                //Periodos M500 e M900                                                              //
                //Totaliza Base de Calculo de Cofins com CST=04 das Itens de Entradas e Saida e Nota Simples//
                //para ser gravado na base M500 e M900                                              //
                //**********************************************************************************//
                decimal totalDebitosCofins = _lstCuponsItensPisCofins.Sum(l => l.CofinsBaseCalculo) +
                    (decimal)_lstNFeItensEntrSaid.Where(l => l.TipoOperacao == "1").Sum(l => l.CofinsBaseCalculo) +
                    (decimal)_lstNFCeItensRegC175.Sum(l => l.CofinsBaseCalculo);

                // Per-CST COFINS revenue uses the same filters as for PIS, with CstCofins and
                // CofinsCST; non-positive sums are left out.
                Dictionary<string, decimal> dicDebitosCofins = new Dictionary<string, decimal>();
                foreach (string objTabela in lstCstNumeros)
                {
                    decimal debito = _lstCuponsItensPisCofins.Where(l => l.CstCofins == objTabela).Sum(l => l.ValorLiquido) +
                        _lstNFeItensEntrSaid.Where(l => l.TipoOperacao == "1" && l.CofinsCST == objTabela && l.CodSituacaoNF == "00")
                        .Sum(l => Convert.ToDecimal(l.TotalItem)) + _lstNFCeItensRegC175.Where(l => l.CofinsCST == objTabela)
                        .Sum(l => Convert.ToDecimal(l.TotalItem));
                    if (debito > 0)
                        dicDebitosCofins.Add(objTabela, debito);
                }
                // COFINS due for the period: base times COFINS rate/100, rounded to two places.
                decimal totalCreditosCofinsPeriodo = EvveTia.Classes.Config.Function.ArredondarCasasDecimais(totalDebitosCofins * (aliquotaCofins / 100), 2);
                //**********************************************************************************//
                //Periodos M505 AQUISIÇÃO DE BENS E SERVIÇOS                                                              //
                //**********************************************************************************//
                decimal entradaMercadoInternoCofins = (decimal)_lstNFeItensEntrSaid.Where(l => l.CodNatOper == 0).Sum(l => l.CofinsBaseCalculo);
                decimal entradaImportacaoCofins = (decimal)_lstNFeItensEntrSaid.Where(l => l.CodNatOper == 3).Sum(l => l.CofinsBaseCalculo);
                // The energy and rent credits use the same document ValorTotal sums as for PIS,
                // because only the rate differs.
                decimal vlrKwhEnergiaCofins = lstDocEnergia.Sum(l => (decimal)l.ValorTotal);
                decimal vlrLocacaoImoveisCofins = lstDocAluguel.Sum(l => (decimal)l.ValorTotal);
                // The COFINS credit base adds the four amounts in the same way as the PIS base.
                decimal totalCreditosCofins = entradaMercadoInternoCofins + entradaImportacaoCofins + vlrKwhEnergiaCofins + vlrLocacaoImoveisCofins;

                //**********************************************************************************//
                //OUTROS CREDITOS M620 PIS /COFINS                                                  //
                //**********************************************************************************//
                decimal vlrOutrosCreCofins = EvveTia.Classes.Config.Function.ArredondarCasasDecimais(totalCreditosCofins * (aliquotaCofins / 100), 2);

                //**********************************************************************************//
                //Saldo Anterior Cofins                                                                //
                //**********************************************************************************//
                var vlCredSalAntCofins = dicParametrizacao.ToList().Where(l => l.Key == "SaldoCofinsPeriodoAnterior").ToList().Count > 0 ?
                    dicParametrizacao["SaldoCofinsPeriodoAnterior"] : 0m;

                // The period's rounded PIS and COFINS due are handed back for registers 1100 and
                // 1500.
                totalDebitoPisPeriodo = totalCreditosPisPeriodo;
                totalDebitoCofinsPeriodo = totalCreditosCofinsPeriodo;

                // M001 always carries "0".
                _fileTxt.WriteLine(blocoM.GerarRegM001("0").ToString());
                _dicRegistrosSped.Add("M001", blocoM.ContadorRegM001);
                // Regime checks in this method read BlocoParametrizacao.TipoEmpresaSpedContrib,
                // not the form's _tipoEmpresaSpedContrib. M100 is written only for Lucro Presumido
                // with a positive credit base.
                if (BlocoParametrizacao.TipoEmpresaSpedContrib == TipoEmpresaSpedContrib.LUCROPRESUMIDO && totalCreditosPis > 0)
                {
                    Application.DoEvents();
                    lbInfo.Items.Add("Gerando Dados Registros BlocoM - Registro M100... ");
                    lbInfo.MakeItemVisible(lbInfo.ItemCount - 1);
                    _fileTxt.WriteLine(blocoM.GerarRegM100(vlrOutrosCrePis, totalCreditosPis,
                        aliquotaPis, totalCreditosPisPeriodo, vlCredSalAntPis).ToString());
                    _dicRegistrosSped.Add("M100", blocoM.ContadorRegM100);
                }
                //Gravar Detalhamento de Creditos Pis apenas para Empresa Lucro Presumido
                if (BlocoParametrizacao.TipoEmpresaSpedContrib == TipoEmpresaSpedContrib.LUCROPRESUMIDO)
                {
                    Application.DoEvents();
                    lbInfo.Items.Add("Gerando Dados Registros BlocoM - Registro M105... ");
                    lbInfo.MakeItemVisible(lbInfo.ItemCount - 1);
                    // One M105 line is written per positive amount: "01" for CodNatOper 0 items,
                    // "04" for energy, "05" for rent and "12" for CodNatOper 3 items. Under Lucro
                    // Presumido the M105 count is recorded even when no line was written.
                    if (entradaMercadoInterno > 0)
                        _fileTxt.WriteLine(blocoM.GerarRegM105("01", entradaMercadoInterno).ToString());
                    if (vlrKwhEnergia > 0)
                        _fileTxt.WriteLine(blocoM.GerarRegM105("04", vlrKwhEnergia).ToString());
                    if (vlrLocacaoImoveis > 0)
                        _fileTxt.WriteLine(blocoM.GerarRegM105("05", vlrLocacaoImoveis).ToString());
                    if (entradaImportacao > 0)
                        _fileTxt.WriteLine(blocoM.GerarRegM105("12", entradaImportacao).ToString());
                    _dicRegistrosSped.Add("M105", blocoM.ContadorRegM105);
                }
                Application.DoEvents();
                lbInfo.Items.Add("Gerando Dados Registros BlocoM - Registro M200... ");
                lbInfo.MakeItemVisible(lbInfo.ItemCount - 1);
                // Gerar contas a receber isentas do Registro M200
                _fileTxt.WriteLine(blocoM.GerarRegM200(totalCreditosPisPeriodo, vlrOutrosCrePis,
                    vlCredSalAntPis).ToString());
                // M200 is written in both regimes, with the period due, the other credits and the
                // prior balance.
                _dicRegistrosSped.Add("M200", blocoM.ContadorRegM200);

                // Configurar Registro M205 após a Regra do M200
                if (BlocoParametrizacao.TipoEmpresaSpedContrib == TipoEmpresaSpedContrib.LUCROPRESUMIDO)
                {
                    decimal saldoCreditoPis = 0;
                    // Under Lucro Presumido, M205 carries what remains after subtracting the other
                    // credits and the prior balance, and only when that is positive: 200.00 −
                    // (132.00 + 10.00) gives 58.00, while 65.00 − (132.00 + 0) writes nothing.
                    // Other regimes write the full period due when it is positive.
                    if ((totalCreditosPisPeriodo) > (vlrOutrosCrePis + vlCredSalAntPis))
                    {
                        saldoCreditoPis = totalCreditosPisPeriodo - (vlrOutrosCrePis + vlCredSalAntPis);
                    }
                    if (saldoCreditoPis > 0)
                    {
                        Application.DoEvents();
                        lbInfo.Items.Add("Gerando Dados Registros BlocoM - Registro M205... ");
                        lbInfo.MakeItemVisible(lbInfo.ItemCount - 1);
                        _fileTxt.WriteLine(blocoM.GerarRegM205(saldoCreditoPis).ToString());
                        _dicRegistrosSped.Add("M205", blocoM.ContadorRegM205);
                    }
                }
                else if (totalCreditosPisPeriodo > 0)
                {
                    Application.DoEvents();
                    lbInfo.Items.Add("Gerando Dados Registros BlocoM - Registro M205... ");
                    lbInfo.MakeItemVisible(lbInfo.ItemCount - 1);
                    _fileTxt.WriteLine(blocoM.GerarRegM205(totalCreditosPisPeriodo).ToString());
                    _dicRegistrosSped.Add("M205", blocoM.ContadorRegM205);
                }

                // M210 is written only when the PIS base is positive.
                if (totalDebitosPis > 0)
                {
                    Application.DoEvents();
                    lbInfo.Items.Add("Gerando Dados Registros BlocoM - Registro M210... ");
                    lbInfo.MakeItemVisible(lbInfo.ItemCount - 1);
                    _fileTxt.WriteLine(blocoM.GerarRegM210(totalDebitosPis, aliquotaPis, totalCreditosPisPeriodo).ToString());
                    _dicRegistrosSped.Add("M210", blocoM.ContadorRegM210);
                }

                Application.DoEvents();
                lbInfo.Items.Add("Gerando Dados Registros BlocoM - Registro M400... ");
                lbInfo.MakeItemVisible(lbInfo.ItemCount - 1);
                // One M400 and its M410 are written per CST kept in dicDebitos; both counts are
                // recorded even when the dictionary is empty.
                foreach (string cst in dicDebitos.Keys.ToList())
                {
                    _fileTxt.WriteLine(blocoM.GerarRegM400(cst, dicDebitos[cst], codReceitasIsentasPis).ToString());
                    Application.DoEvents();
                    lbInfo.Items.Add("Gerando Dados Registros BlocoM - Registro M410... ");
                    lbInfo.MakeItemVisible(lbInfo.ItemCount - 1);
                    _fileTxt.WriteLine(blocoM.GerarRegM410(dicDebitos[cst], codReceitasIsentasPis, cst).ToString());
                }
                _dicRegistrosSped.Add("M400", blocoM.ContadorRegM400);
                _dicRegistrosSped.Add("M410", blocoM.ContadorRegM410);

                //GERAR CREDITOS E CREDITOS COFINS *************************************
                // Gerar contas a receber isentas do Registro M500
                if (BlocoParametrizacao.TipoEmpresaSpedContrib == TipoEmpresaSpedContrib.LUCROPRESUMIDO && totalCreditosCofins > 0)
                {
                    // Same rule as M100: written only for Lucro Presumido with a positive COFINS
                    // credit base.
                    Application.DoEvents();
                    lbInfo.Items.Add("Gerando Dados Registros BlocoM - Registro M500... ");
                    lbInfo.MakeItemVisible(lbInfo.ItemCount - 1);
                    _fileTxt.WriteLine(blocoM.GerarRegM500(vlrOutrosCreCofins, totalCreditosCofins, aliquotaCofins, totalCreditosCofinsPeriodo,
                        vlCredSalAntCofins).ToString());
                    _dicRegistrosSped.Add("M500", blocoM.ContadorRegM500);
                }
                //Gravar Detalhamento de Creditos Cofins apenas para Empresa Lucro Presumido
                Application.DoEvents();
                lbInfo.Items.Add("Gerando Dados Registros BlocoM - Registro M505... ");
                lbInfo.MakeItemVisible(lbInfo.ItemCount - 1);
                // Lines and count are written only under Lucro Presumido, using the same nature
                // codes and positive-amount rule as M105.
                if (BlocoParametrizacao.TipoEmpresaSpedContrib == TipoEmpresaSpedContrib.LUCROPRESUMIDO)
                {
                    if (entradaMercadoInternoCofins > 0)
                        _fileTxt.WriteLine(blocoM.GerarRegM505("01", entradaMercadoInternoCofins).ToString());
                    if (vlrKwhEnergiaCofins > 0)
                        _fileTxt.WriteLine(blocoM.GerarRegM505("04", vlrKwhEnergiaCofins).ToString());
                    if (vlrLocacaoImoveisCofins > 0)
                        _fileTxt.WriteLine(blocoM.GerarRegM505("05", vlrLocacaoImoveisCofins).ToString());
                    if (entradaImportacaoCofins > 0)
                        _fileTxt.WriteLine(blocoM.GerarRegM505("12", entradaImportacaoCofins).ToString());
                    _dicRegistrosSped.Add("M505", blocoM.ContadorRegM505);
                }

                //Apurar Total de Creditos de Pis e Cofins
                Application.DoEvents();
                lbInfo.Items.Add("Gerando Dados Registros BlocoM - Registro M600... ");
                lbInfo.MakeItemVisible(lbInfo.ItemCount - 1);
                // M600 is written in both regimes, mirroring M200 with the COFINS amounts.
                _fileTxt.WriteLine(blocoM.GerarRegM600(totalCreditosCofinsPeriodo,
                    vlrOutrosCreCofins, vlCredSalAntCofins).ToString());
                _dicRegistrosSped.Add("M600", blocoM.ContadorRegM600);

                // Configurar Registro M605 após a Regra do M600
                if (BlocoParametrizacao.TipoEmpresaSpedContrib == TipoEmpresaSpedContrib.LUCROPRESUMIDO)
                {
                    decimal saldoCreditoCofins = 0;
                    // Same remainder rule as M205, applied to the COFINS amounts.
                    if (totalCreditosCofinsPeriodo > (vlrOutrosCreCofins + vlCredSalAntCofins))
                    {
                        saldoCreditoCofins = totalCreditosCofinsPeriodo - (vlrOutrosCreCofins + vlCredSalAntCofins);
                    }
                    if (saldoCreditoCofins > 0)
                    {
                        Application.DoEvents();
                        lbInfo.Items.Add("Gerando Dados Registros BlocoM - Registro M605... ");
                        lbInfo.MakeItemVisible(lbInfo.ItemCount - 1);
                        _fileTxt.WriteLine(blocoM.GerarRegM605(saldoCreditoCofins).ToString());
                        _dicRegistrosSped.Add("M605", blocoM.ContadorRegM605);
                    }
                }
                else if (totalCreditosCofinsPeriodo > 0)
                {
                    Application.DoEvents();
                    lbInfo.Items.Add("Gerando Dados Registros BlocoM - Registro M605... ");
                    lbInfo.MakeItemVisible(lbInfo.ItemCount - 1);
                    _fileTxt.WriteLine(blocoM.GerarRegM605(totalCreditosCofinsPeriodo).ToString());
                    _dicRegistrosSped.Add("M605", blocoM.ContadorRegM605);
                }

                // Realizar o detalhamento de Outros Creditos
                if (totalDebitosCofins > 0)
                {
                    // M610 is written only when the COFINS base is positive.
                    Application.DoEvents();
                    lbInfo.Items.Add("Gerando Dados Registros BlocoM - Registro M610... ");
                    lbInfo.MakeItemVisible(lbInfo.ItemCount - 1);
                    _fileTxt.WriteLine(blocoM.GerarRegM610(totalDebitosCofins, aliquotaCofins,
                        totalCreditosCofinsPeriodo).ToString());
                    _dicRegistrosSped.Add("M610", blocoM.ContadorRegM610);
                }

                // *************COFINS DOS REGISTROS M800 E M810 ************************* //
                Application.DoEvents();
                lbInfo.Items.Add("Gerando Dados Registros BlocoM - Registro M800... ");
                lbInfo.MakeItemVisible(lbInfo.ItemCount - 1);
                // One M800 and its M810 are written per CST kept in dicDebitosCofins, and their
                // counts are recorded even when there are none.
                foreach (string cst in dicDebitosCofins.Keys.ToList())
                {
                    _fileTxt.WriteLine(blocoM.GerarRegM800(cst, dicDebitosCofins[cst], codReceitasIsentasCofins).ToString());
                    Application.DoEvents();
                    lbInfo.Items.Add("Gerando Dados Registros BlocoM - Registro M810... ");
                    lbInfo.MakeItemVisible(lbInfo.ItemCount - 1);
                    _fileTxt.WriteLine(blocoM.GerarRegM810(dicDebitosCofins[cst], codReceitasIsentasCofins, cst).ToString());
                }
                _dicRegistrosSped.Add("M800", blocoM.ContadorRegM800);
                _dicRegistrosSped.Add("M810", blocoM.ContadorRegM810);
                //Gerar Fechamento do BlocoM
                _fileTxt.WriteLine(blocoM.GerarRegM990().ToString());
                // M990 closes the block after every M line.
                _dicRegistrosSped.Add("M990", blocoM.ContadorRegM990);
            }
            catch (Exception ex)
            {
                // The totals are zeroed so Bloco 1 still gets values; lines written before the
                // failure stay in the file.
                totalDebitoPisPeriodo = 0;
                totalDebitoCofinsPeriodo = 0;
                Mbox.Show("Rotina GerarLinhasBlocoM - Descrição Erro " + ex.Message, MboxTamanho.TAMANHO_GRANDE, MboxRedimensionar.AJUSTAR_TAMANHO_TELA);
            }
        }

        /// <summary>
        /// Metodo utilizado para gerar as linhas dos regitros do BlocoP
        /// </summary>
        /// <param name="blocoP">nome da classe do blocoP</param>
        private void GerarLinhasBlocoP(BlocoPGerarTxt blocoP, EmpresaNf empresa)
        {
            try
            {
                List<string> cfopDev = new List<string>() { "1202", "2202" };
                decimal totalCreditosSaidas = _lstCuponsItensPisCofins.Sum(l => l.ValorLiquido);
                decimal totalCreditosEntradas = (decimal)_lstNFeItensEntrSaid.Where(l => l.TipoNF == 1 && cfopDev.Contains(l.CFOP))
                    .Sum(l => l.TotalItem);
                decimal totalApurado = ((totalCreditosSaidas - totalCreditosEntradas) *
                    0.01m).RoundDecimal(2);
                _fileTxt.WriteLine(blocoP.GerarRegP001().ToString());
                _dicRegistrosSped.Add("P001", blocoP.ContadorRegP001);
                Application.DoEvents();
                lbInfo.Items.Add("Gerando Dados Registros BlocoP - Registro P010... ");
                lbInfo.MakeItemVisible(lbInfo.ItemCount - 1);
                _fileTxt.WriteLine(blocoP.GerarRegP010(empresa.Cnpj).ToString());
                _dicRegistrosSped.Add("P010", blocoP.ContadorRegP010);
                Application.DoEvents();
                lbInfo.Items.Add("Gerando Dados Registros BlocoP - Registro P100... ");
                lbInfo.MakeItemVisible(lbInfo.ItemCount - 1);
                _fileTxt.WriteLine(blocoP.GerarRegP100(txtDataInicial.Text.ToDateTime(), txtDataFinal.Text.ToDateTime(),
                    totalCreditosSaidas - totalCreditosEntradas, totalApurado).ToString());
                _dicRegistrosSped.Add("P100", blocoP.ContadorRegP100);
                Application.DoEvents();
                lbInfo.Items.Add("Gerando Dados Registros BlocoP - Registro P200... ");
                lbInfo.MakeItemVisible(lbInfo.ItemCount - 1);
                string periodoApuracao = txtDataInicial.Text.ToDateTime().Month.ToString("00") + txtDataInicial.Text.ToDateTime().Year.ToString("0000");
                _fileTxt.WriteLine(blocoP.GerarRegP200(periodoApuracao, totalCreditosSaidas - totalCreditosEntradas,
                    totalApurado).ToString());
                _dicRegistrosSped.Add("P200", blocoP.ContadorRegP200);
                _fileTxt.WriteLine(blocoP.GerarRegP990().ToString());
                _dicRegistrosSped.Add("P990", blocoP.ContadorRegP990);
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina GerarLinhasBlocoP - Descrição Erro " + ex.Message, MboxTamanho.TAMANHO_GRANDE, MboxRedimensionar.AJUSTAR_TAMANHO_TELA);
            }
        }

        /// <summary>
        /// Writes block 1 from the prior PIS and COFINS balances: 1001, then 1100 and/or 1500 for
        /// each positive balance, then 1990.
        /// </summary>
        private void GerarLinhasBloco1(Bloco1GerarTxt bloco1, string periodoApuracaoMesAno, Dictionary<string, decimal> dicParametrizacao,
            decimal totalDebitoPisPeriodo, decimal totalDebitoCofinsPeriodo)
        {
            try
            {
                // A missing balance key counts as 0.
                decimal vlCredSalAntPis = dicParametrizacao.ToList().Where(l => l.Key == "SaldoPisPeriodoAnterior").ToList().Count > 0 ?
                    dicParametrizacao["SaldoPisPeriodoAnterior"] : 0m;
                decimal vlCredSalAntCofins = dicParametrizacao.ToList().Where(l => l.Key == "SaldoCofinsPeriodoAnterior").ToList().Count > 0 ?
                    dicParametrizacao["SaldoCofinsPeriodoAnterior"] : 0m;

                // The movement indicator is "0" when either balance is positive; otherwise it is
                // "1" and no 1100/1500 lines follow.
                string indMovimento = vlCredSalAntPis > 0 | vlCredSalAntCofins > 0 ? "0" : "1";
                _fileTxt.WriteLine(bloco1.GerarReg1001(indMovimento).ToString());
                _dicRegistrosSped.Add("1001", bloco1.ContadorRegistro1001);

                if (vlCredSalAntPis > 0 | vlCredSalAntCofins > 0)
                {
                    if (vlCredSalAntPis > 0)
                    {
                        // 1100 pairs the previous-month period (MMyyyy) with the prior PIS balance
                        // and the PIS due computed in Bloco M; 1500 does the same for COFINS.
                        _fileTxt.WriteLine(bloco1.GerarReg1100(periodoApuracaoMesAno, vlCredSalAntPis, totalDebitoPisPeriodo).ToString());
                        _dicRegistrosSped.Add("1100", bloco1.ContadorRegistro1100);
                    }
                    if (vlCredSalAntCofins > 0)
                    {
                        _fileTxt.WriteLine(bloco1.GerarReg1500(periodoApuracaoMesAno, vlCredSalAntCofins, totalDebitoCofinsPeriodo).ToString());
                        _dicRegistrosSped.Add("1500", bloco1.ContadorRegistro1500);
                    }
                }
                // 1990 closes block 1 whether or not balance lines were written.
                _fileTxt.WriteLine(bloco1.GerarReg1990().ToString());
                _dicRegistrosSped.Add("1990", bloco1.ContadorRegistro1990);
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina GerarLinhasBloco1 - Descrição Erro " + ex.Message, MboxTamanho.TAMANHO_GRANDE, MboxRedimensionar.AJUSTAR_TAMANHO_TELA);
            }
        }

        /// <summary>
        /// Writes block 9 from _dicRegistrosSped. It must be the last writer, because it only sees
        /// codes recorded earlier.
        /// </summary>
        private void GerarLinhasBloco9(Bloco9GerarTxt bloco9)
        {
            try
            {
                // 9001 comes first, then one 9900 line with its count for each code recorded so
                // far.
                _fileTxt.WriteLine(bloco9.GerarReg9001().ToString());
                foreach (string key in _dicRegistrosSped.Keys)
                {
                    _fileTxt.WriteLine(bloco9.GerarReg9900(key, _dicRegistrosSped[key]).ToString());
                }
                // The four block 9 registers are not yet in the dictionary, so their 9900 lines
                // are written by hand. The 9900 count is one line per recorded code plus these
                // four, so 40 recorded codes give 44.
                _fileTxt.WriteLine(bloco9.GerarReg9900("9001", 1).ToString());
                _fileTxt.WriteLine(bloco9.GerarReg9900("9900", _dicRegistrosSped.Count + 4).ToString());
                _fileTxt.WriteLine(bloco9.GerarReg9900("9990", 1).ToString());
                _fileTxt.WriteLine(bloco9.GerarReg9900("9999", 1).ToString());
                _fileTxt.WriteLine(bloco9.GerarReg9990().ToString());
                // Block 9 counters are added only after the 9900 loop, so they do not get a second
                // 9900 line each.
                _dicRegistrosSped.Add("9001", bloco9.ContadorRegistro9001);
                _dicRegistrosSped.Add("9900", bloco9.ContadorRegistro9900);
                _dicRegistrosSped.Add("9990", bloco9.ContadorRegistro9990);

                // The total line count is the sum of every recorded count, plus 1 for the 9999
                // line itself, which is never recorded.
                Int64 contadorTotalLinhasArquivoSped = _dicRegistrosSped.Sum(l => l.Value);
                _fileTxt.WriteLine(Bloco9999GerarTxt.GerarReg(contadorTotalLinhasArquivoSped + 1).ToString());
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina GerarLinhasBloco9 - Descrição Erro " + ex.Message, MboxTamanho.TAMANHO_GRANDE, MboxRedimensionar.AJUSTAR_TAMANHO_TELA);
            }
        }

        /// <summary>
        /// Returns true when generation must stop: an invalid start date, an invalid end date,
        /// dates in different months, or any exception. Each case shows a message, and the date
        /// cases move focus to the field.
        /// </summary>
        private bool ValidarDados()
        {
            try
            {
                // Each date becomes its year plus a two-digit month, so year Y with month 3 gives
                // "Y03". Invalid dates get "0000" and "9999", but the IsDate checks below return
                // before these are compared.
                string dataInicial = txtDataInicial.Text.IsDate() ? Convert.ToDateTime(txtDataInicial.Text).Year.ToString() + Convert.ToDateTime(txtDataInicial.Text).Month.ToString("00") : "0000";
                string dataFinal = txtDataFinal.Text.IsDate() ? Convert.ToDateTime(txtDataFinal.Text).Year.ToString() + Convert.ToDateTime(txtDataFinal.Text).Month.ToString("00") : "9999";
                int codEmpresa = ((EmpresaNf)this.cmbCodigoEmpresa.GetSelectedDataRow()).CodEmpresa;

                if (!txtDataInicial.Text.IsDate())
                {
                    Mbox.Show("Data inválida!!!", MboxTamanho.TAMANHO_GRANDE, MboxRedimensionar.AJUSTAR_TAMANHO_TELA);
                    txtDataInicial.Focus();
                    return true;
                }

                if (!txtDataFinal.Text.IsDate())
                {
                    Mbox.Show("Data inválida!!!", MboxTamanho.TAMANHO_GRANDE, MboxRedimensionar.AJUSTAR_TAMANHO_TELA);
                    txtDataFinal.Focus();
                    return true;
                }

                // Only the year and month are compared, so any two days of the same month pass.
                if (dataInicial != dataFinal)
                {
                    Mbox.Show("Data Inicial e Final tem que estar em um mesmo Período!!!", MboxTamanho.TAMANHO_GRANDE, MboxRedimensionar.AJUSTAR_TAMANHO_TELA);
                    txtDataInicial.Focus();
                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina ValidarDados - Descrição Erro " + ex.Message, MboxTamanho.TAMANHO_GRANDE, MboxRedimensionar.AJUSTAR_TAMANHO_TELA);
                return true;
            }
        }

        /// <summary>
        /// Shows the previous-receipt field for any purpose whose Codigo is not "0" and hides it
        /// for Normal; the row is read dynamically from the ExpandoObject.
        /// </summary>
        private void cmbTipoSped_EditValueChanged(object sender, EventArgs e)
        {
            lciRecEscrAnterior.Visibility = ((dynamic)this.cmbTipoSped.GetSelectedDataRow()).Codigo != "0" ?
                DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        private void cmbTipoLucro_EditValueChanged(object sender, EventArgs e)
        {
            // Any selected value other than LUCROREAL is stored as LUCROPRESUMIDO.
            if (((dynamic)this.cmbTipoLucro.GetSelectedDataRow()).value == TipoEmpresaSpedContrib.LUCROREAL)
                _tipoEmpresaSpedContrib = TipoEmpresaSpedContrib.LUCROREAL;
            else
                _tipoEmpresaSpedContrib = TipoEmpresaSpedContrib.LUCROPRESUMIDO;

            // The choice is also passed to BlocoParametrizacao.ConfigurarPisCofins. Bloco M reads
            // its regime from BlocoParametrizacao.TipoEmpresaSpedContrib, while Bloco 0 reads the
            // field set here.
            BlocoParametrizacao.ConfigurarPisCofins(_tipoEmpresaSpedContrib);
        }

        private void btnGerarArquivo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Clears the previous run's log before generating; generation then runs synchronously
            // on the UI thread.
            lbInfo.Items.Clear();
            GerarArquivo();
        }
    }
}
