/*
 * Shows a cardholder's point balance and the products that can be redeemed for points, lets the
 * user enter quantities in the grid, and records the redemption. The constructor only stores the
 * person and card codes. A one-shot timer later calls Carregar, which fills the labels, sets the
 * benefit code and binds the grid. Each cell edit recomputes the selected total. The Trocar button
 * checks that total against the balance and a permission, then for each item with a quantity
 * writes a history row, deducts points and queues a printable receipt before reloading.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevComponents.DotNetBar;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Beneficios;
using SelroVia._ClassesUtil;
using EvveTia.Classes.Config;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;
using TipoMensagem = EvveTia.TipoMensagem;

namespace SelroVia._FormsConvenio
{
    public partial class FrmTrocaPontoBen : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Codbeneficio is assigned only in Carregar, so the SQL in btnGerarPV_Click relies on
        /// Carregar having run first.
        /// </summary>
        private int CodPessoa, CodCartao, Codbeneficio;
        Pessoa PesAtu = new Pessoa();
        Beneficios BenAtu = new Beneficios();

        public FrmTrocaPontoBen(int CodPessoaF, int CodCartaoF)
        {
            InitializeComponent();
            CodPessoa = CodPessoaF;
            CodCartao = CodCartaoF;
            
        }

        /// <summary>
        /// Disabling the timer before loading makes this run once, about a second after the form
        /// starts, instead of every second.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            Carregar();
        }

        private void dgProdutos_CellUpdated(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            // UpdateData commits the pending cell edit into the bound BeneficioProduto objects, so
            // the sum sees the new quantity. For example, rows of 2 × 50 and 1 × 30 show 130.00.
            dgProdutos.UpdateData();
            Application.DoEvents();
          lblTotSel.Text =  (dgProdutos.DataSource as List<BeneficioProduto>).Sum(i => i.QtdProd * i.QtdPontos).ToString("F");
        }

        private void btnGerarPV_Click(object sender, EventArgs e)
        {
            int PontosAcum = Convert.ToInt32(lblTotpontos.Text),
                PontosSel = Convert.ToInt32((dgProdutos.DataSource as List<BeneficioProduto>).Sum(i=>i.QtdProd * i.QtdPontos));
            if (PontosSel == 0)
            {
                Geral.Message.Show("Selecione algum item para troca!", TipoMensagem.Aviso);
                return;
            }
            // The balance check is made on the total of all selected rows, not per item.
            if (PontosSel > PontosAcum)
            {
                Geral.Message.Show("Saldo de pontos insuficientes!", TipoMensagem.Aviso);
                return;
            }
            Usuario User;
            // Validar hands back the approving user, whose Login is saved as UsrTroca in each
            // history row.
            if (ConfigPermissao.Validar("BENEFICIO", "TROCARPONTO", out User))
            {
                var BenSel =(dgProdutos.DataSource as List<BeneficioProduto>).FindAll(i => i.QtdProd > 0);
                foreach (var item in BenSel)
                {
                    // The next Id is the current maximum for this store plus one, or 1 when the
                    // store has none. The same Id is later printed as the receipt barcode.
                    item.Id = Convert.ToInt32(DAL.ExecuteScalar(CommandSql.Select("(select COALESCE(max(id),0)+1 from Historico..TrocaPontoBen where CodEmpresa =" + Geral.NumeroLoja +")")));
                    DAL.ExecuteNonQuery(CommandSql.Select("insert into Historico..TrocaPontoBen(CodBeneficio,CodCartao,CodPessoa,QtdPontos,DescricaoItem,UsrTroca,Data,CodEmpresa,Id,Feito) VALUES(" + Codbeneficio + "," + CodCartao + "," + CodPessoa +
                        "," + item.QtdPontos + ",'" + (item.DescricaoItem ?? "").Replace("'", "''") + "','" + (User.Login ?? "").Replace("'", "''") + "',getdate()," + Geral.NumeroLoja +","+item.Id +"," + ((item.TrocaValor == 0) ? 1 : 0) +");"));
                    // Points are deducted per item as quantity times unit points, inside the same
                    // loop that writes that item's history row.
                    DAL.ExecuteNonQuery(CommandSql.Select("Update DETNEW..CartoesBeneficio set PontosAcum =(PontosAcum - " + item.QtdProd * item.QtdPontos + ") where NumCartao =" + CodCartao +" and CodBeneficio ="+Codbeneficio));
                    GerarComprovante(item);
                        }
                Geral.Message.Show("Troca realizada com sucesso!");
                Carregar();
            }
        }

        /// <summary>
        /// Builds the receipt as tagged text using PesAtu and BenAtu from Carregar, and stores it
        /// in CAIXA..Impressoes with Status 0. A value line appears only when TrocaValor is 1: an
        /// amount when TipoValor is 0, otherwise a percentage.
        /// </summary>
        private void GerarComprovante(BeneficioProduto item)
        {
            DataBaseHelper DB = new DataBaseHelper();
            DB.LimparParametros();
            var _builder = new StringBuilder();
            _builder.AppendLine("<n><ce> COMPROVANTE DE TROCA </ce></n>");
            _builder.AppendLine("Cliente .: " + PesAtu.Nome);
            _builder.AppendLine("Beneficio.: " + BenAtu.Descricao);
            _builder.AppendLine();
            _builder.AppendLine("Data .: " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"));          
            _builder.AppendLine("Produto    .: " + item.DescricaoItem);
            _builder.AppendLine("Qtd .: " + item.QtdProd.ToString());            
            _builder.AppendLine("Qtd Pontos .: " + (item.QtdProd * item.QtdPontos).ToString());
            if (item.TrocaValor == 1)
            {
                if (item.TipoValor == 0)
                    _builder.AppendLine(" Valor R$ .:" + item.Valor.ToString("F"));
                else
                    _builder.AppendLine(" Desconto % .:" + item.Valor.ToString("F"));
                          }
            _builder.AppendLine();
            _builder.AppendLine();
            _builder.Append("<ean13>" + item.Id.ToString() + "</ean13>");
            DB.ExecuteNonQuery("INSERT INTO CAIXA..Impressoes(Relatorio,Status,Data) VALUES('" + _builder.ToString().Replace("'", "''") + "',0,'" + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + "')");
        }

        private void FrmTrocaPontoBen_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps only the rows for CodCartao. If none remain, result[0] throws before any label is
        /// filled. The balance shown is the sum of PontosAcum over the remaining rows.
        /// </summary>
        private void Carregar()
        {           
            var result = CartaoPessoa.Buscar(CodPessoa);
            if (result.Count > 0)
            {
                result.RemoveAll(i => i.NumCartao != CodCartao);

            }
            Codbeneficio = result[0].Cartao.CodBeneficio;
            this.BenAtu = Beneficios.Buscar(CodCartao);
            lblTotpontos.Text = result.Sum(i => i.Cartao.PontosAcum).ToString();
            PesAtu = Pessoa.Buscar(CodPessoa);
            lblCliente.Text = PesAtu.Nome;
            // Rebinding replaces the grid's objects, so quantities entered before a redemption are
            // not kept after the reload.
            dgProdutos.DataSource = BeneficioProduto.Buscar(Codbeneficio);
        }
    }
}
