using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EvveTia.Classes.Gestao;
using SelroVia._FormsBalcao;
using Tests.EvveTia;
using Xunit;
using static Tests.SelroVia.ChamadasComunsTests;
using static Tests.SelroVia.TelasTests;

namespace Tests.SelroVia
{
    public class TelasMetasSngpcTests
    {
        public TelasMetasSngpcTests() { BancoEvveTia.Ligar(); }

        private static void Sql(string sql) { SqlCommandComParametros(sql, "@Nada", ""); }

        [Fact]
        public void Sales_goals_show_the_store_totals_and_each_days_goal_from_what_is_still_owed_with_days_off_at_zero()
        {
            int ano = 2030 + BancoEvveTia.NovoCodigo() % 60, vendedor = BancoEvveTia.NovoCodigo(), grupo = BancoEvveTia.NovoCodigo();
            int med = BancoEvveTia.NovoCodigo(), perf = med + 1;
            Sql("INSERT INTO DETNEW..Vendedor (CodVendedor, CodEmpresa, NomeVendedor, CodGrupoMeta, Status, Folgas) VALUES (" + vendedor + ", 1, 'ANA', " + grupo + ", 1, '10')");
            Sql("INSERT INTO DETNEW..GrupoMeta (CodGrupoMeta, Descricao, CodPrecificacao, Agrupador, Tipo) VALUES (" + grupo + ", 'LOJA', " + med + ", 'G1', 'MED')");
            Sql("INSERT INTO DETNEW..GrupoMeta (CodGrupoMeta, Descricao, CodPrecificacao, Agrupador, Tipo) VALUES (" + grupo + ", 'LOJA', " + perf + ", 'G2', 'PERF')");
            Sql("INSERT INTO DETNEW..MetaVenda (CodMetaVenda, CodVendedor, CodEmpresa, CodGrupoMeta, Tipo, MetaG1, MetaG2, Mes, Ano) VALUES (" + BancoEvveTia.NovoCodigo() + ", " + vendedor + ", 1, " + grupo + ", 'MED', 600, 0, 3, " + ano + ")");
            Sql("INSERT INTO DETNEW..MetaVenda (CodMetaVenda, CodVendedor, CodEmpresa, CodGrupoMeta, Tipo, MetaG1, MetaG2, Mes, Ano) VALUES (" + BancoEvveTia.NovoCodigo() + ", " + vendedor + ", 1, " + grupo + ", 'PERF', 0, 400, 3, " + ano + ")");
            int cupom = BancoEvveTia.NovoCodigo();
            Sql("INSERT INTO CAIXA..CupomFiscal (CodEmpresa_cf, NroCupom_cf, Sequencia_cf, DataHora_cf, Status_cf, CodProduto_cf, Quantidade_cf, PrecoTotal_cf, NroVendedor_cf, CodPrecificacao_cf) VALUES (1, " + cupom + ", 1, '" + ano + "-03-02 10:00:00', 'F', 1, 1, 100, " + vendedor + ", " + med + ")");
            Sql("INSERT INTO CAIXA..CupomFiscal (CodEmpresa_cf, NroCupom_cf, Sequencia_cf, DataHora_cf, Status_cf, CodProduto_cf, Quantidade_cf, PrecoTotal_cf, NroVendedor_cf, CodPrecificacao_cf) VALUES (1, " + cupom + ", 2, '" + ano + "-03-05 10:00:00', 'N', 2, 1, 50, " + vendedor + ", " + perf + ")");
            string diaria = global::DalviZa.Util.ConfiguracaoGeral.W_VISUALIZARAPENASMETADIARIA;
            global::DalviZa.Util.ConfiguracaoGeral.W_VISUALIZARAPENASMETADIARIA = "0";
            try
            {
                using (var tela = new FrmAcompanhaMetas())
                using (var at = new Atendente("btnSim"))
                {
                    tela.Show();
                    Application.DoEvents();
                    Campo<DevExpress.XtraEditors.DateEdit>(tela, "dtData").EditValue = new DateTime(ano, 3, 15);
                    Campo<DevExpress.XtraEditors.SimpleButton>(tela, "btnConsultar").PerformClick();
                    Assert.Empty(at.Mensagens);
                    Assert.Equal(1000m.ToString("C2"), Campo<DevExpress.XtraEditors.TextEdit>(tela, "txtTotalMeta").Text);
                    Assert.Equal(150m.ToString("C2"), Campo<DevExpress.XtraEditors.TextEdit>(tela, "txtTotalVenda").Text);
                    Assert.Equal(100m.ToString("C2"), Campo<DevExpress.XtraEditors.TextEdit>(tela, "txtVendaMedG1").Text);
                    Assert.Equal(50m.ToString("C2"), Campo<DevExpress.XtraEditors.TextEdit>(tela, "txtVendaPerfG2").Text);

                    var dias = ((List<VendedorMeta>)Campo<DevExpress.XtraGrid.GridControl>(tela, "dgcMetas").DataSource).Where(m => m.CodVendedor == vendedor || m.Dia != 2 && m.Dia != 5).ToList();
                    Assert.Equal(1000d / 31, dias.Single(d => d.Dia == 1).MetaGeral, 6);
                    // Day 6: 850 still owed over 31 - (5 days gone + 1 day off ahead) = 25 days.
                    Assert.Equal(34d, dias.Single(d => d.Dia == 6).MetaGeral, 6);
                    Assert.Equal(0d, dias.Single(d => d.Dia == 10).MetaGeral);
                    Assert.Equal(100d, dias.Single(d => d.Dia == 2).VendaMedG1);
                }
            }
            finally { global::DalviZa.Util.ConfiguracaoGeral.W_VISUALIZARAPENASMETADIARIA = diaria; }
        }
    }
}
