/*
 * Builds a pipe-delimited text file for one store and date range and writes it to disk. The click
 * handler reads the store and its entry and exit invoices, then calls Registro in a fixed order;
 * each call appends one line to the shared _linhas list. The closing records count lines already
 * in that list, so their order and position matter. Data, Valor and Numeros format field values,
 * and Contar counts lines by record prefix. The list is cleared on each run, and _arquivo keeps
 * the path of the last file written.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Geral;
using Message = EvveTia.Geral.Message;

namespace Soldaren.Geral
{
    /// <summary>
    /// Geração do arquivo do SPED Fiscal (EFD ICMS/IPI) da loja no período: abertura com os dados da
    /// empresa (bloco 0), as notas de entrada e de saída (C100, de DETNEW..NFEntradaCab e NfSaidaCab)
    /// e o encerramento com a contagem dos registros (bloco 9), em C:\SpedFiscal.
    /// </summary>
    public class frmGeracaoSpedFiscal : DevComponents.DotNetBar.OfficeForm
    {
        private static readonly CultureInfo Br = new CultureInfo("pt-BR");
        private readonly List<string> _linhas = new List<string>();
        private string _arquivo;

        private System.Windows.Forms.Panel pnFiltros;
        private System.Windows.Forms.ComboBox cmbLoja;
        private System.Windows.Forms.DateTimePicker dtInicial;
        private System.Windows.Forms.DateTimePicker dtFinal;
        private System.Windows.Forms.Button btnGerarSped;
        private System.Windows.Forms.ListBox lbInfo;

        public frmGeracaoSpedFiscal() { InitializeComponent(); }

        /// <summary>
        /// The default period is the whole previous month, from its first day to its last.
        /// </summary>
        private void InitializeComponent()
        {
            var inicioMes = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);
            pnFiltros = new System.Windows.Forms.Panel { Dock = DockStyle.Top, Height = 40 };
            cmbLoja = new System.Windows.Forms.ComboBox { Name = "cmbLoja", Location = new Point(45, 9), Size = new Size(200, 21), DropDownStyle = ComboBoxStyle.DropDownList };
            dtInicial = new System.Windows.Forms.DateTimePicker { Name = "dtInicial", Location = new Point(300, 9), Size = new Size(100, 20), Format = DateTimePickerFormat.Short, Value = inicioMes };
            dtFinal = new System.Windows.Forms.DateTimePicker { Name = "dtFinal", Location = new Point(410, 9), Size = new Size(100, 20), Format = DateTimePickerFormat.Short, Value = inicioMes.AddMonths(1).AddDays(-1) };
            btnGerarSped = new System.Windows.Forms.Button { Name = "btnGerarSped", Text = "Gerar", Location = new Point(520, 8), Size = new Size(80, 23) };
            pnFiltros.Controls.AddRange(new Control[] {
                new Label { Text = "Loja", Location = new Point(6, 12), AutoSize = true }, cmbLoja,
                new Label { Text = "Período", Location = new Point(252, 12), AutoSize = true }, dtInicial, dtFinal, btnGerarSped });
            lbInfo = new System.Windows.Forms.ListBox { Name = "lbInfo", Dock = DockStyle.Fill };
            Controls.Add(lbInfo);
            Controls.Add(pnFiltros);
            ClientSize = new Size(640, 360);
            Name = "frmGeracaoSpedFiscal";
            Text = "Geração SPED Fiscal";
            btnGerarSped.Click += btnGerarSped_Click;
            Load += frmGeracaoSpedFiscal_Load;
        }

        private void frmGeracaoSpedFiscal_Load(object sender, EventArgs e)
        {
            try
            {
                cmbLoja.DisplayMember = "RazaoSocial";
                cmbLoja.ValueMember = "CodEmpresa";
                cmbLoja.DataSource = EmpresaNf.Buscar();
            }
            catch (Exception ex) { Message.Show("Erro Rotina frmGeracaoSpedFiscal_Load - " + ex.Message); }
        }

        /// <summary>
        /// A null date becomes an empty field; any other date is written as day, month and
        /// four-digit year with no separators.
        /// </summary>
        private static string Data(object data) { return data == DBNull.Value ? "" : Convert.ToDateTime(data).ToString("ddMMyyyy"); }

        /// <summary>
        /// Amounts use the pt-BR culture held in Br, so the decimal mark is a comma whatever the
        /// machine's settings: 1234.5 gives 1234,50 and a null gives 0,00.
        /// </summary>
        private static string Valor(object valor) { return (valor == DBNull.Value ? 0m : Convert.ToDecimal(valor)).ToString("0.00", Br); }

        /// <summary>
        /// Keeps only the digits, so dots, slashes and dashes are dropped; null or DBNull gives an
        /// empty field.
        /// </summary>
        private static string Numeros(object texto) { return new string(Convert.ToString(texto).Where(char.IsDigit).ToArray()); }

        private void Registro(params object[] campos)
        {
            // Each field becomes text and is wrapped in pipes, e.g. Registro("0001", "0") adds
            // |0001|0|, so amounts are formatted by Valor before the call.
            _linhas.Add("|" + string.Join("|", campos.Select(Convert.ToString)) + "|");
        }

        private DataTable Notas(string tabela, int loja)
        {
            // The upper bound is exclusive and set to the day after the chosen end, so notes
            // issued at any time on the last day are included.
            var comando = CommandSql.Select("SELECT NumNF, SerieNF, ChaveNfe, CodPessoa, DataEmissao, DataLanc, Status, TotalNF, ValorDesconto, ValorProd, ValorFrete, ValorSeguro, ValorOutro," +
                " ValorBCIcms, ValorIcms, ValorBCSubstTrib, ValorIcmsSubstTrib, ValorIpi, ValorPis, ValorCofins FROM DETNEW.." + tabela +
                " WHERE CodEmpresa = @CodEmpresa AND DataEmissao >= @DataInicial AND DataEmissao < @DataFinal ORDER BY DataEmissao, NumNF");
            comando.Parameters.Add(DAL.ObjectParameter("@CodEmpresa", loja));
            comando.Parameters.Add(DAL.ObjectParameter("@DataInicial", dtInicial.Value.Date));
            comando.Parameters.Add(DAL.ObjectParameter("@DataFinal", dtFinal.Value.Date.AddDays(1)));
            return DAL.GetDataTable(comando);
        }

        private void RegistrosC100(DataTable notas, int indOper)
        {
            foreach (DataRow nf in notas.Rows)
            {
                // Situação do documento: 02 cancelado, 00 regular.
                string codSit = Convert.ToString(nf["Status"]) == "C" ? "02" : "00";
                // The third field is the inverse of indOper: 1 for the entry table and 0 for the
                // exit table. Entries use DataLanc as the second date, while exits repeat
                // DataEmissao.
                Registro("C100", indOper, indOper == 0 ? 1 : 0, nf["CodPessoa"], "55", codSit, nf["SerieNF"], nf["NumNF"], nf["ChaveNfe"], Data(nf["DataEmissao"]),
                    Data(indOper == 0 ? nf["DataLanc"] : nf["DataEmissao"]), Valor(nf["TotalNF"]), 0, Valor(nf["ValorDesconto"]), Valor(0m), Valor(nf["ValorProd"]), 9,
                    Valor(nf["ValorFrete"]), Valor(nf["ValorSeguro"]), Valor(nf["ValorOutro"]), Valor(nf["ValorBCIcms"]), Valor(nf["ValorIcms"]), Valor(nf["ValorBCSubstTrib"]),
                    Valor(nf["ValorIcmsSubstTrib"]), Valor(nf["ValorIpi"]), Valor(nf["ValorPis"]), Valor(nf["ValorCofins"]), Valor(0m), Valor(0m));
            }
        }

        /// <summary>
        /// Matches on the prefix after the leading pipe, so Contar("C") counts every C record. The
        /// line about to be added is not yet in the list, hence the +1 or +2 at the callers.
        /// </summary>
        private int Contar(string prefixo) { return _linhas.Count(l => l.StartsWith("|" + prefixo)); }

        private void btnGerarSped_Click(object sender, EventArgs e)
        {
            try
            {
                int loja = Convert.ToInt32(cmbLoja.SelectedValue);
                EmpresaNf empresa = EmpresaNf.GetFindEmpresa(loja);
                // The scalar runs later, inside the 0000 call; a null result becomes an empty
                // field through Convert.ToString.
                var uf = CommandSql.Select("SELECT UF FROM DETNEW..Cidades WHERE CodMunicipio = @CodMunicipio");
                uf.Parameters.Add(DAL.ObjectParameter("@CodMunicipio", empresa.CodCidade));
                // Both queries run before _linhas is cleared, so a failing query leaves the
                // previous run's lines untouched.
                DataTable entradas = Notas("NFEntradaCab", loja), saidas = Notas("NfSaidaCab", loja);

                _linhas.Clear();
                Registro("0000", "017", "0", dtInicial.Value.ToString("ddMMyyyy"), dtFinal.Value.ToString("ddMMyyyy"), empresa.RazaoSocial, Numeros(empresa.Cnpj), "",
                    Convert.ToString(DAL.ExecuteScalar(uf)), Numeros(empresa.InscEst), empresa.CodCidade, empresa.InscMun, "", "A", "1");
                Registro("0001", "0");
                // The closing line of block 0 counts itself: with 0000 and 0001 already added,
                // Contar("0") is 2 and 0990 gets 3.
                Registro("0990", Contar("0") + 1);
                Registro("C001", entradas.Rows.Count + saidas.Rows.Count > 0 ? "0" : "1");
                RegistrosC100(entradas, 0);
                RegistrosC100(saidas, 1);
                // With C001 plus three notes, Contar("C") is 4 and C990 gets 5.
                Registro("C990", Contar("C") + 1);
                Registro("9001", "0");
                // Types are the four characters after the leading pipe, taken in first-seen order
                // and including 9001; each gets one 9900 line with its count.
                var tipos = _linhas.Select(l => l.Substring(1, 4)).Distinct().ToList();
                foreach (string tipo in tipos) Registro("9900", tipo, Contar(tipo));
                // This counts one 9900 per type found plus this line and the two below: with 6
                // types it is 9.
                Registro("9900", "9900", tipos.Count + 3);
                Registro("9900", "9990", 1);
                Registro("9900", "9999", 1);
                // Contar("9") covers 9001 and all 9900 lines; +2 adds this line and the 9999 still
                // to come.
                Registro("9990", Contar("9") + 2);
                Registro("9999", _linhas.Count + 1);

                Directory.CreateDirectory("C:\\SpedFiscal");
                // Store and end month are joined without a separator, e.g. store 12 gives
                // SpedFiscal12 followed by the MM-yyyy of the end date; a rerun for the same store
                // and month overwrites that file.
                _arquivo = "C:\\SpedFiscal\\SpedFiscal" + loja + dtFinal.Value.ToString("MM-yyyy") + ".txt";
                File.WriteAllLines(_arquivo, _linhas, Encoding.GetEncoding("ISO-8859-1"));
                lbInfo.Items.Add("Arquivo " + _arquivo + " gerado: " + _linhas.Count + " linhas, " + entradas.Rows.Count + " notas de entrada e " + saidas.Rows.Count + " de saída.");
            }
            catch (Exception ex) { Message.Show("Erro Rotina btnGerarSped_Click - " + ex.Message); }
        }
    }
}
