using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace EvveTia.Forms
{
    /// <summary>
    /// Base das pesquisas de pessoas e de produtos: a caixa do critério sobre a grade; o texto
    /// digitado filtra a lista pelo início do nome, ou pelos códigos quando só tem dígitos. Enter
    /// na caixa ou na grade, ou duplo clique na grade, escolhe.
    /// </summary>
    public abstract class FrmPesquisaLista<T> : Form
    {
        protected readonly TextBox txtCriterio = new TextBox { Dock = DockStyle.Top };
        protected List<T> lista = new List<T>();
        private Action filtrar;

        protected void Montar(string titulo, GridEX grade, Action escolher, Func<T, string[]> codigos, Func<T, string> nome)
        {
            Text = titulo;
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(800, 500);
            KeyPreview = true;
            Controls.Add(grade);
            Controls.Add(txtCriterio);
            filtrar = () =>
            {
                string criterio = txtCriterio.Text.Trim().ToUpper();
                IEnumerable<T> filtrados = lista;
                if (criterio.Length > 0)
                    filtrados = criterio.All(char.IsDigit)
                        ? lista.Where(i => codigos(i).Any(c => (c ?? string.Empty).StartsWith(criterio)))
                        : lista.Where(i => (nome(i) ?? string.Empty).ToUpper().StartsWith(criterio));
                grade.DataSource = filtrados.ToList();
                grade.RetrieveStructure();
            };
            txtCriterio.TextChanged += (s, e) => Filtrar();
            txtCriterio.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) { e.SuppressKeyPress = true; escolher(); }
                else if (e.KeyCode == Keys.Down) grade.Focus();
            };
            grade.DoubleClick += (s, e) => escolher();
            grade.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.Handled = true; escolher(); } };
        }

        protected void Filtrar() => filtrar();
    }
}
