/*
 * Lists the current store's delivery records for a date range and status filter, and shows the
 * items and payment lines of the selected record. It moves records through statuses from the
 * checked rows (ChkSel): despatch 1→2 with a deliverer, receive 2→3, deny →4, grouping, and
 * transfer between cash operators. Atualizar reloads dgEntregas, and moving the current cell
 * refreshes the two detail grids; every action refreshes the list when it ends. Cells are read by
 * index, so the column order of dgEntregas (0 Numero, 1 Operador, 2 NroCupom, 3 Data, 4 Cliente, 5
 * Entregador, 9 Nroecf, 10 ChkSel, 16 Total, 17 Troco) must be kept. dgFormaPagto also serves as
 * the data path for payment lookups inside loops, so after an action it shows the last row
 * processed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DalviZa.Db;
using DalviZa.Util;
using SelroVia._ClassesUtil;
using SelroVia._FormsUtil;
using DalviZa;
using EvveTia;
using SelroVia._FormsCaixa.ClassesAuxiliares;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Caixa;
using EvveTia.Classes.Config;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.App;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using System.Data.Common;
using System.Linq;
using Geral = EvveTia.Classes.Geral.Geral;
using Extension = EvveTia.Extension;
using ConfigPermissao = SelroVia._ClassesUtil.ConfigPermissao;

namespace SelroVia._FormsCaixa
{
    public partial class FrmEntregas : XtraForm
    {
        /// <summary>
        /// Operator the form works for; it is 0 when the parameterless constructor is used. When it
        /// is above 0, the list is limited to that operator unless PermiteGerarMovimentoEntrega is
        /// set, printouts go to FrmChamou, and receipt movements are booked to it.
        /// </summary>
        private Int32 CodOperador = 0;
        /// <summary>
        /// Holds the filter index: cmbStatus_SelectedIndexChanged copies SelectedIndex into it, and
        /// BtnDespachar_ItemClick sets it to 1.
        /// </summary>
        private Int32 StatusExtra = 0;
        /// <summary>
        /// Form that opened this one; the print paths look up a public method named ImprimirRel on
        /// it by reflection and pass the receipt text as the only argument.
        /// </summary>
        private object FrmChamou = null;
        /// <summary>
        /// Read from ConfiguracaoGeral.W_PERMGERMOVENTREGA in the Load handler. When it is true,
        /// despatch and receipt write cash movements and Atualizar drops the operator filter.
        /// </summary>
        private bool PermiteGerarMovimentoEntrega = false;

        #region Construtor
        /// <summary>
        /// Counter mode: CodOperador stays 0, so add and totals stay available and the transfer
        /// action is hidden, since a transfer needs an origin operator.
        /// </summary>
        public FrmEntregas()
        {
            InitializeComponent();
            BtnTransferir.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        }

        /// <summary>
        /// Operator mode: the operator is stored before InitializeComponent, so it is already set
        /// when any handler first runs. Adding deliveries and operator totals are disabled, and
        /// transfer is shown.
        /// </summary>
        public FrmEntregas(Int32 Operador, object FrmAtu)
        {
            CodOperador = Operador;
            InitializeComponent();
            BtnAddNovo.Enabled = false;
            BtnTotalOperador.Enabled = false;
            BtnTransferir.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            FrmChamou = FrmAtu;
        }
        #endregion

        #region Eventos
        /// <summary>
        /// Saves a manual delivery from the grpNovaEntr fields. It has status 1 (awaiting
        /// despatch), no coupon (0), empty ECF, operator 0 and today's date.
        /// </summary>
        private void GravaEntrega()
        {
            // The next number is the highest Numero_ent in the whole table plus one, whatever the
            // store; for example, max 41 gives 42, and an empty table gives 0 + 1 = 1 through
            // coalesce.
            Int64 NumEntrega = Convert.ToInt64(DAL.ExecuteScalar(CommandSql.Select("SELECT coalesce(MAX(Numero_ent),0)+1 from CAIXA..Entregas ")));
            // Single quotes in the typed contact, phone and address are doubled so the literal
            // stays well-formed. DATEFORMAT DMY makes the server read the dd/MM/yyyy string
            // correctly.
            string Sql = "SET DATEFORMAT DMY;INSERT INTO CAIXA..ENTREGAS(Numero_ent,CodEmpresa_ent,NroECF_ent,NumCupom_ent,CodOperador_ent,Data_ent,Status_ent,Contato_ent,Telefone_ent,Endereco_ent) "
                      + " VALUES(" + NumEntrega.ToString() + "," + Geral.NumeroLoja.ToString() + ",'',0,0,'" +  DateTime.Now.ToString("dd/MM/yyyy") + "',1,'" + txtContato.Text.Replace("'", "''") + "','" + txtTelefone.Text.Replace("'", "''") + "','" + txtEndereco.Text.Replace("'", "''") + "')";
            DAL.ExecuteNonQuery(CommandSql.Select(Sql));
        }

        /// <summary>
        /// Load handler: reads the movement setting, checks the "ENTREGAS"/"ENTRAR" permission, and
        /// prepares the grids.
        /// </summary>
        private void FrmTransferencia_Load(object sender, EventArgs e)
        {
            PermiteGerarMovimentoEntrega = ConfiguracaoGeral.W_PERMGERMOVENTREGA == "1";

            // Close is queued with BeginInvoke, so it runs after Load returns; the setup lines
            // below still execute in the meantime.
            if (!ConfigPermissao.Validar("ENTREGAS", "ENTRAR"))
                this.BeginInvoke((MethodInvoker)(() => Close()));

            // The grids keep only the columns defined on them; each column's DataPropertyName must
            // match a field name returned by its query.
            dgEntregas.AutoGenerateColumns = false;
            dgItens.AutoGenerateColumns = false;
            dgFormaPagto.AutoGenerateColumns = false;
            // Assigning the current time normally changes the value and raises
            // dtData_ValueChanged, which performs the first Atualizar.
            dtData.Value = DateTime.Now;
        }

        /// <summary>
        /// Reloads dgEntregas from CAIXA..ENTREGAS for the current store. It adds the customer's
        /// district (Pessoa), the pre-sale timestamp (Prevenda) and a computed Total. CodPessoa and
        /// prevenda_ent come from the finished coupon or, failing that, from the decrypted LogCaixa
        /// columns. Total adds the coupon payment values and the decrypted LogCaixaSoldaren values.
        /// The command timeout is 120.
        /// </summary>
        private void Atualizar()
        {
            // Operator clause appended as placeholder {2}, and only when CodOperador > 0. With the
            // movement setting on, it is empty and every operator's deliveries appear.
            string Operador = PermiteGerarMovimentoEntrega ? "" : " AND CodOperador_ent = " + CodOperador;
            // Clearing the source first makes the grid drop its old binding, so the columns rebind
            // to the new table.
            dgEntregas.DataSource = null;
            dgEntregas.DataSource = new DbHelper().GetDataTable(DbHelper.CriarComando(string.Format(@"SET DATEFORMAT DMY;
                                                                            SELECT *,
	                                                                               Pessoa.Bairro,
	                                                                               Prevenda.Data as DataHoraVenda, 
	                                                                               (SELECT COALESCE(SUM(Valor), 0) FROM(
		                                                                            SELECT Coalesce(Valor_Cfp, 0) as Valor FROM CAIXA..CUPOMFORMAPAGTO  
		                                                                            WHERE NroCupom_cfp = NumCupom_ent 
		                                                                            AND NroECF_cfp = NroECF_ent 
		                                                                            AND CodEmpresa_cfp = CodEmpresa_ent
		                                                                            UNION ALL 
		                                                                            SELECT Coalesce(cast(convert(varchar(20), DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER', Col2_Lcf)) as Numeric(18, 2)), 0) as Valor 
		                                                                            FROM CAIXA..LogCaixaSoldaren  
		                                                                            WHERE Numero_Lcf = NumCupom_ent 
		                                                                            AND SUBSTRING(NroTerminal_Lcf, 6, len(NroTerminal_Lcf)) = NroECF_ent
		                                                                            AND CodEmpresa_Lcf = CodEmpresa_ent
	                                                                            ) as result)  as Total 
                                                                            FROM(
	                                                                             SELECT distinct codempresa_ent, 
			                                                                            CodOperador_ent, 
			                                                                            Numero_Ent, 
			                                                                            NumCupom_ent, 
			                                                                            Entregador_ent, 
			                                                                            Status_ent, 
			                                                                            Contato_ent as Nome, 
			                                                                            NroEcf_ent, 
			                                                                            Endereco_ent, 
			                                                                            Data_ent, 
			                                                                            Telefone_ent, 
			                                                                            DataDesp_ent, 
			                                                                            DataRec_ent, 
			                                                                            Troco, 
			                                                                            (select top 1 cliente_cf from CAIXA..cupomfiscal 
			                                                                             where NroECF_cf = NroECF_ent 
			                                                                             AND NroCupom_cf = NumCupom_ent 
			                                                                             AND status_cf = 'F' 
			                                                                             AND CodEmpresa_cf = CodEmpresa_ent
			                                                                             UNION 
			                                                                             SELECT TOP 1 cast(convert(varchar(20), DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER', Col5_Lc)) AS int) from CAIXA..LogCaixa 
			                                                                             where NroECF_ent = SUBSTRING(NroTerminal_Lc, 6, len(NroTerminal_Lc)) 
			                                                                             and Numero_Lc = NumCupom_ent
			                                                                             AND CodEmpresa_Lc = CodEmpresa_ent
			                                                                            ) as CodPessoa, 
			                                                                            (select top 1 Prevenda_cf from CAIXA..cupomfiscal 
			                                                                             where NroECF_cf = NroECF_ent  
			                                                                             and NroCupom_cf = NumCupom_ent 
			                                                                             AND status_cf = 'F' 
			                                                                             AND CodEmpresa_cf = CodEmpresa_ent
			                                                                             UNION 
			                                                                             select top 1 cast(convert(varchar(20), DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER', Col7_Lc)) AS int) from CAIXA..LogCaixa 
			                                                                             where NroECF_ent = SUBSTRING(NroTerminal_Lc, 6, len(NroTerminal_Lc)) 
			                                                                             and Numero_Lc = NumCupom_ent
			                                                                             AND CodEmpresa_Lc = CodEmpresa_ent) as prevenda_ent 
	                                                                             FROM CAIXA..ENTREGAS
	                                                                             WHERE CodEmpresa_ent = {0}
                                                                            ) as Res 
                                                                            LEFT JOIN DETNEW..PEssoa on Pessoa.CodPessoa = Res.CodPessoa 
                                                                            LEFT JOIN DETNEW..Prevenda On Prevenda.CodEmpresa = codempresa_ent 
                                                                            and Prevenda.NumPrevenda = Prevenda_ent WHERE {1} {2} 
                                                                            AND Data_ent between  '{3:dd/MM/yyyy 00:00:00}' AND '{4:dd/MM/yyyy 23:59:59}'
                                                                            AND CodEmpresa_ent = {5}
                                                                            ", Geral.NumeroLoja, (cmbStatus.SelectedIndex <= 0 ? " Status_ent < 3" : " Status_ent =" + cmbStatus.SelectedIndex)
                                                                            , CodOperador > 0 ? Operador : " ", dtDataIni.Value, dtData.Value, Geral.NumeroLoja), 120, CommandType.Text));
        }

        /// <summary>
        /// Refreshes the detail area for the current row: items, payment forms, despatch and
        /// receipt times, address and district.
        /// </summary>
        private void AtualizarGrids()
        {
            // The detail grids are cleared before the null check, so an empty or reloaded list
            // never shows the details of a row that is gone.
            dgItens.DataSource = null;
            dgFormaPagto.DataSource = null;
            if (dgEntregas.CurrentRow == null) return;
            AtualizaGridItens();
            // Cell 2 is the coupon number and cell 9 the ECF number; together they identify the
            // sale whose payments are listed.
            AtualizarFormasPagtoEntrega(dgEntregas.CurrentRow.Cells[2].Value.ToString(), dgEntregas.CurrentRow.Cells[9].Value.ToString());
            AtualizarDatas();
            // Convert.ToString turns null or DBNull into an empty string, so rows without an
            // address leave the label blank.
            lblEndereco.Text = Convert.ToString(dgEntregas.CurrentRow.Cells["Endereco"].Value);
            lblBairro.Text = Convert.ToString(dgEntregas.CurrentRow.Cells["Bairro"].Value);
        }

        /// <summary>
        /// Fills dgItens with the sale's items: coupon lines from CAIXA..cupomfiscal, combined by
        /// UNION ALL with lines rebuilt from the encrypted CAIXA..LogCaixa columns. The log rows
        /// are matched on terminal 'DETFI' followed by the ECF number.
        /// </summary>
        private void AtualizaGridItens()
        {
            var helper = new DataBaseHelper();
            helper.LimparParametros();
            // Quotes in the ECF value are doubled because it is placed inside string literals in
            // both halves of the query.
            string nroEcf = Convert.ToString(dgEntregas.CurrentRow.Cells[9].Value).Replace("'", "''");
            // In the log half, the unit price is Col4_Lc divided by the quantity Col3_Lc, and the
            // discount is (Col8_Lc − Col4_Lc) divided by the quantity. For example, Col4 30.00,
            // Col3 3 and Col8 33.00 give a unit price of 10.00 and a discount of 1.00. The
            // @senhaSoldaren marker is replaced as text with Geral.GetSenha's result before the
            // command is sent.
            dgItens.DataSource = helper.GetDataTable(string.Format(@"select codproduto_cf,DescricaoProduto as descricao_prod,quantidade_cf,precoUnitario_cf,desconto_cf, PrecoTotal_cf from CAIXA..cupomfiscal left join DETNEW..Produto on CodProduto = codproduto_cf
                                    WHERE NroCupom_cf = {0} AND NroECF_cf ='{1}' and CodEmpresa_cf = {2}", dgEntregas.CurrentRow.Cells[2].Value, nroEcf, Geral.NumeroLoja) + @"
                                    UNION ALL " +
                                    string.Format(@" SELECT cast( convert(varchar(20),DECRYPTBYPASSPHRASE(@senhaSoldaren,Col2_Lc)) as varchar),DescricaoProduto,cast( convert(varchar(20),DECRYPTBYPASSPHRASE(@senhaSoldaren,Col3_Lc)) as int),cast(cast( convert(varchar(20),DECRYPTBYPASSPHRASE(@senhaSoldaren,Col4_Lc)) as numeric(18,2)) / cast( convert(varchar(20),DECRYPTBYPASSPHRASE(@senhaSoldaren,Col3_Lc)) as int) as numeric(18,2)), cast((cast( convert(varchar(20),DECRYPTBYPASSPHRASE(@senhaSoldaren,Col8_Lc)) as numeric(18,2)) - cast( convert(varchar(20),DECRYPTBYPASSPHRASE(@senhaSoldaren,Col4_Lc)) as numeric(18,2)))/cast( convert(varchar(20),DECRYPTBYPASSPHRASE(@senhaSoldaren,Col3_Lc)) as int) as numeric(18,2)),cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col4_Lc)) as Numeric(18,2)) FROM CAIXA..LogCaixa LEFT JOIN DETNEW..Produto On CodProduto = cast( convert(varchar(20),DECRYPTBYPASSPHRASE(@senhaSoldaren,Col2_Lc)) as int) WHERE Numero_Lc = {0} AND NroTerminal_Lc = 'DETFI{1}' AND CodEmpresa_Lc = {2}", dgEntregas.CurrentRow.Cells[2].Value, nroEcf, Geral.NumeroLoja).Replace("@senhaSoldaren", Geral.GetSenha("SENHA_PLACEHOLDER")));
        }

        /// <summary>
        /// Loads the payment lines of one sale into dgFormaPagto: stored coupon payments, UNION ALL
        /// the decrypted LogCaixaSoldaren rows. Any negative amount is labelled TROCO instead of
        /// the payment name. The ORDER BY applies to the combined result. Callers that need the
        /// values afterwards read them back from dgFormaPagto's rows.
        /// </summary>
        private void AtualizarFormasPagtoEntrega(string numCupom, string numECF)
        {
            numECF = numECF.Replace("'", "''");
            var helper = new DataBaseHelper();
            helper.LimparParametros();
            // The coupon number is placed into the SQL unquoted, so it must be numeric text. The
            // ECF number is quoted and was escaped just above.
            dgFormaPagto.DataSource = helper.GetDataTable(@"SELECT CASE WHEN Valor_cfp < 0 THEN 'TROCO' ELSE descricao_fp  END AS descricao_fp,Valor_cfp FROM CAIXA..cupomformapagto "
                                   + @" LEFT JOIN CAIXA..formapagto ON codigo_fp = codFPagto_cfp WHERE NroCupom_cfp = " + numCupom + " AND " +
                                  string.Format(@" NroECF_cfp ='{0}' AND cupomformapagto.CodEmpresa_cfp = {1}", numECF, Geral.NumeroLoja)
                                  + @" UNION ALL "
                                  + string.Format(@" SELECT CASE WHEN cast(convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col2_Lcf)) as numeric(18,2)) < 0 THEN 'TROCO' ELSE Descricao_fp END AS descricao_fp,cast(convert(varchar(20),DECRYPTBYPASSPHRASE(@senha,Col2_Lcf)) as numeric(18,2)) from CAIXA..LogCaixaSoldaren left join CAIXA..formapagto " +
                " on cast(convert(varchar(20), DECRYPTBYPASSPHRASE(@senha, Col1_Lcf)) as numeric(18, 0)) = codigo_fp WHERE Numero_Lcf = {0} AND NroTerminal_Lcf = 'DETFI{1}' AND CodEmpresa_Lcf = {2} ORDER BY descricao_fp", numCupom, numECF, Geral.NumeroLoja).Replace("@senha", Geral.GetSenha("SENHA_PLACEHOLDER")));
        }

        /// <summary>
        /// Shows the despatch and receipt timestamps of the current row; a DBNull value, meaning
        /// that stage has not happened yet, leaves the label empty.
        /// </summary>
        private void AtualizarDatas()
        {
            lblDataDesp.Text = dgEntregas.CurrentRow.Cells["DataDesp_ent"].Value.GetType() == typeof(DBNull) ? "" : Convert.ToDateTime(dgEntregas.CurrentRow.Cells["DataDesp_ent"].Value).ToString("dd/MM/yyyy HH:mm:ss");
            lblDataRec.Text = dgEntregas.CurrentRow.Cells["DataRec_ent"].Value.GetType() == typeof(DBNull) ? "" : Convert.ToDateTime(dgEntregas.CurrentRow.Cells["DataRec_ent"].Value).ToString("dd/MM/yyyy HH:mm:ss");
        }

        /// <summary>
        /// Turns a status code into its display text; any unknown code, including a negative one,
        /// gives an empty string.
        /// </summary>
        private string RetornaDescStatus(Int32 Status)
        {
            switch (Status)
            {
                case 0: return "AGUARDANDO ANALISE";
                case 1: return "AGUARDANDO ENVIO";
                case 2: return "EM TRANSITO";
                case 3: return "FINALIZADO";
                case 4: return "CANCELADO";
                default: return "";
            }
        }

        /// <summary>
        /// Hides the despatch panel without saving; the rows stay checked.
        /// </summary>
        private void btnCancela_Click(object sender, EventArgs e)
        {
            gbExtra.Visible = false;
        }

        /// <summary>
        /// Despatches every checked row. It sets status 2, the deliverer and the despatch time, and
        /// updates the linked order status when the pre-sale has one. With the movement setting on,
        /// it books the cash the deliverer carries. Then it reloads the list and closes the panel.
        /// </summary>
        private void btnConfirma_Click(object sender, EventArgs e)
        {
            // A deliverer is required. The text box is disabled, so only btnLoginEntr_Click fills
            // it.
            if (string.IsNullOrEmpty(txtEntregador.Text))
            {
                Mbox.Show("Selecione um entregador!", MboxTamanho.Pequena, MboxRedimensionar.Nao);
                return;
            }

            DataBaseHelper Helper = new DataBaseHelper();
            Helper.LimparParametros();
            for (int i = 0; i < dgEntregas.Rows.Count; i++)
            {
                // Cell 10 is the ChkSel checkbox; unchecked rows and rows never ticked, whose
                // value is null and converts to false, are skipped.
                if (Convert.ToBoolean(dgEntregas.Rows[i].Cells[10].Value))
                {
                    // The update is keyed on store plus delivery number from cell 0. It is sent
                    // with integrated replication.
                    Helper.ExecuteNonQuery("SET DATEFORMAT DMY;UPDATE CAIXA..Entregas Set Status_ent =2,Entregador_ent ='" + txtEntregador.Text.Replace("'", "''") + "',DataDesp_ent='" + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + "' where CodEmpresa_ent =" + Geral.NumeroLoja.ToString() + " AND Numero_ent =" + Convert.ToString(dgEntregas.Rows[i].Cells[0].Value), eTipoReplicacao.Integrada, null, true, CommandType.Text);

                    try
                    {
                        // The parameters belong to this query only and are cleared right after it,
                        // so the next ExecuteScalar is sent without them.
                        Helper.AddParametros("@NroECF", Convert.ToString(dgEntregas.Rows[i].Cells[9].Value));
                        Helper.AddParametros("@CodEmpresa", Geral.NumeroLoja);
                        var prevendaCup = Extension.ToInt32(Helper.ExecuteScalar($@"select prevenda_cf from caixa..cupomfiscal where nroCupom_cf = 
                        {Extension.ToInt32(dgEntregas.Rows[i].Cells[2].Value)} and NroECF_cf = @NroECF and CodEmpresa_cf = @CodEmpresa and datahora_cf > '01/01/2020'"));
                        Helper.LimparParametros();

                        // The linked order status is updated only when
                        // MobiPharma..PreVendaStatusEntrega holds a row for this pre-sale number;
                        // in that case status 4 and the deliverer are sent to
                        // Pedidos.AtualizarStatusEntrega.
                        int numPreVendaSistOS = Extension.ToInt32(Helper.ExecuteScalar($@"select count(*) from MobiPharma..PreVendaStatusEntrega where NumPreVendaSist = {prevendaCup}"));

                        if (numPreVendaSistOS > 0)
                        {
                            var pStatus = new Pedidos.Parametros();
                            pStatus.CodEmpresa = Geral.NumeroLoja;
                            pStatus.Status = 4;
                            pStatus.NumPrevendaSist = prevendaCup;
                            pStatus.Entregador = txtEntregador.Text;
                            pStatus.Tela = "frmEntregas";
                            Pedidos.AtualizarStatusEntrega(pStatus);
                        }

                    } catch (Exception) { throw; }


                    if (PermiteGerarMovimentoEntrega)
                    {
                        // Cash is booked only for deliveries whose Data_ent equals today's date
                        // with no time part, as GravaEntrega stores it.
                        if (Extension.ToDateTime(dgEntregas.Rows[i].Cells[3].Value) == DateTime.Now.Date)
                        {
                            Double ValorReceb = 0;
                            // Reloading dgFormaPagto for this row is what makes the loop below see
                            // this sale's payments.
                            AtualizarFormasPagtoEntrega(dgEntregas.Rows[i].Cells[2].Value.ToString(), dgEntregas.Rows[i].Cells[9].Value.ToString());
                            if (dgFormaPagto.Rows.Count > 0)
                            {
                                foreach (DataGridViewRow Row in dgFormaPagto.Rows)
                                {
                                    // Only cash (DINHEIRO) and change (TROCO, negative) lines
                                    // count, and then the row's Troco column is added. For
                                    // example, DINHEIRO 50.00, TROCO −7.00 and Troco 7.00 give
                                    // 50.00.
                                    if (Convert.ToString(Row.Cells[0].Value).Contains("DINHEIRO") || Convert.ToString(Row.Cells[0].Value).Contains("TROCO"))
                                    {
                                        ValorReceb += Extension.ToDouble(Row.Cells[1].Value);
                                    }
                                }
                                if (dgEntregas.Rows[i].Cells[17].Value != null) { ValorReceb += Extension.ToDouble(dgEntregas.Rows[i].Cells[17].Value); };
                            }

                            // No movement is written when the result is zero or negative, for
                            // example for a sale paid fully by card.
                            if (ValorReceb > 0)
                            {
                                Movimentacao Mov;
                                // Movement code 100 is booked to the delivery's operator from cell
                                // 1. Its description ends with the coupon number, the same value
                                // BtnReceber_ItemClick passes to BuscarMovDespEntrega when it
                                // looks this movement up.
                                Mov = new Movimentacao {Codigo = 100, Data = DateTime.Now, Operador = Extension.ToInt32(dgEntregas.Rows[i].Cells[1].Value), Descricao = "Desp pelo op: " + dgEntregas.Rows[i].Cells[1].Value + " pelo entregador: " + txtEntregador.Text + "; " + dgEntregas.Rows[i].Cells[2].Value,
                                    Valor = ValorReceb, Completa = 1, Guid = Guid.NewGuid().ToString() , CentroCusto=0};
                                Movimentacao.Gravar(ref Mov);
                            }
                        }
                    }
                }
            }
            Atualizar();
            txtEntregador.Text = "";
            gbExtra.Visible = false;
        }

        /// <summary>
        /// Builds and prints a delivery receipt for one grid row. It takes the customer name,
        /// address, district and phone from cells 4, 11, 15 and 14, the deliverer from cell 5 and
        /// the total from cell 16. The payment lines come from ConsultaFormasPagto. Text between
        /// &lt;n&gt; and &lt;ce&gt; tags is passed as is to the printing side.
        /// </summary>
        private void MontaCupomEntregar(DataGridViewRow row, string numCupom, string numECF)
        {
            var Helper = new DataBaseHelper();
            Helper.LimparParametros();

            StringBuilder cupom = new StringBuilder();
            List<FormaPagtoEntrega> formasPagto = ConsultaFormasPagto(numCupom, numECF);

            cupom.AppendLine("<n><ce> COMPROVANTE DE ENTREGA </ce></n>");
            cupom.AppendLine();
            cupom.AppendLine("<n><ce>DADOS DO CLIENTE</ce></n>");
            cupom.AppendLine();
            cupom.AppendLine(string.Format("Nome: <n>{0}</n>", row.Cells[4].Value));
            cupom.AppendLine("End: <n>" + row.Cells[11].Value.ToString().ToUpper() + "</n>");
            cupom.AppendLine(string.Format("Bairro: <n>{0}</n>", row.Cells[15].Value));
            cupom.AppendLine(string.Format("Fone: <n>{0}</n>", row.Cells[14].Value));

            cupom.AppendLine();
            cupom.AppendLine(string.Format("Entregador.:<n>{0}</n>", row.Cells[5].Value));
            cupom.AppendLine();
            cupom.AppendLine("<n><ce>DADOS DE PAGAMENTO E ADICIONAIS</ce></n>");

            // Change lines are left out of the payment list and printed once, in the TROCO line
            // below.
            foreach (var formaPagto in formasPagto)
            {
                if (!formaPagto.Descricao.Equals("TROCO")) cupom.AppendLine(string.Format("FORM. PAG. {0}", formaPagto));
            }

            // The change is printed with the C2 format, so the currency symbol and separators
            // follow the current culture; no TROCO line is printed when the sale gave no change.
            if (formasPagto.Find(x => x.Descricao.Equals("TROCO")) != null) cupom.AppendLine(string.Format("TROCO.: {0:C2}", formasPagto.Find(x => x.Descricao.Equals("TROCO")).Valor));
            cupom.AppendLine(string.Format("<n>TOTAL VENDA.: {0:C2}</n>", row.Cells[16].Value));

            cupom.AppendLine();
            cupom.AppendLine();
            // When W_ENTREGA_ASSINADA is "0", the customer signs under a statement that the change
            // is correct. Otherwise only a customer signature line is printed. Both forms end with
            // the deliverer's signature.
            bool entregaAssinatura = ConfiguracaoGeral.W_ENTREGA_ASSINADA == "0";

            if (entregaAssinatura)
            {
                cupom.AppendLine("<n><ce>Declaro que o troco está correto e abro</ce></n>");
                cupom.AppendLine("<n><ce>mão de qualquer reclamação futura.</ce></n>");
                cupom.AppendLine();
                cupom.AppendLine("<n><ce>-----------------------------------------</ce></n>".ToUpper());
                cupom.AppendLine(string.Format("<ce>{0}</ce>", row.Cells[4].Value));
                cupom.AppendLine(Environment.NewLine);
            }
            else
            {
                cupom.AppendLine("<ce><n>-----------------------------------------</ce><n>");
                cupom.AppendLine(string.Format("<ce>{0}</ce>", row.Cells[4].Value));
                cupom.AppendLine();
                cupom.AppendLine();
            }

            cupom.AppendLine("<ce><n>-----------------------------------------</ce><n>");
            cupom.AppendLine(string.Format("<ce>{0}</ce>", row.Cells[5].Value));
            cupom.AppendLine();
            cupom.AppendLine();

            // In operator mode the text goes to the calling form's ImprimirRel; the
            // null-conditional call skips printing if that method is not found. In counter mode
            // the text is queued in CAIXA..Impressoes with status 0.
            if (CodOperador > 0 && FrmChamou != null)
                FrmChamou.GetType().GetMethod("ImprimirRel")?.Invoke(FrmChamou, new object[] { cupom.ToString() });
            else Helper.ExecuteNonQuery("INSERT INTO CAIXA..Impressoes(Relatorio,Status,Data) VALUES('" +
                    cupom.ToString().Replace("'", "''") + "',0,'" + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + "')", eTipoReplicacao.Mobile, null, true, CommandType.Text);
        }
        #endregion

        /// <summary>
        /// Fills the visible Status column (cell 6) from the hidden status code (cell 7) each time
        /// a cell is formatted, because cell 6 has no data field.
        /// </summary>
        private void dgEntregas_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The header row has index −1 and no cells to fill.
            if (e.RowIndex < 0) return;
            dgEntregas.Rows[e.RowIndex].Cells[6].Value = RetornaDescStatus(Convert.ToInt32(dgEntregas.Rows[e.RowIndex].Cells[7].Value));
        }

        /// <summary>
        /// Also fires when Atualizar rebinds the grid, so the detail area follows every reload.
        /// </summary>
        private void dgEntregas_CurrentCellChanged(object sender, EventArgs e)
        {
            AtualizarGrids();
        }

        private void cmbStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the filter reloads the list right away, which clears all checkboxes and the
            // selected total basis.
            StatusExtra = cmbStatus.SelectedIndex;
            Atualizar();
        }

        /// <summary>
        /// Checked rows are painted dark orange with blue text, and all other rows are reset to
        /// defaults, because row styles stay with the row between paints.
        /// </summary>
        private void dgEntregas_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (Convert.ToBoolean(dgEntregas.Rows[e.RowIndex].Cells["ChkSel"].Value))
            {
                dgEntregas.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.DarkOrange;
                dgEntregas.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.Blue;
            }
            else
            {
                dgEntregas.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Empty;
                dgEntregas.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Both date pickers share this handler, so changing either end of the range reloads the
        /// list.
        /// </summary>
        private void dtData_ValueChanged(object sender, EventArgs e)
        {
            Atualizar();
        }

        /// <summary>
        /// Asks for a login as "Entregador". Only a user of type "E" is accepted. On success the
        /// login becomes the deliverer and the despatch is confirmed at once, without another
        /// click.
        /// </summary>
        private void btnLoginEntr_Click(object sender, EventArgs e)
        {
            SelroVia._FormsUtil.FrmLogin Frm = new SelroVia._FormsUtil.FrmLogin();
            Frm.Funcao = "Entregador";
            Frm.ShowDialog();
            if (Frm.Valido)
            {
                if (Frm.Tipo != "E" )
                {
                    Mbox.Show("USUÁRIO SEM PERMISSÃO", MboxTamanho.Pequena, MboxRedimensionar.Nao);
                }
                else
                {
                    txtEntregador.Text = Frm.Login;
                    btnConfirma_Click(btnConfirma, null);
                }
            }
        }

        /// <summary>
        /// Saves the manual delivery and hides the panel. The input fields are kept and the list is
        /// not reloaded, so the new row appears after the next Atualizar.
        /// </summary>
        private void buttonX4_Click(object sender, EventArgs e)
        {
            GravaEntrega();
            grpNovaEntr.Visible = false;
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
            grpNovaEntr.Visible = false;
        }

        private void btnCancTotOp_Click(object sender, EventArgs e)
        {
            pnTotOp.Visible = false;
        }

        /// <summary>
        /// Builds the totals report for one operator over the picked date range and shows it in
        /// pnImprmir for review before printing.
        /// </summary>
        private void btnConfTotOp_Click(object sender, EventArgs e)
        {
            Int32 CodOperadorTot;
            if (String.IsNullOrEmpty(txtTotOperador.Text) || !Int32.TryParse(txtTotOperador.Text, out CodOperadorTot))
            {
                Mbox.Show("Código de operador inválido", MboxTamanho.Pequena, MboxRedimensionar.Nao);
                pnTotOp.Visible = false;
                return;
            }

            // Prefixing "0" makes an empty or null count convert to 0, while "012" still converts
            // to 12. The count is not limited to the current store.
            int existeEntregasChecked = Convert.ToInt32("0" + DAL.ExecuteScalar(CommandSql.Select("SET DATEFORMAT DMY;SELECT COUNT(*) from CAIXA..Entregas where Data_ent between '" + dtDataIni.Value.ToString("dd/MM/yyyy 00:00:00") + "' and '" + dtData.Value.ToString("dd/MM/yyyy 23:59:59") + "' And CodOperador_ent =" + CodOperadorTot.ToString())));

            if (existeEntregasChecked <= 0)
            {
                Mbox.Show("Operador não tem entregas para esse periodo", MboxTamanho.Pequena, MboxRedimensionar.Nao);
                pnTotOp.Visible = false;
                return;
            }
            else
            {
                // One row per date, operator, payment code, deliverer and description. Code −1 is
                // labelled TROCO and its sign is flipped, so change stored as a negative amount
                // adds as a positive one. Qtd counts distinct coupons in each group. Ordering by
                // deliverer keeps each deliverer's lines together for the header logic below.
                IDataReader reader = DAL.GetDataReader(CommandSql.Select("SET DATEFORMAT DMY;select Data_ent,CodOperador_ent,CodFPagto_cfp,case when CodFPagto_cfp =-1 THEN 'TROCO' ELSE Descricao_fp END,Entregador_ent,COALESCE(SUM(Valor_cfp * (case when CodFPagto_cfp =-1 THEN -1 ELSE 1 END)),0)AS Total,count(distinct nrocupom_cfp) as Qtd from CAIXA..entregas left join CAIXA..CupomFormaPagto on NroEcf_cfp = NroEcf_ent and NumCupom_ent = NroCupom_cfp left join CAIXA..FormaPagto on CodFPagto_cfp = Codigo_fp where Data_Ent between '" + dtDataIni.Value.ToString("dd/MM/yyyy 00:00:00") + "' and '" + dtData.Value.ToString("dd/MM/yyyy 23:59:59") + "' And CodOperador_ent =" + CodOperadorTot.ToString() + " group by Data_ent,CodOperador_ent,CodFPagto_cfp,Entregador_ent,descricao_fp ORDER BY Entregador_ent,CodFPagto_cfp"));

                double TotalGeral = 0;
                double Troco = 0;
                string EntregadorTmp = "";
                StringBuilder Cupom = new StringBuilder();

                Cupom.AppendLine("<n><ce> TOTAIS ENTREGA </ce></n>");
                Cupom.AppendLine("Periodo:" + dtDataIni.Value.ToString("dd/MM/yyyy") + " a " + dtData.Value.ToString("dd/MM/yyyy"));
                Cupom.AppendLine("Operador:" + txtTotOperador.Text);
                Cupom.AppendLine();
                Cupom.AppendLine("-------------TOTAIS-----------------");
                Cupom.AppendLine("-FORMA--------------QTD------------VALOR-");

                while (reader.Read())
                {
                    // A deliverer header is written only when the value differs from the previous
                    // row; this relies on the ORDER BY above.
                    if (EntregadorTmp != Convert.ToString(reader.GetValue(4)))
                    {
                        EntregadorTmp = Convert.ToString(reader.GetValue(4));
                        Cupom.AppendLine(Convert.ToString("Entregador.:" + reader.GetValue(4)).PadRight(35));
                    }
                    // Fixed-width columns: name padded to 25, quantity right-aligned in 5, value
                    // right-aligned in 15.
                    Cupom.AppendLine(Convert.ToString(reader.GetValue(3)).PadRight(25) + Convert.ToString(reader.GetValue(6)).PadLeft(5) + Convert.ToString(reader.GetValue(5)).PadLeft(15));
                    TotalGeral += Convert.ToDouble(reader.GetValue(5));
                    if (Convert.ToString(reader.GetValue(3)) == "TROCO")
                    {
                        Troco += Convert.ToDouble(reader.GetValue(5));
                    }
                }

                Cupom.AppendLine();
                // Sales exclude the change. For example, DINHEIRO 100, CARTAO 50 and TROCO 8 give
                // a general total of 158 and sales of 150.
                Cupom.AppendLine("<n>Tot. Venda : " + (TotalGeral - Troco).ToString("F") + "</n>");
                Cupom.AppendLine("<n>Tot. Geral : " + TotalGeral.ToString("F") + "</n>");

                txtImpressao.Text = Cupom.ToString();
                pnImprmir.Visible = true;
                pnTotOp.Visible = false;
            }
        }

        private void btnFecharImp_Click(object sender, EventArgs e)
        {
            pnImprmir.Visible = false;
        }

        /// <summary>
        /// Prints whatever is in txtImpressao, including any edits the user made. It uses the same
        /// routing as the other receipts: the caller's ImprimirRel in operator mode, otherwise
        /// CAIXA..Impressoes.
        /// </summary>
        private void btnImprmirCA_Click(object sender, EventArgs e)
        {
            var Helper = new DataBaseHelper();
            Helper.LimparParametros();
            if (CodOperador > 0 && FrmChamou != null)
                FrmChamou.GetType().GetMethod("ImprimirRel").Invoke(FrmChamou, new object[] { txtImpressao.Text });
            else
                Helper.ExecuteNonQuery("INSERT INTO CAIXA..Impressoes(Relatorio,Status,Data) VALUES('" + txtImpressao.Text.Replace("'", "''") + "',0,'" + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + "')", eTipoReplicacao.Mobile, null, true, CommandType.Text);

            pnImprmir.Visible = false;
        }

        /// <summary>
        /// Adds up the Total column (cell 16) of the checked rows and shows it with two decimals;
        /// with nothing checked it shows 0.00.
        /// </summary>
        private void AtualizarTotais()
        {
            double Total = 0;
            for (int i = 0; i < dgEntregas.Rows.Count; i++)
            { 
                if(dgEntregas.Rows[i].Cells[10].Value != null)
                    if(Convert.ToBoolean(dgEntregas.Rows[i].Cells[10].Value) == true)
                        Total += Convert.ToDouble(dgEntregas.Rows[i].Cells[16].Value);
            }
            lblTotSel.Text = Total.ToString("F");
        }

        /// <summary>
        /// Asks for a login as "OperadorCAIXA" and accepts type "O" or "G". The login text becomes
        /// the destination operator, which btnConfTransf_Click later converts to an integer.
        /// </summary>
        private void btnPesqOpDest_Click(object sender, EventArgs e)
        {
            SelroVia._FormsUtil.FrmLogin Frm = new SelroVia._FormsUtil.FrmLogin();
            Frm.Funcao = "OperadorCAIXA";
            Frm.ShowDialog();
            if (Frm.Valido)
            {
                if (Frm.Tipo.IN("O", "G") )
                {
                    txtOpDestino.Text = Frm.Login;
                }
                else
                { 
                    Mbox.Show("Usuário sem permissão", MboxTamanho.Pequena, MboxRedimensionar.Nao);
                }
            }
        }

        /// <summary>
        /// Cancels a pending transfer: clears the list of delivery numbers kept in pnTransf.Tag and
        /// resets the amount and destination.
        /// </summary>
        private void btnCancTransf_Click(object sender, EventArgs e)
        {
            pnTransf.Tag = null;
            pnTransf.Visible = false;
            txtValorTrans.Text = "0";
            txtOpDestino.Text = "";
        }

        /// <summary>
        /// Prints two copies of a transfer receipt on one strip: a credit copy for the origin
        /// operator and a debit copy for the destination operator. Each copy carries the approving
        /// user's login under the signature line.
        /// </summary>
        private void MontaComprovanteTransf(string UsrAprovou)
        {
            var Helper = new DataBaseHelper();
            Helper.LimparParametros();

            StringBuilder cupom = new StringBuilder();

            cupom.AppendLine("<n><ce> COMPROVANTE DE TRANSFERENCIA </ce></n>");
            cupom.AppendLine("<ce> Via Op. Origem </ce>");
            cupom.AppendLine();
            cupom.AppendLine("Op. Origem:" + txtOpOrigem.Text);
            cupom.AppendLine("Op. Destino:" + txtOpDestino.Text);
            cupom.AppendLine();
            cupom.AppendLine("Data:" + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"));
            cupom.AppendLine("<n>Valor Credito (Troco):" + txtValorTrans.Text + " </n>");
            cupom.AppendLine();
            cupom.AppendLine("   __________________________________________  ");
            cupom.AppendLine("<n><ce> " + UsrAprovou + " </ce></n>");
            cupom.AppendLine();
            
            cupom.AppendLine("<n><ce> COMPROVANTE DE TRANSFERENCIA </ce></n>");
            cupom.AppendLine("<ce> Via Op. Destino </ce>");
            cupom.AppendLine();
            cupom.AppendLine("Op. Origem:" + txtOpOrigem.Text);
            cupom.AppendLine("Op. Destino:" + txtOpDestino.Text);
            cupom.AppendLine();
            cupom.AppendLine("Data:" + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"));
            cupom.AppendLine("<n>Valor Debito (Troco):" + txtValorTrans.Text + " </n>");
            cupom.AppendLine();
            cupom.AppendLine("   __________________________________________  ");
            cupom.AppendLine("<n><ce> " + UsrAprovou + " </ce></n>");
            cupom.AppendLine();

            if (CodOperador > 0 && FrmChamou != null)
                FrmChamou.GetType().GetMethod("ImprimirRel").Invoke(FrmChamou, new object[] { cupom.ToString() });
            else Helper.ExecuteNonQuery("INSERT INTO CAIXA..Impressoes(Relatorio,Status,Data) VALUES('" +
                    cupom.ToString().Replace("'", "''") + "',0,'" + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + "')", eTipoReplicacao.Mobile, null, true, CommandType.Text);

        }

        /// <summary>
        /// Carries out the transfer set up by BtnTransferir_ItemClick. pnTransf.Tag holds the
        /// comma-separated delivery numbers, and txtValorTrans holds the change to move between the
        /// two operators' cash.
        /// </summary>
        private void btnConfTransf_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(txtOpDestino.Text))
            {
                Mbox.Show("Informe o operador de destino.", MboxTamanho.Pequena, MboxRedimensionar.Nao);
                return;
            }

            Usuario User;
            // Needs the "CAIXA"/"TRANSFERIRENTREGA" permission, and the approving user is returned
            // through User. Without it nothing is written, but the panel is still reset and the
            // list reloaded below.
            if (SelroVia._ClassesUtil.ConfigPermissao.Validar("CAIXA", "TRANSFERIRENTREGA", out User))
            {
                string CodEntregas = Convert.ToString(pnTransf.Tag);
                Double ValorDinheiro = Convert.ToDouble(txtValorTrans.Text);
                Int32 OpDestino = Convert.ToInt32(txtOpDestino.Text);
                Int32 OpOrigem = Convert.ToInt32(txtOpOrigem.Text);

                // Cash moves only when there is change to move. The origin operator gets a code 9
                // movement and the destination operator a code 6 movement, both for the same
                // amount.
                if (ValorDinheiro > 0)
                {
                    Movimentacao Mov;
                    Mov = new Movimentacao { Codigo = 9, Data = DateTime.Now, Operador = Convert.ToInt32(txtOpOrigem.Text), Descricao = "Transferência de troco de entrega para o Op. " + txtOpDestino.Text,
                                       Valor = ValorDinheiro, Completa = 1, Guid = Guid.NewGuid().ToString() , CentroCusto=0};
                    Movimentacao.Gravar(ref Mov);

                    Mov = new Movimentacao { Codigo = 6, Data = DateTime.Now, Operador = Convert.ToInt32(txtOpDestino.Text), Descricao = "Transferência de troco de entrega do Op. " + txtOpOrigem.Text,
                                             Valor = ValorDinheiro, Completa = 1, Guid = Guid.NewGuid().ToString() , CentroCusto=0};
                    Movimentacao.Gravar(ref Mov);
                    MontaComprovanteTransf(User.Login);
                }

                // Moves the matching coupons to the destination operator; coupons are matched
                // through the "ecf;coupon" text key of the selected deliveries.
                new DbHelper().ExecuteNonQuery(DbHelper.CriarComando(string.Format(@"Update caixa..cupomfiscal Set NroOperador_cf ={0}
                                                            WHERE nroecf_cf +';' + cast(nrocupom_cf as varchar) in(select nroecf_ent +';' + cast(numcupom_ent as varchar) 
                                                            FROM Caixa..Entregas WHERE codempresa_ent = {1} AND numero_ent IN({2}) AND CodOperador_ent = {3})
                                                            AND codempresa_cf = {4} AND NroOperador_cf = {5}", OpDestino, Geral.NumeroLoja, CodEntregas,
                                                            OpOrigem, Geral.NumeroLoja, OpOrigem), 120), eTipoReplicacao.Mobile, null, true);

                // The log records get the same treatment; their ECF number is the terminal name
                // from its 6th character on. Both updates select deliveries still on the origin
                // operator, so they must run before the Entregas update below, which changes that
                // operator.
                new DbHelper().ExecuteNonQuery(DbHelper.CriarComando(string.Format(@"UPDATE Caixa..LogCaixa SET NroOperador_Lc ={0}
WHERE SUBSTRING(NroTerminal_Lc, 6, len(NroTerminal_Lc)) +';' + CAST(Numero_Lc AS VARCHAR) IN(SELECT cast(nroecf_ent AS varchar) + ';' + CAST(NumCupom_ent AS VARCHAR) FROM Caixa..entregas 
WHERE codempresa_ent = {1} AND CodOperador_ent = {2} AND CAST(numero_ent AS varchar) IN({3}))
AND codempresa_Lc = {4} AND NroOperador_Lc = {5}", 
OpDestino, Geral.NumeroLoja, OpOrigem, 
CodEntregas, Geral.NumeroLoja, OpOrigem), 120, CommandType.Text), eTipoReplicacao.Mobile, null, true);

                // Each statement only touches rows still assigned to the origin operator, so
                // running the same transfer twice changes nothing the second time.
                new DbHelper().ExecuteNonQuery(DbHelper.CriarComando(string.Format(@"UPDATE CAIXA..entregas SET CodOperador_ent ={0}
                                                                                      WHERE codempresa_ent = {1} AND numero_ent IN({2}) AND CodOperador_ent = {3}", OpDestino, Geral.NumeroLoja, CodEntregas,OpOrigem), 120, CommandType.Text), eTipoReplicacao.Mobile, null, true);

                // The log entry lists the delivery numbers separated by ";" and writes the amount
                // with a "." decimal separator.
                LogSistema.GravaLog("TRANSFERIRENTREGA", User.Login, "FrmEntregas", "Transferencia das entregas " + CodEntregas.Replace(",", ";") + " do Operador " + txtOpOrigem.Text + " para o Operador " + txtOpDestino.Text + ". Valor do Troco.:" + ValorDinheiro.ToString("F").Replace(",", "."));
            }

            pnTransf.Tag = null;
             pnTransf.Visible = false;
            txtValorTrans.Text = "0";
            txtOpDestino.Text = "";
            Atualizar();
        }

        private void BtnAddNovo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the manual entry panel; buttonX4 saves and buttonX3 cancels.
            grpNovaEntr.Visible = true;
        }

        private void BtnRecarregarInfo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Atualizar();
        }

        private void BtnTotalOperador_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the operator prompt; btnConfTorOp handles the rest.
            txtTotOperador.Focus();
            pnTotOp.Visible = true;
        }

        /// <summary>
        /// Prints a delivery receipt for each checked row.
        /// </summary>
        private void BtnImprimir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Commits any checkbox edit still in progress and lets pending messages run, so the
            // loop below reads the latest checked state.
            dgEntregas.RefreshEdit();
            dgEntregas.Refresh();
            System.Windows.Forms.Application.DoEvents();

            for (int Linha = 0; Linha < dgEntregas.Rows.Count; Linha++)
            {
                // Rows never ticked hold null in cell 10 and are skipped before parsing.
                if (dgEntregas.Rows[Linha].Cells[10].Value == null)
                    continue;

                if (Boolean.Parse(dgEntregas.Rows[Linha].Cells[10].Value.ToString()))
                    MontaCupomEntregar(dgEntregas.Rows[Linha], dgEntregas.Rows[Linha].Cells[2].Value.ToString(), dgEntregas.Rows[Linha].Cells[9].Value.ToString());

            }

        }

        /// <summary>
        /// Returns the payment lines of one sale as FormaPagtoEntrega objects. It loads them into
        /// dgFormaPagto and reads each row back. AllowUserToAddRows is false, so RowCount holds
        /// data rows only.
        /// </summary>
        private List<FormaPagtoEntrega> ConsultaFormasPagto(string numCupom, string numECF)
        {
            AtualizarFormasPagtoEntrega(numCupom, numECF);
            List<FormaPagtoEntrega> list = new List<FormaPagtoEntrega>();
            for (int i = 0; i < dgFormaPagto.RowCount; i++)
            {
                list.Add(new FormaPagtoEntrega(dgFormaPagto.Rows[i].Cells[0].Value.ToString(), Convert.ToDecimal(dgFormaPagto.Rows[i].Cells[1].Value)));
            }
            return list;
        }

        /// <summary>
        /// Opens the despatch panel only when the filter is AGUARDANDO ENVIO (index 1), so only
        /// rows with status 1 are listed and checked.
        /// </summary>
        private void BtnDespachar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (cmbStatus.SelectedIndex == 1)
            {
                StatusExtra = 1;
                txtEntregador.Text = "";
                gbExtra.Visible = true;
            }
            else
            {
                Mbox.Show("Selecione apenas um status.", MboxTamanho.Pequena, MboxRedimensionar.Nao);
                return;
            }
        }

        /// <summary>
        /// Marks checked rows as received (status 3, receipt time) while the filter shows EM
        /// TRANSITO. With the movement setting on, it first makes the despatch movement match the
        /// cash actually due, then books the receipt.
        /// </summary>
        private void BtnReceber_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (cmbStatus.SelectedIndex == 2)
            {
                // With movements on, the user must confirm that the payment forms are correct,
                // because the amounts below are computed from them.
                if (PermiteGerarMovimentoEntrega)
                    if (Mbox.Show("É NECESSÁRIO QUE AS FORMAS DE PAGAMENTO ESTEJAM CERTAS PARA FAZER O RECEBIMENTO! DESEJA CONFIRMA ?", MboxBtn.YesNo,MboxTamanho.Pequena, MboxRedimensionar.Nao) == DialogResult.No) return;
                DbHelper Helper = new DbHelper();
                for (int i = 0; i < dgEntregas.Rows.Count; i++)
                {
                    if (!Convert.ToBoolean(dgEntregas.Rows[i].Cells[10].Value))
                        continue;

                    Helper.ExecuteNonQuery(DbHelper.CriarComando("SET DATEFORMAT DMY;UPDATE CAIXA..Entregas Set Status_ent =3,DataRec_ent='" + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + "' where CodEmpresa_ent =" + Geral.NumeroLoja.ToString() + " AND Numero_ent =" + Convert.ToString(dgEntregas.Rows[i].Cells[0].Value), 120, CommandType.Text), eTipoReplicacao.Integrada, null, true);

                    // Without the movement setting, only the status update is done for the row.
                    if (!PermiteGerarMovimentoEntrega) continue;

                        Double ValorReceb = 0;
                        AtualizarFormasPagtoEntrega(dgEntregas.Rows[i].Cells[2].Value.ToString(), dgEntregas.Rows[i].Cells[9].Value.ToString());
                        if (dgFormaPagto.Rows.Count > 0)
                        {
                            // Same amount rule as despatch: cash plus the negative change lines,
                            // plus the Troco column. For example, 80.00 − 20.00 + 20.00 = 80.00.
                            ValorReceb += dgFormaPagto.Rows.Cast<DataGridViewRow>()
                                .Where(formaPagto => formaPagto.Cells[0].Value.ToString().Contains("DINHEIRO") || formaPagto.Cells[0].Value.ToString().Contains("TROCO"))
                                .Sum(formaPagto => formaPagto.Cells[1].Value.ToDouble());
                            if (dgEntregas.Rows[i].Cells[17].Value != null) { ValorReceb += Extension.ToDouble(dgEntregas.Rows[i].Cells[17].Value); };
                        }

                        // Finds the code 100 despatch movement booked for this coupon, operator
                        // and delivery date.
                        Movimentacao Mov = Movimentacao.BuscarMovDespEntrega(Geral.NumeroLoja, dgEntregas.Rows[i].Cells[2].Value.ToString(), Extension.ToInt32(dgEntregas.Rows[i].Cells[1].Value), Extension.ToDateTime(dgEntregas.Rows[i].Cells[3].Value));
                        if (Mov != null)
                        {
                            // A despatch movement whose value differs is deleted and, if the new
                            // amount is positive, written again with the old date and operator and
                            // the corrected value.
                            if (Mov.Valor != ValorReceb)
                            {
                                Movimentacao.Excluir(Geral.NumeroLoja, Mov);
                                if (ValorReceb > 0)
                                {
                                    Movimentacao MovNova = new Movimentacao();
                                    MovNova.Codigo = 100;
                                    MovNova.Data = Mov.Data;
                                    MovNova.Operador = Mov.Operador;
                                    MovNova.Descricao = "Desp pelo op: " + Mov.Operador + " pelo entregador: " + Convert.ToString(dgEntregas.Rows[i].Cells[5].Value) + "; " + dgEntregas.Rows[i].Cells[2].Value;
                                    MovNova.Valor = ValorReceb;
                                    MovNova.Completa = 1;
                                    MovNova.Guid = Guid.NewGuid().ToString();
                                    MovNova.CentroCusto = 0;
                                    Movimentacao.Gravar(ref MovNova);
                                }
                            }
                        }
                        else
                        {
                            // With no despatch movement found, one is created dated on the
                            // delivery date, so each receipt has a matching despatch.
                            if (ValorReceb > 0)
                            {
                                Mov = new Movimentacao { Codigo = 100, Data = Extension.ToDateTime(dgEntregas.Rows[i].Cells[3].Value), Operador = Extension.ToInt32(dgEntregas.Rows[i].Cells[1].Value), Descricao = "Desp pelo op: " + dgEntregas.Rows[i].Cells[1].Value + " pelo entregador: " + Convert.ToString(dgEntregas.Rows[i].Cells[5].Value) + "; " + dgEntregas.Rows[i].Cells[2].Value,
                                                    Valor = ValorReceb, Completa = 1, Guid = Guid.NewGuid().ToString(), CentroCusto = 0 };
                                Movimentacao.Gravar(ref Mov);
                            }
                        }

                        if (ValorReceb > 0)
                        {
                            // The receipt is code 101. It is booked to CodOperador, or in counter
                            // mode to the operator of the despatch movement, and the description
                            // then says "Balcao".
                            Mov = new Movimentacao { Codigo = 101, Data = DateTime.Now, Operador = CodOperador == 0 ? Mov.Operador:CodOperador, Descricao = "Receb pelo op: " + (CodOperador == 0 ? "Balcao" : CodOperador.ToString()) + " pelo entregador: " + dgEntregas.Rows[i].Cells[5].Value + "; " + dgEntregas.Rows[i].Cells[2].Value,
                                                   Valor = ValorReceb, Completa = 1, Guid = Guid.NewGuid().ToString() , CentroCusto=0};
                            Movimentacao.Gravar(ref Mov);
                        }
                    
                }
                Atualizar();
            }
            else
            {
                Mbox.Show("Selecione apenas um status", MboxTamanho.Pequena, MboxRedimensionar.Nao);
                return;
            }
        }

        /// <summary>
        /// After a yes, sets status 4 on every checked row and deletes its despatch movement, if
        /// any. It does not check the status filter; BtnAcao_ItemClick enables it only for filters
        /// 1 and 2.
        /// </summary>
        private void BtnNegar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Mbox.Show("Deseja negar as entregas selecionadas?".ToUpper(), MboxBtn.YesNo, MboxTamanho.Pequena, MboxRedimensionar.Nao).Equals(DialogResult.Yes))
            {
                for (int i = 0; i < dgEntregas.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(dgEntregas.Rows[i].Cells[10].Value))
                    {
                        new DbHelper().ExecuteNonQuery(DbHelper.CriarComando("SET DATEFORMAT DMY;UPDATE CAIXA..Entregas Set Status_ent =4 where CodEmpresa_ent =" + Geral.NumeroLoja.ToString() + " AND Numero_ent =" + Convert.ToString(dgEntregas.Rows[i].Cells[0].Value), 120, CommandType.Text), eTipoReplicacao.Mobile, null, true);
                        Movimentacao Mov = Movimentacao.BuscarMovDespEntrega(Geral.NumeroLoja, dgEntregas.Rows[i].Cells[2].Value.ToString(), Extension.ToInt32(dgEntregas.Rows[i].Cells[1].Value), Extension.ToDateTime(dgEntregas.Rows[i].Cells[3].Value));
                        if (Mov != null)
                        {
                            Movimentacao.Excluir(Geral.NumeroLoja, Mov);
                        }
                    }
                }
                Atualizar();
            }
        }

        private void BtnAgrupar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Needs the "ENTREGA"/"AGRUPAR" permission.
            if (!ConfigPermissao.Validar("ENTREGA", "AGRUPAR"))
                return;

            // The next group number is the store's highest Agrupador_ent plus one. A null maximum
            // becomes "0" and gives 1.
            Int32 Agrup = Convert.ToInt32("0" + DAL.ExecuteScalar(CommandSql.Select("SELECT MAX(Agrupador_ent) FROM CAIXA..Entregas where CodEmpresa_ent =" + Geral.NumeroLoja.ToString()))) + 1;
            for (int i = 0; i < dgEntregas.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dgEntregas.Rows[i].Cells[10].Value))
                {
                    DAL.ExecuteNonQuery(CommandSql.Select("SET DATEFORMAT DMY;UPDATE CAIXA..Entregas Set Agrupador_ent ='" + Agrup.ToString() + "' where CodEmpresa_ent =" + Geral.NumeroLoja.ToString() + " AND Numero_ent =" + Convert.ToString(dgEntregas.Rows[i].Cells[0].Value)));
                }
            }
            // After grouping, the despatch panel opens through BtnDespachar_ItemClick, which shows
            // it only when the filter is index 1.
            BtnDespachar_ItemClick(e, null);
        }

        /// <summary>
        /// Prepares a transfer of the checked deliveries from CodOperador to another operator and
        /// opens pnTransf. It works only when the filter is AGUARDANDO ENVIO or EM TRANSITO.
        /// </summary>
        private void BtnTransferir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (cmbStatus.SelectedIndex.IN(1, 2))
            {
                txtOpOrigem.Text = CodOperador.ToString();

                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < dgEntregas.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(dgEntregas.Rows[i].Cells[10].Value))
                    {
                        // Builds the delivery numbers as a comma list, e.g. "12,15,", and the
                        // trailing comma is removed below to give "12,15".
                        sb.Append(Convert.ToString(dgEntregas.Rows[i].Cells[0].Value) + ",");
                    }
                }

                if (sb.Length <= 0)
                {
                    Mbox.Show("Selecione uma entrega.", MboxTamanho.Pequena, MboxRedimensionar.Nao);
                    return;
                }

                sb = sb.Remove(sb.Length - 1, 1);

                // Deliveries not yet despatched carry no cash, so the amount to transfer starts at
                // 0.00.
                if (cmbStatus.SelectedIndex == 1)
                {
                    pnTransf.Tag = sb.ToString();
                    pnTransf.Visible = true;
                    txtValorTrans.Text = "0.00";
                }

                // For deliveries in transit, the amount is the change of the selected sales:
                // payment code −1 in the coupon payments and in logcaixadet, with the sign flipped
                // to make it positive.
                if (cmbStatus.SelectedIndex == 2)
                {
                    double ValorReceb = 0;
                    try
                    {
                        ValorReceb = Convert.ToDouble(
                            DAL.ExecuteScalar(
                                CommandSql.Select($@"DECLARE @CodOperadorOrigem int = {txtOpOrigem.Text}
                                                      DECLARE @CodEmpresa int = {Geral.NumeroLoja}

                                                      SELECT SUM(Valor) From (SELECT COALESCE(SUM(valor_cfp *-1),0) AS Valor
                                                      FROM Caixa..Cupomformapagto
                                                      WHERE nroecf_cfp +';' + CAST(nrocupom_cfp as varchar) IN(SELECT nroecf_ent +';' + CAST(numcupom_ent AS varchar) 
                                                      FROM Caixa..entregas  
                                                      WHERE codempresa_ent = @CodEmpresa AND numero_ent IN({sb}) AND CodOperador_ent = @CodOperadorOrigem)
                                                      AND codempresa_cfp = @CodEmpresa AND codfpagto_cfp =-1
                                                      UNION
                                                       SELECT Coalesce(SUM(cast(cast(convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col2_Lcf)) as VARCHAR) as decimal(18,2)) *-1),0) AS Valor
                                                      FROM Caixa..logcaixadet
                                                      WHERE SUBSTRING(NroTerminal_Lcf, 6, len(NroTerminal_Lcf)) +';'+ CAST(Numero_Lcf AS VARCHAR) IN
                                                      (SELECT cast(nroecf_ent AS varchar) +';'+ CAST(NumCupom_ent AS VARCHAR) FROM Caixa..entregas 
                                                      WHERE codempresa_ent = @CodEmpresa AND CodOperador_ent = @CodOperadorOrigem AND CAST(numero_ent AS varchar) IN({sb})) 
                                                      AND cast(convert(varchar(20), DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER', Col1_Lcf)) AS int) = -1) AS result "))
                                                );
                    }
                    catch { }

                    pnTransf.Tag = sb.ToString();
                    pnTransf.Visible = true;
                    txtValorTrans.Text = ValorReceb.ToString("F");
                }
            }
            else
            {
                Mbox.Show("Transferência de entregas é disponível somente para entregas que estejam com status: 'aguardando envio' ou 'em trânsito'", MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                return;
            }
        }

        /// <summary>
        /// Enables the actions in the drop-down menu that suit the current filter. Index 1 enables
        /// despatch, deny, group and transfer; index 2 enables receive, deny, group and transfer;
        /// index 3 enables group only.
        /// </summary>
        private void BtnAcao_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (cmbStatus.SelectedIndex <= 0)
            {
                Mbox.Show("Selecione apenas um status.", MboxTamanho.Pequena, MboxRedimensionar.Nao);
                return;
            }
            int SelecionadoAtual = cmbStatus.SelectedIndex;

            for (int i = 0; i <= 3; i++)
            {
                BtnDespachar.Enabled = false;
                BtnReceber.Enabled = false;
                BtnNegar.Enabled = false;
                BtnAgrupar.Enabled = false;
                BtnTransferir.Enabled = false;
            }

            if (SelecionadoAtual == 1) BtnDespachar.Enabled = true;
            if (SelecionadoAtual == 2) BtnReceber.Enabled = true;
            if (SelecionadoAtual < 3) BtnNegar.Enabled = true;
            BtnAgrupar.Enabled = true;
            if (SelecionadoAtual == 1 || SelecionadoAtual == 2) BtnTransferir.Enabled = true;
        }

        /// <summary>
        /// Context menu entries reuse the toolbar handlers; those handlers use neither argument.
        /// </summary>
        private void tolDespache2_Click(object sender, EventArgs e)
        {
            BtnDespachar_ItemClick(e, null);
        }

        private void tolReceber2_Click(object sender, EventArgs e)
        {
            BtnReceber_ItemClick(e, null);
        }

        private void tolNegar2_Click(object sender, EventArgs e)
        {
            BtnNegar_ItemClick(e, null);
        }

        /// <summary>
        /// Recomputes the selected total whenever a checkbox value is committed.
        /// </summary>
        private void dgEntregas_CellValueChanged_1(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == ChkSel.Index && e.RowIndex != -1)
            {
                AtualizarTotais();
            }
        }

        /// <summary>
        /// Ends the edit on mouse release so a checkbox click is committed at once, which raises
        /// CellValueChanged and updates the total and row colour without leaving the cell.
        /// </summary>
        private void dgEntregas_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == ChkSel.Index && e.RowIndex != -1)
            {
                dgEntregas.EndEdit();
            }
        }
    }
}
