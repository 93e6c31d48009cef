using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace EvveTia
{
    /// <summary>
    /// Imprime uma DataGridView como printJanus imprime a grade Janus: as colunas visíveis na
    /// ordem mostrada e as linhas como aparecem, em quantas páginas forem precisas, com
    /// visualização antes da impressão.
    /// </summary>
    public static class printDGV
    {
        public static void Print_DataGridView(DataGridView grade)
        {
            List<DataGridViewColumn> colunas = grade.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            List<string[]> linhas = grade.Rows.Cast<DataGridViewRow>().Where(l => !l.IsNewRow && l.Visible)
                .Select(l => colunas.Select(c => System.Convert.ToString(l.Cells[c.Index].FormattedValue)).ToArray()).ToList();
            int proximaLinha = 0;

            using (PrintDocument documento = new PrintDocument { DocumentName = grade.Name })
            using (Font fonte = new Font("Arial", 8))
            using (Font negrito = new Font("Arial", 8, FontStyle.Bold))
            {
                documento.BeginPrint += (s, e) => proximaLinha = 0;
                documento.PrintPage += (s, e) =>
                {
                    Rectangle area = e.MarginBounds;
                    float largura = colunas.Count == 0 ? area.Width : (float)area.Width / colunas.Count;
                    float y = area.Top;
                    for (int i = 0; i < colunas.Count; i++)
                        e.Graphics.DrawString(colunas[i].HeaderText, negrito, Brushes.Black, new RectangleF(area.Left + i * largura, y, largura, negrito.GetHeight(e.Graphics)));
                    y += negrito.GetHeight(e.Graphics) * 1.5f;
                    float altura = fonte.GetHeight(e.Graphics);
                    while (proximaLinha < linhas.Count && y + altura <= area.Bottom)
                    {
                        for (int i = 0; i < colunas.Count; i++)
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
