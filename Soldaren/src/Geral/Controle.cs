/*
 * Keeps the application's shared session state and a registry of open windows, and adds standard
 * behaviour to every form it opens. AbrirForm creates a form or refocuses an open one, then
 * AnalisaControl walks its controls to record their original geometry and attach focus colouring,
 * Enter-as-Tab and the grid right-click hook. Each form and its opening size are stored under its
 * type name. Frm_Resize scales controls from that stored geometry, and Frm_FormClosed removes the
 * entries. A right click on a grid stores the grid in DragObject and shows MenuDinamico, whose
 * item handlers act on that grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using Balcao;
using Soldaren.ApiWsPbmAdministrativo;
using EvveTia.Classes;
using static EvveTia.Classes.AcessoDados.DAL;
using EvveTia.Classes.Config;
using EvveTia.Classes.Convenio;
using EvveTia.Classes.Geral;
using EvveTia.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Janus.Windows.GridEX;
using Soldaren.Properties;
using Soldaren.WsSNGPC;

namespace Soldaren.Geral
{
    public static class Controle
    {
        /// <summary>
        /// Web service proxies whose Url is set by LeArquivoIni, so that method has to run before
        /// either is called.
        /// </summary>
        public static Service1 Ws = new Service1();
        public static Soldaren.WsSNGPC.WsSNGPC WsSn = new Soldaren.WsSNGPC.WsSNGPC();
        public static int NumTerminal {get; set;}

        public static int NumeroLoja {get; set;}

        public static int ContMens { get; set; }
        public static int LojaAtual { get; set; }
        public static int ultLoja { get; set; }
        /// <summary>
        /// Forwards to the shared login value in EvveTia.Classes.Geral.Geral, so both classes
        /// always read and write the same login.
        /// </summary>
        public static string LoginAtual { get => EvveTia.Classes.Geral.Geral.LoginAtual; set => EvveTia.Classes.Geral.Geral.LoginAtual = value; }

        public static string DepartAtual { get; set; }
        public static string NomeArquivo { get; set; }
        public static int UsrAtual { get; set; }
        public static bool UsrValido { get; set; }
        public static int VersaoAtual { get; set; }
        public static bool EmProcessamento { get; set; }
        /// <summary>
        /// The grid that was last right-clicked, set by GridEx_MouseDown and read by every menu
        /// handler below, so the menu always acts on that grid.
        /// </summary>
        public static object DragObject { get; set; }

        public static DALConvenio ConvGeral = new DALConvenio();

        private static System.Windows.Forms.ContextMenuStrip _FieldMenu;

        /// <summary>
        /// Each assignment attaches the handlers again, and the menu needs at least seven items in
        /// this order: Excel export, print, e-mail, formula, product filter, save layout, load
        /// layout.
        /// </summary>
        public static ContextMenuStrip MenuDinamico { get => _FieldMenu; set { _FieldMenu = value;
                _FieldMenu.Items[0].Click += new EventHandler(excellToolStripMenuItem_Click);
                _FieldMenu.Items[1].Click += new EventHandler(imprimirToolStripMenuItem_Click);
                _FieldMenu.Items[2].Click += new EventHandler(tolEmail_Click);
                _FieldMenu.Items[3].Click += new EventHandler(CriarFormulaMenuItem_Click);
                _FieldMenu.Items[4].Click += new EventHandler(CriarFiltroProdutoMenuItem_Click);
                _FieldMenu.Items[5].Click += new EventHandler(SalvarLayoutGrid_Click);
                _FieldMenu.Items[6].Click += new EventHandler(CarregarLayoutGrid_Click); } }
        public static Form FrmAtiva { get; set; }
        /// <summary>
        /// Both dictionaries are keyed by the form's full type name, which is the text before the
        /// first comma of Form.ToString() or of an assembly-qualified name.
        /// </summary>
        public static Dictionary<string, Form> TelasAbertas = new Dictionary<string, Form>();
        public static Dictionary<string, Size> SizeTelas = new Dictionary<string, Size>();
        public static object Customiz;
        public static MethodInfo MtdCustomizacao;

        /// <summary>
        /// Hides tlbPrincipal and shows tolFuncoes in its place, keeping only the items whose Name
        /// contains TolPrincipal without its last character, plus tolUndo. For example, "Vendas1"
        /// keeps every item whose name contains "Vendas".
        /// </summary>
        public static void FiltrarTolFuncoes(Form frm, string TolPrincipal)
        {
            ToolStrip tol = (ToolStrip)frm.Controls["tolFuncoes"];
            frm.Controls["tlbPrincipal"].Visible = false;
            tol.Top = frm.Controls["tlbPrincipal"].Top;
            tol.Visible = true;
            TolPrincipal = TolPrincipal.Substring(0, TolPrincipal.Length - 1);
            for (int i = 0; i < tol.Items.Count; i++)
            {
                tol.Items[i].Visible = false;
                if (tol.Items[i].Name.Contains(TolPrincipal))
                {
                    tol.Items[i].Visible = true;
                }
                tol.Items["tolUndo"].Visible = true;
            }
        }
        private static Form frop = null;

        /// <summary>
        /// Covers the screen with a borderless, maximized black form at 30% opacity to dim
        /// everything behind it. FecharFrmOpaca closes that same instance, so this method must be
        /// called first.
        /// </summary>
        public static void IniciarFrmOpaca()
        {
            frop = new Form();
            frop.BackColor = Color.Black;
            frop.Opacity = 0.3d;
            frop.WindowState = FormWindowState.Maximized;
            frop.FormBorderStyle = FormBorderStyle.None;
            frop.Show();
        }

        public static void FecharFrmOpaca()
        {
            frop.Close();
        }

        /// <summary>
        /// Dictionary.Remove returns false for a missing key, so calling this twice for one form is
        /// harmless.
        /// </summary>
        public static void RemoveDictTela(string Nome)
        {
            TelasAbertas.Remove(Nome);
            SizeTelas.Remove(Nome);
        }

        /// <summary>
        /// Reads the Control's private event list by reflection, looking up the static key field
        /// named "Event" + Evento (Evento + "Event" on Mono). It returns true when any handler is
        /// attached. The event name must match a private field such as EventKeyPress (KeyPressEvent
        /// on Mono), otherwise GetField returns null and GetValue throws.
        /// </summary>
        private static bool EventoExiste(Control c, string Evento)
        {
            //pega o tipo do controle
            Type t = c.GetType();
            // Events is a protected property of Control, so it can only be read through
            // reflection.
            System.ComponentModel.EventHandlerList eventHandlerList;
            eventHandlerList = typeof(Control).GetProperty("Events",
            System.Reflection.BindingFlags.NonPublic |
            System.Reflection.BindingFlags.Instance |
            System.Reflection.BindingFlags.Static |
            System.Reflection.BindingFlags.Public).
            GetValue(c, null) as System.ComponentModel.EventHandlerList;

            //busca o campo do evento passado
            object o = (typeof(Control).
                GetField("Event" + Evento,
                System.Reflection.BindingFlags.NonPublic |
                System.Reflection.BindingFlags.Static) ?? typeof(Control).GetField(Evento + "Event", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)).
                GetValue(c);

            //retorna o delegate para esse evento
            Delegate eventDelegate =  eventHandlerList[o];
            return eventDelegate != null;
        }

        /// <summary>
        /// Recurses into child containers first, then applies styling and handlers by control type.
        /// Every branch is an if rather than else-if, so a control that matches several types gets
        /// all the matching changes.
        /// </summary>
        public static  void AnalisaControl(Control.ControlCollection Controls )
        {
            DataGridViewCellStyle DgCellEstilo = new DataGridViewCellStyle();
            foreach (Control c in Controls)
            {
                //Salva tamanho das propriedades dos controles Ex: txtCodBarraMedicamento: 19;169;259;302
                c.AccessibleName = c.Size.Height.ToString() + ";" + c.Size.Width.ToString() + ";" + c.Left.ToString() + ";" + c.Top.ToString() + ";" + c.Font.Size.ToString();
                // Recursion runs before this control's own handling, so child geometry is recorded
                // even when the parent gets no other change.
                if (c.Controls.Count > 0)
                {
                    AnalisaControl(c.Controls);
                }
                if (c is ToolStrip)
                {
					c.BackColor = SystemColors.ButtonFace;
                    c.BackgroundImage = Resources.Botao2;
                }
                if (c is TextBox)
                {
                    c.Enter += new EventHandler(txt_Enter);
                    c.Validated += new EventHandler(txt_Validated);
                    // ProductName comes from the control's assembly, so DevExpress editors use
                    // their own EnterMoveNextControl. Other controls get Control_KeyPress only
                    // when no KeyPress handler is attached yet, which keeps a form's own Enter
                    // handling from being joined by a second one.
                    if (c.ProductName.Contains("DevExpress"))
                    {
                        try
                        {
                            ((DevExpress.XtraEditors.BaseEdit)c).EnterMoveNextControl = true;
                        }
                        catch
                        {
                        }
                    }

                    else
                        if (!EventoExiste(c, "KeyPress"))
                            c.KeyPress += Control_KeyPress;
                }
                if (c is ComboBox)
                {
                    c.Enter += new EventHandler(txt_Enter);
                    c.Validated += new EventHandler(txt_Validated);
                    if (c.ProductName.Contains("DevExpress"))
                        ((DevExpress.XtraEditors.BaseEdit)c).EnterMoveNextControl = true;
                    else
                        if (!EventoExiste(c,"KeyPress"))
                        c.KeyPress += Control_KeyPress;
                }
                if (c is DevExpress.XtraEditors.LookUpEdit)
                {
                    c.Enter += new EventHandler(txt_Enter);
                    ((DevExpress.XtraEditors.LookUpEdit)c).EnterMoveNextControl = true;
                }
                // Grids get light grey alternate rows and the right-click hook that opens
                // MenuDinamico.
                if (c is DataGridView)
                {
                    DgCellEstilo.BackColor = Color.FromArgb(239, 239, 239);
                    ((DataGridView)c).AlternatingRowsDefaultCellStyle = DgCellEstilo;
                    ((DataGridView)c).BackgroundColor = Color.White;
                    c.MouseDown += new MouseEventHandler(GridEx_MouseDown);
                }
                if (c is GridEX)
                 c.MouseDown += new MouseEventHandler(GridEx_MouseDown);
            }
        }
        
        /// <summary>
        /// Turns Enter (carriage return) into a Tab key press, so focus moves to the next control
        /// in tab order.
        /// </summary>
        public static void Control_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Convert.ToInt32(e.KeyChar) == '\r')
            {
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// The key is NamesPace + "." + frm.Name, which matches the registry key only when the
        /// form's Name equals its class name. Close also raises FormClosed, which runs
        /// Frm_FormClosed and removes the key again.
        /// </summary>
        public static void FecharTela(Form frm, string NamesPace)
        {
            RemoveDictTela(NamesPace + "." + frm.Name);
            frm.Close();
            GC.Collect();
        }

        /// <summary>
        /// If a form of the same type is already registered, the open instance is focused and
        /// returned, and Frm is not used. For example, Form.ToString() gives "Soldaren.FrmX, Text:
        /// caption", so the key is "Soldaren.FrmX".
        /// </summary>
        public static Form AbrirForm(Form Frm)
        {
            string nome = Frm.ToString().Substring(0, Frm.ToString().IndexOf(","));
            DataGridViewCellStyle DgCellEstilo = new DataGridViewCellStyle();
            Form Tela = Frm;
            if (TelasAbertas.ContainsKey(nome))
            {
                Tela = TelasAbertas[nome];
                Tela.Focus();
                FrmAtiva = Tela;
                return FrmAtiva;
            }
            // KeyPreview lets the form see key presses before the focused control does.
            Tela.KeyPreview = true;
            Tela.FormClosed += new FormClosedEventHandler(Frm_FormClosed);
            Tela.Resize += new EventHandler(Frm_Resize);
            AnalisaControl(Tela.Controls);
            // The size at opening is the baseline Frm_Resize scales from, so it is stored before
            // the form can be resized.
            SizeTelas.Add(Tela.ToString().Substring(0, Tela.ToString().IndexOf(",")), Tela.Size);
            TelasAbertas.Add(nome, Tela);
            FrmAtiva = Tela;
            return Tela;
        }

        /// <summary>
        /// Names containing "Balcao" are opened by Balcao.Geral, and names containing
        /// "Customizacao" are opened through the reflected customisation method. Any other name is
        /// resolved with Type.GetType and created with its parameterless constructor. The method
        /// returns null for an empty name or an unknown type, and also when a form of that type is
        /// already open and only gets the focus.
        /// </summary>
        public static Form AbrirForm(string Nome)
        {
            if (string.IsNullOrEmpty(Nome))
                return null;
            if (Nome.Contains("Balcao"))
            {
                FrmAtiva = Balcao.Geral.AbrirForm(Nome);
                return FrmAtiva;
            }
            if (Nome.Contains("Customizacao"))
            {
                // Customiz and MtdCustomizacao must be set before a customisation name is opened.
                // The method is given the name as its only argument and must return a Form.
                FrmAtiva = (Form)MtdCustomizacao.Invoke(Customiz, new object[] { Nome });
                AnalisaControl(FrmAtiva.Controls);
                return FrmAtiva;
            }
            Form Tela;
            if (TelasAbertas.ContainsKey(Nome.Contains(",") ? Nome.Substring(0, Nome.IndexOf(",")) : Nome))
            {
                Tela = TelasAbertas[Nome.Contains(",") ? Nome.Substring(0, Nome.IndexOf(",")) : Nome];
                Tela.Focus();
                FrmAtiva = Tela;
                return null;
            }

            DataGridViewCellStyle DgCellEstilo = new DataGridViewCellStyle();

            // Type.GetType finds types outside the calling assembly and the core library only when
            // Nome is assembly-qualified, such as "Namespace.FrmX, Assembly".
            var Frm = System.Type.GetType(Nome);
            if (Frm == null)
                return null;
            Tela = (Form)Activator.CreateInstance(Frm);
            Tela.FormClosed += new FormClosedEventHandler(Frm_FormClosed);
            Tela.Resize += new EventHandler(Frm_Resize);
            AnalisaControl(Tela.Controls);
            SizeTelas.Add(Tela.ToString().Substring(0, Tela.ToString().IndexOf(",")), Tela.Size);
            // The key is the text before the comma, so "Namespace.FrmX, Assembly" and
            // "Namespace.FrmX" refer to the same registry entry.
            TelasAbertas.Add(Nome.Contains(",") ? Nome.Substring(0, Nome.IndexOf(",")) : Nome, Tela);
            FrmAtiva = Tela;
            return Tela;
        }
        
        /// <summary>
        /// Shades an edit control light blue while it has focus; txt_Validated restores white once
        /// it has been validated.
        /// </summary>
        public static void txt_Enter(object sender, EventArgs e)
        {
            ((Control)sender).BackColor = Color.FromArgb(233,249, 254);
        }
        public static void txt_Validated(object sender, EventArgs e)
        {
            ((Control)sender).BackColor = Color.White;
        }
        public static void Frm_FormClosed(object sender, FormClosedEventArgs e)
        {
            RemoveDictTela(sender.ToString().Substring(0, sender.ToString().IndexOf(",")));
            GC.Collect();
        }
        /// <summary>
        /// Left-pads with zeros to QuantCasas characters, and null counts as 0. For example, (42,
        /// 5) gives "00042", and a value already longer than QuantCasas is returned unchanged.
        /// </summary>
        public static string FormatNumeric(object Numero, int QuantCasas)
        {
            if (Numero == null)
                Numero = 0;
            return Numero.ToString().PadLeft(QuantCasas, Convert.ToChar("0"));
        }

        /// <summary>
        /// Scales each control from the "height;width;left;top;font" geometry that AnalisaControl
        /// stored in AccessibleName, not from its current size, so repeated resizes do not add up
        /// rounding errors. Controls tagged "NC" and their children are skipped.
        /// </summary>
        private static void ResizeControl(Control.ControlCollection Controls, double propH, double propW)
        {

            Strutura.SizePoint SizePoint = new Strutura.SizePoint();
            float VlrFont;
            try
            {
                foreach (Control c in Controls)
                {
                    if (Convert.ToString(c.Tag) == "NC") continue;
                    if (c.Controls.Count > 0)
                        ResizeControl(c.Controls, propH, propW);
                    
                    // Controls with no stored geometry, such as those added after the form was
                    // analysed, keep their current bounds.
                    if (c?.AccessibleName?.Length > 0)
                    {
                        string[] Sizes = c.AccessibleName.Split(';');
                        SizePoint.Height = Convert.ToInt32(Sizes[0]);
                        SizePoint.Widht = Convert.ToInt32(Sizes[1]);
                        SizePoint.Left = Convert.ToInt32(Sizes[2]);
                        SizePoint.Top = Convert.ToInt32(Sizes[3]);
                        VlrFont = ((decimal)((Convert.ToDouble(Sizes[4]) * propH))).ToFloat();
                        // Height and Top scale with propH, Width and Left with propW. With propH
                        // 1.5, a stored height of 20 and top of 100 become 30 and 150.
                        c.Height = Convert.ToInt32(SizePoint.Height * propH);
                        c.Width = Convert.ToInt32(SizePoint.Widht * propW);
                        c.Left = Convert.ToInt32(SizePoint.Left * propW);
                        c.Top = Convert.ToInt32(SizePoint.Top * propH);
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// The ratios compare the current form size with the size stored at opening. For example, a
        /// form opened 600 pixels high and now 900 high gives propH 1.5.
        /// </summary>
        public static void FormResize(Form Frm, Size TelaAtual)
        {
            
            double _propH = (double)Frm.Height / TelaAtual.Height;
            double _propW = (double)Frm.Width / TelaAtual.Width;
            ResizeControl(Frm.Controls, _propH, _propW);
        }

        public static void Frm_Resize(object sender, EventArgs e)
        {
            try
            {
                // The baseline size is looked up by the same type-name key AbrirForm used.
                FormResize((Form)sender, SizeTelas[sender.ToString().Substring(0, sender.ToString().IndexOf(","))]);
            }
            catch (Exception)
            {
            }
        }
        public static void GridEx_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                DragObject = sender;
                MenuDinamico.Show(Control.MousePosition);
            }
        }

        /// <summary>
        /// Exports the grid to a timestamped workbook, then opens the e-mail form with that file as
        /// the attachment. A DataGridView source must be bound to a DataTable.
        /// </summary>
        private static void tolEmail_Click(object sender, EventArgs e)
        {
            GridEX tb = DragObject as GridEX;
            if (tb != null)
            {
                    NomeArquivo = @"C:\SOLDAREN\Export" + DateTime.Now.ToString("ddMMyyyyHHmmss") + ".xlsx";
                    _Excel.ExportarExcell(tb.RootTable.Caption, NomeArquivo, tb, true);
                
            }
            else
            {
                DataGridView dg = (DataGridView)DragObject;
                    NomeArquivo = @"C:\SOLDAREN\Export" + DateTime.Now.ToString("ddMMyyyyHHmmss") + ".xlsx";
                    _Excel.ExportarExcell(dg.Name, NomeArquivo, _Excel.RetornaColunasDataTable((DataTable)dg.DataSource).ToArray(), (DataTable)dg.DataSource, true);
             }      
            FrmEmail FrmEmail = new FrmEmail();
            FrmEmail.Anexo = NomeArquivo;
            FrmEmail.ShowDialog();
        }

        private static void SalvarLayoutGrid_Click(object sender, System.EventArgs e)
        {
            GridEX Grid = DragObject as GridEX;
            if (Grid != null)
            {
                // The old file is deleted first because OpenOrCreate does not truncate, so a
                // shorter new layout would otherwise keep trailing bytes of the old one.
                if (File.Exists(Grid.ParentForm.Name + Grid.Name + ".xml"))
                    File.Delete(Grid.ParentForm.Name + Grid.Name + ".xml");
                // The file name is form name plus grid name plus ".xml", relative to the current
                // directory, which lets CarregarLayoutGrid_Click find the same file.
                FileStream Strean = new FileStream(Grid.ParentForm.Name + Grid.Name + ".xml", System.IO.FileMode.OpenOrCreate,FileAccess.Write);
                Grid.SaveLayoutFile(Strean);
                Strean.Close();
            }
        }

        private static void CarregarLayoutGrid_Click(object sender, System.EventArgs e)
        {
            GridEX Grid = DragObject as GridEX;
            if (Grid != null)
            {
                if (!File.Exists(Grid.ParentForm.Name + Grid.Name + ".xml")) return;
                FileStream Strean = new FileStream(Grid.ParentForm.Name + Grid.Name + ".xml", System.IO.FileMode.OpenOrCreate,FileAccess.Read);
                Grid.LoadLayoutFile(Strean);
                Strean.Close();
            }
        }

        /// <summary>
        /// Exports the right-clicked Janus grid, or a DataGridView bound to a DataTable, to a
        /// workbook whose name carries the current date and time to the second.
        /// </summary>
        private static void excellToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (DragObject is GridEX)
            {

                GridEX grid = (GridEX)DragObject;
                NomeArquivo = @"C:\SOLDAREN\Export" + DateTime.Now.ToString("ddMMyyyyHHmmss") + ".xlsx";
                _Excel.ExportarExcell(grid.RootTable.Caption, NomeArquivo, grid, false);
            }
            else
            {
                DataGridView dg = (DataGridView)DragObject;
                NomeArquivo = @"C:\SOLDAREN\Export" + DateTime.Now.ToString("ddMMyyyyHHmmss") + ".xlsx";
                _Excel.ExportarExcell(dg.Name, NomeArquivo, _Excel.RetornaColunasDataTable((DataTable)dg.DataSource).ToArray(), (DataTable)dg.DataSource, false);
            }

        }

        /// <summary>
        /// Opens the formula editor only for a Janus or DevExpress grid that has at least one row;
        /// any other DragObject is ignored.
        /// </summary>
        private static void CriarFormulaMenuItem_Click(object sender, System.EventArgs e)
        {
            if ((DragObject is GridEX && ((GridEX)DragObject).RowCount > 0) || (DragObject is GridView && ((GridView)DragObject).RowCount > 0))
            {            
                SelroVia._FormsUtil.FrmFormulaGridDev FrmFormulaGrid = new SelroVia._FormsUtil.FrmFormulaGridDev();
                if (DragObject is GridEX)
                    FrmFormulaGrid._gridJanus = (DragObject as GridEX);
                else
                    FrmFormulaGrid._gridDevexpress = (GridView)DragObject;
                FrmFormulaGrid.ShowDialog();
            }
        }

        private static void CriarFiltroProdutoMenuItem_Click(object sender, System.EventArgs e)
        {
            if (DragObject is GridEX)
            {
                GridEX grid = (GridEX)DragObject;
                FrmFilProd FrmFilProd = new FrmFilProd();
                FrmFilProd.Grid = grid;
                FrmFilProd.ShowDialog();
            }
        }

        private static void imprimirToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            GridEX grid = DragObject as GridEX;
            if (grid != null)
                printJanus.ImprimirJanus(grid, " MAXIMUS FARMA");        
        }

        private static void FracionarProduto_Click(object sender, System.EventArgs e)
        {
            if (DragObject is GridEX)
            {
                GridEX Grid = (GridEX)DragObject;
                DataRowView DrgRow = (DataRowView)Grid.CurrentRow.DataRow;

                FrmFracionarProdEntrada Frm = new FrmFracionarProdEntrada();
                Frm.ShowDialog();
                int QuantFracionar = Frm._quantFracao;
                Frm.Dispose();
                if (QuantFracionar > 1)
                {
                    DrgRow.Row["PrecoMaximo"] = Convert.ToDecimal(DrgRow.Row["PrecoMaximo"]) / QuantFracionar;
                    DrgRow.Row["PrecoCusto"] = Convert.ToDecimal(DrgRow.Row["PrecoCusto"]) / QuantFracionar;
                    DrgRow.Row["PrecoVenda"] = Convert.ToDecimal(DrgRow.Row["PrecoVenda"]) / QuantFracionar;
                    DrgRow.Row["PrecoVenda2"] = Convert.ToDecimal(DrgRow.Row["PrecoVenda2"]) / QuantFracionar;
                    DrgRow.Row["PrecoVenda3"] = Convert.ToDecimal(DrgRow.Row["PrecoVenda3"]) / QuantFracionar;
                    DrgRow.Row["PrecoVenda4"] = Convert.ToDecimal(DrgRow.Row["PrecoVenda4"]) / QuantFracionar;                  
                    DrgRow.Row["PrecoFabrica"] = Convert.ToDecimal(DrgRow.Row["PrecoFabrica"]) / QuantFracionar;
                    DrgRow.Row["PrecoPromocao"] = Convert.ToDecimal(DrgRow.Row["PrecoPromocao"]) / QuantFracionar;
                    DrgRow.Row["VendaSugerido"] = Convert.ToDecimal(DrgRow.Row["VendaSugerido"]) / QuantFracionar;
                    DrgRow.Row["Venda2Sugerido"] = Convert.ToDecimal(DrgRow.Row["Venda2Sugerido"]) / QuantFracionar;
                    DrgRow.Row["Venda3Sugerido"] = Convert.ToDecimal(DrgRow.Row["Venda3Sugerido"]) / QuantFracionar;
                    DrgRow.Row["Venda4Sugerido"] = Convert.ToDecimal(DrgRow.Row["Venda4Sugerido"]) / QuantFracionar;
                    DrgRow.Row["PromocaoSugerido"] = Convert.ToDecimal(DrgRow.Row["PromocaoSugerido"]) / QuantFracionar;                    
                    DrgRow.Row["Alterado"] = true;
                }               

            }
        }
        /// <summary>
        /// Encodes the image in the given format and returns the bytes as Base64 text;
        /// Base64ToImage decodes such text back into an Image.
        /// </summary>
        public static string ImageToBase64(Image image, ImageFormat format)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                image.Save(ms, format);
                byte[] imageBytes = ms.ToArray();
                return Convert.ToBase64String(imageBytes);
            }

        }

        public static Image Base64ToImage(string base64String)
        {

            byte[] imageBytes = Convert.FromBase64String(base64String);
            MemoryStream ms = new MemoryStream(imageBytes, 0, imageBytes.Length);

            ms.Write(imageBytes, 0, imageBytes.Length);
            return Image.FromStream(ms, true);

        }

        /// <summary>
        /// Reads the service addresses and settings from PaginaWeb and sets the URL of each web
        /// service proxy, including those shared with Balcao and the data layer.
        /// </summary>
        public static void LeArquivoIni()
        {
            PaginaWeb p = PaginaWeb.GetPageWebServices();
            // Expect100Continue is turned off so POST bodies are sent without first waiting for a
            // 100-Continue reply from the server.
            System.Net.ServicePointManager.Expect100Continue = false;
            Ws.Url = p.Logon;
            WsSn.Url = p.Auxiliar;
            Balcao.Geral.WsSn.Url = WsSn.Url;
            Balcao.Geral.ApiWsPbm.Url = Ws.Url;
            // The general service is expected next to WsSNGPC.asmx, so its URL is made by
            // replacing that page name.
            Replic.Url = WsSn.Url.Replace("WsSNGPC.asmx", "WsGeral.asmx");
            // ToUpper makes the page-name match case-insensitive, but it also makes the rest of
            // the integrator URL upper case.
            EvveTia.Classes.AcessoDados.DAL.WsIntegra.Url = Ws.Url.ToUpper().Replace("WSPBMS.ASMX", "WsIntegrador.asmx");
            p = PaginaWeb.GetPageGeral();
            // Prefixing "0" makes an empty setting parse as 0, and "12" becomes "012", which
            // parses as 12.
            VersaoAtual = Convert.ToInt32("0" + p.ValorGen);
            NumTerminal = Convert.ToInt32("0" + p.Password);
        }
    }


}
