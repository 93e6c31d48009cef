/*
 * Asks for a whole quantity and leaves it in _quantFracao for the caller to read after the form
 * closes. Only the confirm button writes the field, so closing any other way leaves its earlier
 * value.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Soldaren.Geral
{
    /// <summary>
    /// Pede em quantas unidades o produto da entrada é fracionado (_quantFracao; 0 quando fechado
    /// sem confirmar).
    /// </summary>
    public class FrmFracionarProdEntrada : Form
    {
        public int _quantFracao;

        private readonly NumericUpDown txtQuantidade = new NumericUpDown { Location = new Point(110, 12), Width = 80, Minimum = 0, Maximum = 100000 };
        private readonly Button btnConfirmar = new Button { Text = "Confirmar", Location = new Point(110, 44) };

        public FrmFracionarProdEntrada()
        {
            Text = "Fracionar produto";
            ClientSize = new Size(210, 80);
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(new Label { Text = "Quantidade:", Location = new Point(12, 15), AutoSize = true });
            Controls.AddRange(new Control[] { txtQuantidade, btnConfirmar });
            // Value is limited to 0..100000, so the int cast cannot overflow.
            btnConfirmar.Click += (s, e) => { _quantFracao = (int)txtQuantidade.Value; Close(); };
        }
    }
}
