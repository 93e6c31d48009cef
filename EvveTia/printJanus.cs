/*
 * Prints a table of strings through a print preview. ImprimirJanus reduces a GridEX to its visible
 * columns in position order and each row's cell texts, then hands captions and rows to Imprimir,
 * which printDGV also calls. Imprimir keeps the index of the next row in a variable shared by the
 * BeginPrint and PrintPage handlers. Each page draws the optional title, the bold headers and as
 * many rows as fit, and asks for another page while rows remain.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace EvveTia
{
    /// <summary>
    /// Imprime uma grade Janus: o título, as colunas visíveis na ordem mostrada e as linhas como
    /// aparecem, em quantas páginas forem precisas, com visualização antes da impressão.
    /// </summary>
    public class printJanus
    {
        protected printJanus()
        {
        }

        public static void ImprimirJanus(GridEX grade, string titulo)
        {
            List<GridEXColumn> colunas = grade.RootTable.Columns.Cast<GridEXColumn>().Where(c => c.Visible).OrderBy(c => c.Position).ToList();
            // Cells are read through the same column list, so every row array matches the headers
            // in order and count.
            List<string[]> linhas = grade.GetRows().Select(l => colunas.Select(c => l.Cells[c].Text).ToArray()).ToList();
            Imprimir(titulo, titulo, colunas.Select(c => c.Caption).ToList(), linhas);
        }

        /// <summary>
        /// Mostra a visualização da impressão de uma tabela: o título (quando há), os cabeçalhos
        /// em negrito e as linhas, em quantas páginas forem precisas. Serve também a printDGV.
        /// </summary>
        internal static void Imprimir(string nomeDocumento, string titulo, List<string> cabecalhos, List<string[]> linhas)
        {
            int proximaLinha = 0;

            using (PrintDocument documento = new PrintDocument { DocumentName = nomeDocumento })
            using (Font fonte = new Font("Arial", 8))
            using (Font negrito = new Font("Arial", 8, FontStyle.Bold))
            using (Font fonteTitulo = new Font("Arial", 12, FontStyle.Bold))
            {
                // A print started from the preview runs the document again; without this reset it
                // would begin past the last row and print only headers.
                documento.BeginPrint += (s, e) => proximaLinha = 0;
                documento.PrintPage += (s, e) =>
                {
                    Rectangle area = e.MarginBounds;
                    // Columns share the width equally: a 650-wide margin area with 5 columns gives
                    // 130 each. With no columns the full width is used, avoiding a division by
                    // zero.
                    float largura = cabecalhos.Count == 0 ? area.Width : (float)area.Width / cabecalhos.Count;
                    float y = area.Top;
                    if (titulo != null)
                    {
                        e.Graphics.DrawString(titulo, fonteTitulo, Brushes.Black, area.Left, y);
                        y += fonteTitulo.GetHeight(e.Graphics) * 1.5f;
                    }
                    for (int i = 0; i < cabecalhos.Count; i++)
                        e.Graphics.DrawString(cabecalhos[i], negrito, Brushes.Black, new RectangleF(area.Left + i * largura, y, largura, negrito.GetHeight(e.Graphics)));
                    // Headers are repeated on every page, followed by a gap of half a line.
                    y += negrito.GetHeight(e.Graphics) * 1.5f;
                    float altura = fonte.GetHeight(e.Graphics);
                    // A row is drawn only if its full height fits above the bottom margin;
                    // otherwise it moves to the next page.
                    while (proximaLinha < linhas.Count && y + altura <= area.Bottom)
                    {
                        for (int i = 0; i < cabecalhos.Count; i++)
                            e.Graphics.DrawString(linhas[proximaLinha][i], fonte, Brushes.Black, new RectangleF(area.Left + i * largura, y, largura, altura));
                        y += altura;
                        proximaLinha++;
                    }
                    e.HasMorePages = proximaLinha < linhas.Count;
                };

                using (PrintPreviewDialog visualizar = new PrintPreviewDialog { Document = documento, WindowState = FormWindowState.Maximized })
                    visualizar.ShowDialog();
            }
        }
    }
}
