/*
 * Lists the system users in a read-only grid that fills the whole form.
 */
using System.Windows.Forms;
using EvveTia.Classes.AcessoDados;

namespace Balcao.Restrito
{
    /// <summary>
    /// Usuários do sistema (DETNEW..Usuario): login, tipo e departamento de cada um.
    /// </summary>
    public class FrmUsuarios : Form
    {
        private readonly DataGridView dgUsuarios = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };

        public FrmUsuarios()
        {
            Text = "USUÁRIOS";
            ClientSize = new System.Drawing.Size(520, 360);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(dgUsuarios);
            // The query runs when the form loads, not in the constructor; the grid builds its
            // columns from the returned table, with rows ordered by login.
            Load += (s, e) => dgUsuarios.DataSource = DAL.GetDataTable(CommandSql.Select("SELECT CodPessoa, Login, Tipo, Departamento FROM DETNEW..Usuario ORDER BY Login"));
        }
    }
}
