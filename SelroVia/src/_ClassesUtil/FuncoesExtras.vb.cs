/*
 * Keeps a registry of open forms so each form type has one window, and records the active form. It
 * also saves, restores, deletes and lists grid layouts in Historico..LayoutGrid, keyed by user,
 * screen and description. AbrirForm adds a new form to TelasAbertas and hooks FormClosed, whose
 * handler removes the form by name. A later call for the same type brings the existing window
 * forward instead of creating another.
 */
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Db = EvveTia.Classes.AcessoDados.DAL;
using _cs = EvveTia.Classes.AcessoDados.CommandSql;

namespace SelroVia._ClassesUtil
{
    public class FuncoesExtras
    {
        public static System.Windows.Forms.Form FrmAtiva { get; set; }

        /// <summary>
        /// Entries are matched by Form.Name against the type's name. A form whose Name differs from
        /// its class name is never found, so each call opens a new instance.
        /// </summary>
        public static readonly List<Form> TelasAbertas = new List<Form>();

        public static readonly Dictionary<string,Size> SizeTelas = new Dictionary<string, Size>();       


        public static void AbrirForm(System.Type tipo)
        {
            
            // A null type does nothing.
            if (tipo == null) return;

            var existeJanela = TelasAbertas.FirstOrDefault(o => o.Name == tipo.Name);
            if (existeJanela != null)
            {
                existeJanela.BringToFront();
                existeJanela.Focus();
                FrmAtiva = existeJanela;
            }
            else
            {
                // Needs a public parameterless constructor, or Activator throws; the cast throws
                // if the type is not a Form.
                var frm = (Form)Activator.CreateInstance(tipo);
                TelasAbertas.Add(frm);
                // Closing the form removes it from TelasAbertas, so a later AbrirForm creates a
                // fresh instance.
                frm.FormClosed += Frm_FormClosed;
                FrmAtiva = frm;
                frm.Show();
            }
        }

        static void Frm_FormClosed(object sender, FormClosedEventArgs e)
        {
            RemoveDictTela(((Form)sender).Name);
        }

        static void RemoveDictTela(string nome)
        {
            // If no form matches, Remove(null) returns false and changes nothing.
            Form frm = TelasAbertas.FirstOrDefault(o => o.Name == nome);
            TelasAbertas.Remove(frm);
                
        }

        

        public static void FecharTela(Form frm, string nameSpace)
        {
            RemoveDictTela(nameSpace + "." + frm.Name);
            // Close raises FormClosed, and for forms opened by AbrirForm its handler removes the
            // entry by the form's own Name.
            frm.Close();
            GC.Collect();
        }

        public static void SalvaRestoraLayoutGrid(GridView dgv, string descricao, string telaLayout, string usuario, bool restore = true)
        {
            if (!restore)
            {


                // The grid writes its layout to memory, and the stream is rewound so the reader
                // sees it from the start.
                Stream stream1 = new MemoryStream();
                dgv.SaveLayoutToStream(stream1);
                stream1.Seek(0, SeekOrigin.Begin);
                StreamReader reader = new StreamReader(stream1);
                string r = reader.ReadToEnd();

                // Deleting before inserting leaves one row per user, screen and description, so
                // saving again replaces the old layout.
                Db.ExecuteNonQuery(_cs.InsertSemReplic(
                    $"DELETE FROM Historico..[LayoutGrid] WHERE Usuario = '{usuario?.Replace("'", "''")}' AND TelaLayout = '{telaLayout?.Replace("'", "''")}' AND Descricao = '{descricao?.Replace("'", "''")}'"));

                Db.ExecuteNonQuery(_cs.InsertSemReplic(
                    $"INSERT INTO Historico..[LayoutGrid]([Usuario],[Descricao],[layout],[TelaLayout]) VALUES ('{usuario?.Replace("'", "''")}','{descricao?.Replace("'", "''")}','{r?.Replace("'", "''")}','{telaLayout?.Replace("'", "''")}')"));

            }
            else
            {
                // In this branch telaLayout carries the layout text itself. It becomes ASCII bytes
                // for the grid to read, and any character outside ASCII becomes '?'.
                string vStr = telaLayout;
                Byte[] vByt = Encoding.ASCII.GetBytes(vStr);
                MemoryStream stream1 = new MemoryStream(vByt);
                dgv.RestoreLayoutFromStream(stream1);
            }
        }

        public static void DeletarLayoutGrid(string descricao, string telaLayout, string usuario)
        {
            // Any failure is discarded, so the caller gets no sign of whether a row was removed.
            try
            {
                Db.ExecuteNonQuery(_cs.InsertSemReplic(
                $"DELETE FROM  Historico..[LayoutGrid] WHERE Usuario = '{usuario?.Replace("'", "''")}' AND TelaLayout = '{telaLayout?.Replace("'", "''")}' AND Descricao = '{descricao?.Replace("'", "''")}'"));
            }
            catch { }
        }

        public static DataTable RetornaLayout(string tela)
        {
            try
            {
                // LIKE with wildcards on both sides matches any screen name containing tela:
                // "FrmVenda" also returns rows for "FrmVendaBalcao".
                return Db.GetDataTable(
                _cs.Select(
                $"SELECT* FROM Historico..LAYOUTGRID where TelaLayout like '%{tela?.Replace("'", "''")}%'"));
            }
            catch
            {
                // On failure the caller gets an empty table with no columns.
                return new DataTable();
            }
        }
    }
}
