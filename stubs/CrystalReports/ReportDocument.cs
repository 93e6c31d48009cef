// Stand-in for the commercial Crystal Reports engine. A report file (.rpt) here is plain text: its
// first line is the report's title and each further line names a table of the data set to print,
// in order (none: every table). The export is a plain PDF listing each table's columns and rows.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : IDisposable
    {
        private string titulo = "";
        private List<string> tabelas = new List<string>();
        private DataSet dados;

        // The layout's areas, in order: the title prints in the report header, the rows in the details.
        public ReportDefinition ReportDefinition { get; } = new ReportDefinition();

        // The component that holds the report, when a container hands it one.
        public ISite Site { get; set; }

        public void Load(string filename)
        {
            Load(File.ReadAllLines(filename), Path.GetFileNameWithoutExtension(filename));
        }

        protected void Load(IEnumerable<string> texto, string nome)
        {
            string[] linhas = texto.Select(l => l.Trim()).Where(l => l.Length > 0).ToArray();
            titulo = linhas.Length > 0 ? linhas[0] : nome;
            tabelas = linhas.Skip(1).ToList();
        }

        public void SetDataSource(DataSet dataSet)
        {
            dados = dataSet;
        }

        public Stream ExportToStream(ExportFormatType formatType)
        {
            if (dados == null)
                throw new InvalidOperationException("The report has no data source.");
            List<string> linhas = new List<string> { titulo, "" };
            IEnumerable<DataTable> escolhidas = tabelas.Count > 0 ? tabelas.Where(dados.Tables.Contains).Select(t => dados.Tables[t]) : dados.Tables.Cast<DataTable>();
            foreach (DataTable tabela in escolhidas)
            {
                linhas.Add(tabela.TableName);
                linhas.Add(string.Join(" | ", tabela.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
                foreach (DataRow linha in tabela.Rows)
                    linhas.Add(string.Join(" | ", linha.ItemArray.Select(v => Convert.ToString(v))));
                linhas.Add("");
            }
            return new MemoryStream(Pdf(linhas));
        }

        public void Close()
        {
            dados = null;
        }

        public void Dispose()
        {
            Close();
        }

        // One A4 page per 64 lines of Helvetica 9pt; the text is Latin-1 (WinAnsi).
        private static byte[] Pdf(List<string> linhas)
        {
            const int porPagina = 64;
            List<List<string>> paginas = new List<List<string>>();
            for (int i = 0; i < linhas.Count; i += porPagina)
                paginas.Add(linhas.Skip(i).Take(porPagina).ToList());
            List<string> objetos = new List<string>
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [" + string.Join(" ", paginas.Select((p, i) => (4 + 2 * i) + " 0 R")) + "] /Count " + paginas.Count + " >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>"
            };
            foreach (List<string> pagina in paginas)
            {
                StringBuilder conteudo = new StringBuilder("BT /F1 9 Tf 11 TL 36 806 Td\n");
                foreach (string linha in pagina)
                {
                    string texto = linha.Length > 120 ? linha.Substring(0, 120) : linha;
                    conteudo.Append("(" + texto.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)") + ") Tj T*\n");
                }
                conteudo.Append("ET");
                objetos.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (objetos.Count + 2) + " 0 R >>");
                objetos.Add("<< /Length " + conteudo.Length + " >>\nstream\n" + conteudo + "\nendstream");
            }
            Encoding latin1 = Encoding.GetEncoding("ISO-8859-1");
            MemoryStream saida = new MemoryStream();
            List<long> posicoes = new List<long>();
            Action<string> escrever = s => { byte[] b = latin1.GetBytes(s); saida.Write(b, 0, b.Length); };
            escrever("%PDF-1.4\n");
            for (int i = 0; i < objetos.Count; i++)
            {
                posicoes.Add(saida.Position);
                escrever((i + 1) + " 0 obj\n" + objetos[i] + "\nendobj\n");
            }
            long xref = saida.Position;
            escrever("xref\n0 " + (objetos.Count + 1) + "\n0000000000 65535 f \n" + string.Concat(posicoes.Select(p => p.ToString("D10") + " 00000 n \n")));
            escrever("trailer\n<< /Size " + (objetos.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            return saida.ToArray();
        }
    }
}
