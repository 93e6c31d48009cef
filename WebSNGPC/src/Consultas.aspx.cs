/*
 * Runs the modal search page. It lists the rows a calling screen left in the session's
 * Comunicacao, lets the user filter them on one column, and returns the key of the picked row. The
 * filter dropdown holds the table's column names, cmbTipo supplies the operator and the text box
 * the value, and the three are joined into a DataView row filter. Picking a row or cancelling
 * writes RetornoConsulta and runs the client-side FecharModal() script, after which the calling
 * page, which polls that value, takes over.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;

namespace WebSNGPC
{
    public partial class Consultas : System.Web.UI.Page
    {
        private DataView dv;
        private DataTable dt;
        private OleDbDataReader datar;
        protected void Page_Load(object sender, EventArgs e)
        {
            // Binding only on the first request keeps the user's dropdown choices across
            // postbacks; the event handlers rebuild the view themselves, while TelaConsulta is
            // refreshed on every request.
            if (!IsPostBack)
            {
                this.Restart();
            }
            ((Comunicacao)Session["Comunicacao"]).TelaConsulta = this;
        }

        public void Restart()
        {
            DataTable dtReseult = ((Comunicacao)Session["Comunicacao"]).ReadConsulta;
            // Binding to the Columns collection with DataTextField "ColumnName" fills the dropdown
            // with one entry per table column.
            cmbFiltro.DataSource = dtReseult.Columns;
            cmbFiltro.DataTextField = "ColumnName";
            cmbFiltro.DataBind();
            cmbFiltro.Text = ((Comunicacao)Session["Comunicacao"]).SourceMenber;
            dv = new DataView(((Comunicacao)Session["Comunicacao"]).ReadConsulta);
            GridView1.DataSource = dv;
            // With SourceMenber "Email_Resp", operator "LIKE" and text "O'Neil" the filter is
            // Email_Resp LIKE 'O''Neil'; doubling the quote keeps it inside the literal. No % is
            // added here, unlike in TextBox1_TextChanged, so LIKE matches only the exact text.
            dv.RowFilter = ((Comunicacao)Session["Comunicacao"]).SourceMenber + " " + cmbTipo.SelectedValue + "'" + TextBox1.Text.Replace("'", "''") + "'";
            GridView1.DataBind();
            Session["GridView"] = GridView1;
        }

        /// <summary>
        /// The selected row's second cell is returned; the calling page converts this text with
        /// Convert.ToInt32, so it must hold an integer key.
        /// </summary>
        protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
        {

            ((Comunicacao)Session["Comunicacao"]).RetornoConsulta = Convert.ToString(((GridView)sender).Rows[((GridView)sender).SelectedIndex].Cells[1].Text);

            ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "FecharModal();", true);
        }
        /// <summary>
        /// "-1" marks a cancelled search; because it is not null, a polling caller still stops
        /// waiting and receives it.
        /// </summary>
        protected void LinkButton1_Click(object sender, EventArgs e)
        {
            ((Comunicacao)Session["Comunicacao"]).RetornoConsulta = "-1";
            ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "FecharModal();", true);
        }
        protected void GridView1_PreRender(object sender, EventArgs e)
        {
            // HeaderRow may be null when the grid has no rows, so the header is moved into a thead
            // section only when data exists.
            if (GridView1.Rows.Count > 0)
            {
                GridView1.UseAccessibleHeader = true;
                GridView1.HeaderRow.TableSection = TableRowSection.TableHeader;
            }
        }



        protected void TextBox1_TextChanged(object sender, EventArgs e)
        {
            dv = new DataView(((Comunicacao)Session["Comunicacao"]).ReadConsulta);
            GridView1.DataSource = dv;
            // For "LIKE" a % is appended, so text "ab" gives Email_Resp LIKE 'ab%' and matches
            // every value starting with "ab"; other operators compare against the text unchanged.
            dv.RowFilter = ((Comunicacao)Session["Comunicacao"]).SourceMenber + " " + cmbTipo.SelectedValue + "'" + TextBox1.Text.Replace("'", "''") + (cmbTipo.SelectedValue == "LIKE" ? "%" : "") + "'";
            GridView1.DataBind();
        }
        protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
        {
            ((Comunicacao)Session["Comunicacao"]).RetornoConsulta = "-1";
            ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "FecharModal();", true);
        }
        /// <summary>
        /// The chosen column is kept in the session so the next filter built in
        /// TextBox1_TextChanged uses it.
        /// </summary>
        protected void cmbFiltro_SelectedIndexChanged(object sender, EventArgs e)
        {
            ((Comunicacao)Session["Comunicacao"]).SourceMenber = cmbFiltro.Text;
        }
    }
}
