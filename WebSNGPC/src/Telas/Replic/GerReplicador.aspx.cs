/*
 * Lets a user edit a list of per-store connection entries kept in an XML file. The first request
 * reads the file into session key "Arquivo" and binds its Conexao list to the grid. Selecting a
 * row fills the text boxes and stores that entry's list index in "IdConexao". The save and delete
 * buttons change the session copy at that index and write the whole list back to the file, so
 * Page_Load must have run in the session before either button is used.
 */
using SNGPC.COMP;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace WebSNGPC.Telas.Replic
{
    public partial class GerReplicador : Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Only the first request reads the file. Postbacks reuse the session object, so the
            // index kept in IdConexao still points into the same list.
            if (!(this.IsPostBack))
            {
                Session["Arquivo"] = XMLConexoes.LoadFromFile(@"c:\SOLDAREN\Replic\Conexoes.xml");
                GridView1.DataSource = ((XMLConexoes)Session["Arquivo"]).Conexao;
                GridView1.DataBind();
            }
        }

        protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtLoja.Text = GridView1.SelectedRow.Cells[1].Text;
            txtConexao.Text = Criptografia.DecryptPassword(GridView1.SelectedRow.Cells[2].Text);
            // FindIndex returns the first entry whose Loja equals the box value, so with duplicate
            // store numbers the first one wins. It returns -1 if none matches, and Convert.ToByte
            // throws on text outside 0–255.
            Session["IdConexao"] = ((XMLConexoes)Session["Arquivo"]).Conexao.FindIndex(i => i.Loja == Convert.ToByte(txtLoja.Text));
        }

        protected void TolGravar_Click(object sender, ImageClickEventArgs e)
        {
            // With no row selected, the null index becomes -1 and a new entry is appended.
            // IdConexao is not set on this path, so saving again before selecting a row appends
            // another entry.
            if (Convert.ToInt32(Session["IdConexao"] ?? -1) >= 0)
            {
                // Prefixing "0" turns a stored index of 3 into "03", which converts to 3.
                XMLConexoesConexao conn = ((XMLConexoes)Session["Arquivo"]).Conexao[Convert.ToInt32("0" + Session["IdConexao"])];
                conn.Loja = Convert.ToByte(txtLoja.Text);
                conn.StringConection = Criptografia.EncryptPassword(txtConexao.Text);
                ((XMLConexoes)Session["Arquivo"]).Conexao[Convert.ToInt32("0" + Session["IdConexao"])] = conn;
                ((XMLConexoes)Session["Arquivo"]).SaveToFile(@"c:\SOLDAREN\Replic\Conexoes.xml");
            }
            else
            {
                // New entries always get the fixed Nome and type values shown. Only the store
                // number and the connection text come from the form.
                XMLConexoesConexao conn = new XMLConexoesConexao();
                conn.Nome = "CONEXAO";
                conn.type = "OLEDB";
                conn.Loja = Convert.ToByte(txtLoja.Text);
                conn.StringConection = Criptografia.EncryptPassword(txtConexao.Text);
                ((XMLConexoes)Session["Arquivo"]).Conexao.Add(conn);
                ((XMLConexoes)Session["Arquivo"]).SaveToFile(@"c:\SOLDAREN\Replic\Conexoes.xml");
            }

        }

        protected void TolExcluir_Click(object sender, ImageClickEventArgs e)
        {
            // If IdConexao was never set, "0" + null is "0", so entry 0 is removed. After a
            // removal the stored index is left unchanged.
            XMLConexoesConexao conn = ((XMLConexoes)Session["Arquivo"]).Conexao[Convert.ToInt32("0" + Session["IdConexao"])];
            ((XMLConexoes)Session["Arquivo"]).Conexao.RemoveAt(Convert.ToInt32("0" + Session["IdConexao"]));            
            ((XMLConexoes)Session["Arquivo"]).SaveToFile(@"c:\SOLDAREN\Replic\Conexoes.xml");

        }
    }
}
