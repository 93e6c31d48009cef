/*
 * Imports fixed-width Cat52 text files from a chosen folder as E14 records saved to the database.
 * It then reconciles the CAIXA cupomfiscal table against the stored E14 rows for a date range. The
 * import button walks the folder in txtDiretorio, or its subfolders, turns each valid line
 * starting with "E14" into a Cat52RegE14, and saves one list per file through
 * Cat52RegE14.SetGravarRegistros. The organize button only reveals the period panel, whose
 * Processar button runs buttonX1_Click to correct coupon statuses in two passes. The status bar
 * label is the only progress channel, refreshed through Application.DoEvents while the form is
 * disabled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using EvveTia.Classes;
using EvveTia;
using EvveTia.Classes.AcessoDados;
using System.IO;
using EvveTia.Classes.Cat52;

namespace Soldaren
{
    public partial class frmImportarCat52 : DevComponents.DotNetBar.OfficeForm
    {
        public frmImportarCat52()
        {
            InitializeComponent();
        }
        #region Botoes
        /// <summary>
        /// Elapsed time is measured from before the folder check, so an invalid folder still ends
        /// with a time message and a reset cursor after the warning.
        /// </summary>
        private void btnImportarCat52_Click(object sender, EventArgs e)
        {
            try
            {
                string pLinhaCat = string.Empty;
                Cat52RegE14 pRegE14 = new Cat52RegE14();
                List< Cat52RegE14>  pLstRegE14 = new List< Cat52RegE14>();
                List<Cat52RegE15> pLstRegE15 = new List<Cat52RegE15>();
                DateTime tempo = DateTime.Now;
                if (!Directory.Exists(txtDiretorio.Text))
                {
                    MessageBox.Show("Diretório inválido!!!", "Atenção");
                    txtDiretorio.Focus();
                }
                else
                {
                    this.Cursor = Cursors.WaitCursor;
                    // The form stays disabled while DoEvents runs, so the user cannot start a
                    // second import or change the folder mid-run.
                    this.Enabled = false;
                    this.Refresh();
                    DirectoryInfo pDiretorio = new DirectoryInfo(txtDiretorio.Text);
                    List<DirectoryInfo> pLstSubDiretorio = new List<DirectoryInfo>();
                    // With no subfolders, the chosen folder itself is scanned; otherwise only its
                    // direct subfolders are scanned and files lying directly in the chosen folder
                    // are not read.
                    if (pDiretorio.GetDirectories().Count() == 0)
                    {
                        pLstSubDiretorio.Add(new DirectoryInfo(txtDiretorio.Text));
                    }
                    else
                    {
                        pLstSubDiretorio = pDiretorio.GetDirectories().ToList();
                    }

                    foreach (DirectoryInfo pSubDiretorio in pLstSubDiretorio)
                    {
                        Application.DoEvents();
                        // Every file in the folder is read as text, whatever its extension; lCont
                        // numbers files for the progress text.
                        List<FileInfo> pLsteachFile = pSubDiretorio.GetFiles().ToList();
                        long lCont = 0;
                        foreach (FileInfo each in pLsteachFile)
                        {
                            Application.DoEvents();
                            using (StreamReader s = new StreamReader(each.FullName))
                            {
                                long lCont2 = 0;
                                lCont++;
                                // A fresh list per file means each file's records are saved on
                                // their own and not saved again with the next file.
                                pLstRegE14 = new List<Cat52RegE14>();
                                while (!s.EndOfStream)
                                {
                                    Application.DoEvents();
                                    lCont2++;
                                    lblStatusBar.Text = "Montando dados Pasta " + pSubDiretorio.Name + " - Arquivos " + lCont.ToString() + " de " + pLsteachFile.Count()
                                        + " - Importando Arquivo " + each.Name + " - Registro " + lCont2.ToString();
                                    pLinhaCat = s.ReadLine();
                                    // Lines of three characters or fewer are skipped because the
                                    // record type is the first three characters; an E14 line
                                    // shorter than 137 characters makes Substring throw, which
                                    // ends the whole import in the catch.
                                    if (pLinhaCat.Length > 3)
                                    {
                                        #region E14
                                        if (pLinhaCat.Substring(0, 3) == "E14")
                                        {
                                            // Offsets 58–61, 62–63 and 64–65 are joined as
                                            // yyyy/MM/dd; E14 lines whose date fails IsDate are
                                            // dropped silently, and the date itself is not stored
                                            // on the record.
                                            if (EvveTia.Classes.Config.Function.IsDate(pLinhaCat.Substring(58, 4).Trim() + "/" + pLinhaCat.Substring(62, 2).Trim() + "/" + pLinhaCat.Substring(64, 2).Trim()))
                                            {
                                                pRegE14 = null;
                                                pRegE14 = new Cat52RegE14();
                                                // Every field is a fixed-width slice at a zero-based
                                                // offset and is trimmed of padding.
                                                pRegE14.NumFabricante = pLinhaCat.Substring(3, 20).Trim();
                                                pRegE14.Modelo = pLinhaCat.Substring(24, 20).Trim();
                                                pRegE14.NumeroUsuario = pLinhaCat.Substring(44, 2).Trim();
                                                pRegE14.CCF = pLinhaCat.Substring(46, 6).Trim();
                                                pRegE14.COO = pLinhaCat.Substring(52, 6).Trim();
                                                // Amounts carry an integer part plus two decimal
                                                // digits, rejoined with a comma before
                                                // Convert.ToDecimal, which parses with the current
                                                // culture. For example, "000000001234" and "56"
                                                // become "000000001234,56", read as 1234.56 where
                                                // the comma is the decimal separator.
                                                pRegE14.ValorBruto = Convert.ToDecimal(pLinhaCat.Substring(66, 12).Trim() + "," + pLinhaCat.Substring(78, 2).Trim());
                                                pRegE14.Desconto = Convert.ToDecimal(pLinhaCat.Substring(80, 11).Trim() + "," + pLinhaCat.Substring(91, 2).Trim());
                                                pRegE14.TipoDesconto = pLinhaCat.Substring(93, 1).Trim();
                                                pRegE14.Acrescimo = Convert.ToDecimal(pLinhaCat.Substring(94, 11).Trim() + "," + pLinhaCat.Substring(105, 2).Trim());
                                                pRegE14.TipoAcrescimo = pLinhaCat.Substring(107, 1).Trim();
                                                pRegE14.ValorLiquido = Convert.ToDecimal(pLinhaCat.Substring(108, 12).Trim() + "," + pLinhaCat.Substring(120, 2).Trim());
                                                pRegE14.Cancelado = pLinhaCat.Substring(122, 1).Trim();
                                                pRegE14.CanceladoAcrescimo = Convert.ToDecimal(pLinhaCat.Substring(123, 11).Trim() + "," + pLinhaCat.Substring(134, 2).Trim());
                                                pRegE14.OrdemDescontoAcrescimo = pLinhaCat.Substring(136, 1).Trim();
                                                pLstRegE14.Add(pRegE14);
                                            }
                                        }
                                        #endregion
                                    }
                                }
                                s.Close();
                                // Files with no valid E14 line cause no database call.
                                if (pLstRegE14.Count > 0)
                                {
                                    Application.DoEvents();
                                    lblStatusBar.Text = "Dados Pasta " + pSubDiretorio.Name + " - Arquivo " + each.Name + " - Gravando no Banco de Dados Registros E14...";
                                    int Cont = Extension.NumberPagesListT<Cat52RegE14>(pLstRegE14, 900);
                                    Cat52RegE14.SetGravarRegistros(pLstRegE14);
                                }
                            }
                        }
                    }
                }

                DateTime tempo2 = DateTime.Now;
                TimeSpan pTempo = tempo2.Subtract(tempo);
                lblStatusBar.Text = "Tempo Gasto Importação Arquivos Cat52 " + pTempo.TotalSeconds.ToString("0.0000") + " segundos";
                this.Cursor = Cursors.Default;
                this.Enabled = true;
                this.Refresh();
            }
            catch (Exception ex)
            {
                // Any failure lands here, such as a malformed line, an unreadable file or a
                // database error; files already saved stay saved and later files are not read.
                this.Cursor = Cursors.Default;
                this.Enabled = true;
                MessageBox.Show("Rotina btnImportarCat52_Click - Descrição Erro " + ex.Message, "Atenção");
            }

        }
        #endregion
        #region Propriedades
        private void txtDiretorio_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Indexes follow the button order set in the designer: 0 is the Delete button that
                // clears the path, and 1 opens the folder picker.
                if (e.Button.Index == 0)
                {
                    txtDiretorio.Text = string.Empty;
                }
                else if (e.Button.Index == 1)
                {
                    FolderBrowserDialog pFolderBrowserDialog = new FolderBrowserDialog();
                    if (pFolderBrowserDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        txtDiretorio.Text = pFolderBrowserDialog.SelectedPath;
                    }
                }
               
            }
            catch (Exception ex)
            {
                MessageBox.Show("Rotina txtDiretorio_Properties_ButtonClick - Descrição Erro " + ex.Message, "Atenção");
            }
        }
        #endregion

        private void frmImportarCat52_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Selects coupons dated from DtIni 00:00:00 to DrFim 23:59:59 and joins them to E14 by
        /// fabricator number and COO. A coupon is mismatched when its status mapped to 'S' for 'C'
        /// and to 'N' otherwise differs from the E14 cancelado flag.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            // Dates are written into the SQL text as dd/MM/yyyy, so the server must read that
            // format. This pass finds finalized ('F') coupons that E14 marks as cancelled.
            IDataReader dr = DAL.GetDataReader(CommandSql.Select("select NroEcf_cf +';'+ cast(nrocupom_cf as varchar) "+
  "from CAIXA..cupomfiscal "+
  "inner join CAIXA..Cat52RegE14 on NumeroFabricante = NroECF_cf and NroCupom_cf = COO "+
 "where datahora_cf between '" +  DtIni.Value.ToString("dd/MM/yyyy")+ " 00:00:00' and '" +  DrFim.Value.ToString("dd/MM/yyyy")+ " 23:59:59' " +
  "   and (case  when Status_Cf='C' THEN 'S' ELSE 'N' END) <> cancelado and Status_Cf ='F'"));
            while (dr.Read())
            {
                // Keys are "ECF;coupon" strings, quoted with inner quotes doubled and each
                // prefixed by a comma. The first comma is then removed, giving a list such as
                // 'X;1','X;2' for the IN clause.
                sb.Append(",'" + Convert.ToString(dr.GetValue(0)).Replace("'", "''") + "'");

            }
            if (sb.Length > 0)
            {
                sb = sb.Remove(0, 1);
                lblStatusBar.Text = "Organizando cupons cancelados ";Application.DoEvents();
                // This must run before the insert, which copies only rows now marked 'N' whose key
                // is in the list.
                DAL.ExecuteNonQuerySR(CommandSql.Select("update cupomfiscal set Status_Cf ='N' "+
  "from CAIXA..cupomfiscal "+
  "inner join CAIXA..Cat52RegE14 on NumeroFabricante = NroECF_cf and NroCupom_cf = COO "+
 "where datahora_cf between '" +  DtIni.Value.ToString("dd/MM/yyyy")+ " 00:00:00' and '" +  DrFim.Value.ToString("dd/MM/yyyy")+ " 23:59:59' " +
  "   and (case  when Status_Cf='C' THEN 'S' ELSE 'N' END) <> cancelado and Status_Cf ='F'"));

                // No target columns are named, so the select list must match cupomfiscal's column
                // order. The copies carry 'C' in the status position, leaving each such coupon
                // with rows in 'N' plus a copy in 'C'.
                DAL.ExecuteNonQuerySR(CommandSql.Select("insert into CAIXA..cupomfiscal select  NroECF_cf,NroCupom_cf,NroCcf_cf,Sequencia_Cf,NroOperador_Cf,NroVendedor_Cf,CodProduto_Cf,Quantidade_Cf,PrecoUnitario_Cf,Desconto_cf,PrecoTotal_Cf,DataHora_cf,Tributacao_Cf,Aliquota_Cf,Cliente_cf,'C',CodEmpresa_cf,TipoPreco_cf,PreVenda_cf,Gerente_cf "+
                    " from CAIXA..cupomfiscal "+
                    " where datahora_cf between '" +  DtIni.Value.ToString("dd/MM/yyyy")+ " 00:00:00' and '" +  DrFim.Value.ToString("dd/MM/yyyy")+ " 23:59:59' "+
                    " AND NroEcf_cf +';'+ cast(nrocupom_cf as varchar) IN(" + sb.ToString() + ") and Status_Cf ='N'"));

            }
            // Resets the builder so the second pass starts with an empty key list.
            sb.Remove(0, sb.Length);
            sb = new StringBuilder();
            // The second pass finds coupons still marked 'C' whose E14 row is not cancelled. Here
            // the key list only decides whether the updates run, because both updates repeat the
            // same join and filter.
            dr = DAL.GetDataReader(CommandSql.Select("select NroEcf_cf +';'+ cast(nrocupom_cf as varchar) " +
  "from CAIXA..cupomfiscal " +
  "inner join CAIXA..Cat52RegE14 on NumeroFabricante = NroECF_cf and NroCupom_cf = COO " +
 "where datahora_cf between '" + DtIni.Value.ToString("dd/MM/yyyy") + " 00:00:00' and '" + DrFim.Value.ToString("dd/MM/yyyy") + " 23:59:59' " +
  "   and (case  when Status_Cf='C' THEN 'S' ELSE 'N' END) <> cancelado and Status_Cf ='C'"));
            while (dr.Read())
            {
                sb.Append(",'" + Convert.ToString(dr.GetValue(0)).Replace("'", "''") + "'");

            }
            if (sb.Length > 0)
            {
                sb.Remove(0, 1);
                lblStatusBar.Text = "Ativando cupons cancelados ";Application.DoEvents();
                // Related pre-sale orders for this store are set to 'D', while those coupons still
                // hold 'C'. This is limited to the store in Geral.NumeroLoja.
                DAL.ExecuteNonQuerySR(CommandSql.Select("update DETNEW..prevenda set status ='D' where NumPrevenda IN( select PreVenda_cf from CAIXA..cupomfiscal " +
  "inner join CAIXA..Cat52RegE14 on NumeroFabricante = NroECF_cf and NroCupom_cf = COO " +
 "where datahora_cf between '" + DtIni.Value.ToString("dd/MM/yyyy") + " 00:00:00' and '" + DrFim.Value.ToString("dd/MM/yyyy") + " 23:59:59' " +
  "   and (case  when Status_Cf='C' THEN 'S' ELSE 'N' END) <> cancelado and Status_Cf ='C' )and CodEmpresa =" + EvveTia.Geral.NumeroLoja));

                // Must follow the prevenda update, whose subquery selects these coupons by
                // Status_Cf = 'C', the value this statement changes to 'F'.
                DAL.ExecuteNonQuerySR(CommandSql.Select("update cupomfiscal set Status_Cf ='F' " +
  "from CAIXA..cupomfiscal " +
  "inner join CAIXA..Cat52RegE14 on NumeroFabricante = NroECF_cf and NroCupom_cf = COO " +
 "where datahora_cf between '" + DtIni.Value.ToString("dd/MM/yyyy") + " 00:00:00' and '" + DrFim.Value.ToString("dd/MM/yyyy") + " 23:59:59' " +
  "   and (case  when Status_Cf='C' THEN 'S' ELSE 'N' END) <> cancelado and Status_Cf ='C'"));

            }
            // Shown whether or not either pass found any coupons.
            lblStatusBar.Text = "Cat Organizado ";
        }

        private void btnOrganizar_Click(object sender, EventArgs e)
        {
            // The period panel is hidden at design time, so this button only shows the panel;
            // processing starts from the panel's own button.
            expandablePanel2.Visible = true;
        }

    }
}
