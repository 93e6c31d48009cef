using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using System.Data;

using EvveTia.Classes.AcessoDados;
using EvveTia.Classes;

using System.CodeDom.Compiler;
using System.ComponentModel.Design;
using System.Web.Services;
using Distribuidoras;
using DalviZa.Db;

[assembly: System.Reflection.AssemblyTitle("Distribuidoras")]
[assembly: System.Reflection.AssemblyDescription("")]
[assembly: System.Reflection.AssemblyConfiguration("")]
[assembly: System.Reflection.AssemblyCompany("")]
[assembly: System.Reflection.AssemblyProduct("Distribuidoras")]
[assembly: System.Reflection.AssemblyCopyright("Copyright ©  2016")]
[assembly: System.Reflection.AssemblyTrademark("")]
[assembly: System.Reflection.AssemblyCulture("")]

[assembly: System.Runtime.InteropServices.ComVisible(false)]
[assembly: System.Runtime.InteropServices.Guid("6340228d-20e8-4cd0-8f15-5c336bc9dfd5")]
[assembly: System.Reflection.AssemblyVersion("1.0.0.0")]
[assembly: System.Reflection.AssemblyFileVersion("1.0.0.0")]

namespace Dist_Comp
{
    public class _Distribuidoras
    {
        public static List<Dist> CarregarDists(bool TrazGeral)
        {
            List<Dist> ListaDist = new List<Dist>();
            IDataReader dr = DAL.GetDataReader(CommandSql.Select("select Codigo,Nome,Cnpj,Condicao,Prazo,Repasse,Email,FatMinima,DistCot,0,0,CmpExt1,CmpExt2,0,0 from DETNEW..Distribuidores " + (TrazGeral ? "" : " WHERE CODIGO >1") + "  ORDER BY Codigo"));
            while (dr.Read())
            {
                Dist d = new Dist();
                d.Codigo = Convert.ToInt32(dr.GetValue(0));
                d.Nome = Convert.ToString(dr.GetValue(1));
                d.Cnpj = Convert.ToString(dr.GetValue(2));
                d.Condicao = Convert.ToString(dr.GetValue(3));
                d.Prazo = Convert.ToInt32("0" + dr.GetValue(4)?.ToString());
                d.Repasse = Convert.ToDouble("0" + dr.GetValue(5)?.ToString());
                d.Email = Convert.ToString(dr.GetValue(6));
                d.FatMinima = Convert.ToDouble("0" + dr.GetValue(7)?.ToString());
                d.DistCot = Convert.ToByte("0" + dr.GetValue(8)?.ToString()) == 1;
                d.EspDist = Convert.ToByte("0" + dr.GetValue(9)?.ToString()) == 1;
                d.CodDistEsp = Convert.ToInt32("0" + dr.GetValue(10)?.ToString());
                d.CmpExt1 = Convert.ToString(dr.GetValue(11));
                d.CmpExt2 = Convert.ToString(dr.GetValue(12));
                d.DistSOLDAREN = Convert.ToByte("0" + dr.GetValue(13)?.ToString()) == 1;
                d.SRLib = Convert.ToByte("0" + dr.GetValue(14)?.ToString()) == 1;
                ListaDist.Add(d);
            }
            return ListaDist;
        }
        public static List<Dist> CarregarDists(string Where)
        {
            List<Dist> ListaDist = new List<Dist>();
            IDataReader dr = DAL.GetDataReader(CommandSql.Select("select Codigo,Nome,Cnpj,Condicao,Prazo,Repasse,Email,FatMinima,DistCot,0,0,CmpExt1,CmpExt2,0,0 from DETNEW..Distribuidores " + Where + " ORDER BY Codigo"));
            while (dr.Read())
            {
                Dist d = new Dist();
                d.Codigo = Convert.ToInt32(dr.GetValue(0));
                d.Nome = Convert.ToString(dr.GetValue(1));
                d.Cnpj = Convert.ToString(dr.GetValue(2));
                d.Condicao = Convert.ToString(dr.GetValue(3));
                d.Prazo = Convert.ToInt32("0" + dr.GetValue(4)?.ToString());
                d.Repasse = Convert.ToDouble("0" + dr.GetValue(5)?.ToString());
                d.Email = Convert.ToString(dr.GetValue(6));
                d.FatMinima = Convert.ToDouble("0" + dr.GetValue(7)?.ToString());
                d.DistCot = Convert.ToByte("0" + dr.GetValue(8)?.ToString()) == 1;
                d.EspDist = Convert.ToByte("0" + dr.GetValue(9)?.ToString()) == 1;
                d.CodDistEsp = Convert.ToInt32("0" + dr.GetValue(10)?.ToString());
                d.CmpExt1 = Convert.ToString(dr.GetValue(11));
                d.CmpExt2 = Convert.ToString(dr.GetValue(12));
                d.DistSOLDAREN = Convert.ToByte("0" + dr.GetValue(13)?.ToString()) == 1;
                d.SRLib = Convert.ToByte("0" + dr.GetValue(14)?.ToString()) == 1;
                ListaDist.Add(d);
            }
            return ListaDist;
        }
        public static List<Dist> CarregarDistsPed(string Where)
        {
            List<Dist> ListaDist = new List<Dist>();
            IDataReader dr = DAL.GetDataReader(CommandSql.Select("select distinct Codigo,Nome,Cnpj,Condicao,Prazo,Repasse,Email,FatMinima,DistCot,0,0,CmpExt1,CmpExt2,0,0 from DETNEW..PedidoRetornos INNER JOIN DETNEW..Distribuidores ON Codigo = Distribuidora " + Where + " ORDER BY Codigo"));
            while (dr.Read())
            {
                Dist d = new Dist();
                d.Codigo = Convert.ToInt32(dr.GetValue(0));
                d.Nome = Convert.ToString(dr.GetValue(1));
                d.Cnpj = Convert.ToString(dr.GetValue(2));
                d.Condicao = Convert.ToString(dr.GetValue(3));
                d.Prazo = Convert.ToInt32("0" + dr.GetValue(4)?.ToString());
                d.Repasse = Convert.ToDouble("0" + dr.GetValue(5)?.ToString());
                d.Email = Convert.ToString(dr.GetValue(6));
                d.FatMinima = Convert.ToDouble("0" + dr.GetValue(7)?.ToString());
                d.DistCot = Convert.ToByte("0" + dr.GetValue(8)?.ToString()) == 1;
                d.EspDist = Convert.ToByte("0" + dr.GetValue(9)?.ToString()) == 1;
                d.CodDistEsp = Convert.ToInt32("0" + dr.GetValue(10)?.ToString());
                d.CmpExt1 = Convert.ToString(dr.GetValue(11));
                d.CmpExt2 = Convert.ToString(dr.GetValue(12));
                d.DistSOLDAREN = Convert.ToByte("0" + dr.GetValue(13)?.ToString()) == 1;
                d.SRLib = Convert.ToByte("0" + dr.GetValue(14)?.ToString()) == 1;
                ListaDist.Add(d);
            }
            return ListaDist;
        }
        public static Dist Buscar(int Coddist)
        {
            IDataReader dr = DAL.GetDataReader(CommandSql.Select("select Codigo,Nome,Cnpj,Condicao,Prazo,Repasse,Email,FatMinima,DistCot,0,0,CmpExt1,CmpExt2,0,0 from DETNEW..Distribuidores WHERE Codigo =" + Coddist.ToString() + " ORDER BY Codigo"));

            Dist d = new Dist();
            if (dr.Read())
            {
                d = new Dist();
                d.Codigo = Convert.ToInt32(dr.GetValue(0));
                d.Nome = Convert.ToString(dr.GetValue(1));
                d.Cnpj = Convert.ToString(dr.GetValue(2));
                d.Condicao = Convert.ToString(dr.GetValue(3));
                d.Prazo = Convert.ToInt32("0" + dr.GetValue(4)?.ToString());
                d.Repasse = Convert.ToDouble("0" + dr.GetValue(5)?.ToString());
                d.Email = Convert.ToString(dr.GetValue(6));
                d.FatMinima = Convert.ToDouble("0" + dr.GetValue(7)?.ToString());
                d.DistCot = Convert.ToByte("0" + dr.GetValue(8)?.ToString()) == 1;
                d.EspDist = Convert.ToByte("0" + dr.GetValue(9)?.ToString()) == 1;
                d.CodDistEsp = Convert.ToInt32("0" + dr.GetValue(10)?.ToString());
                d.CmpExt1 = Convert.ToString(dr.GetValue(11));
                d.CmpExt2 = Convert.ToString(dr.GetValue(12));
                d.DistSOLDAREN = Convert.ToByte("0" + dr.GetValue(13)?.ToString()) == 1;
                d.SRLib = Convert.ToByte("0" + dr.GetValue(14)?.ToString()) == 1;

            }
            return d;
        }
        public static List<ConfigPedido> CarregarConfiguracoes(int CodDist, int Loja, string NumPedido, int CodDistEsp)
        {
            DataBaseHelper db = new DataBaseHelper();
            db.LimparParametros();
            string StrSQL;
            IDataReader dr;
            List<ConfigPedido> Configs = new List<ConfigPedido>();
            long NumUltPed = 0;
            ConfigPedido Config;
            string NumPedidoSql = EscaparSql(NumPedido);
            StrSQL = "SELECT DistribuidoresLoja.CodEmpresa,DistribuidoresLoja.Codigo,DistribuidoresLoja.codPrincipal,DistribuidoresLoja.EndEletronico,DistribuidoresLoja.login,DistribuidoresLoja.senha,DistribuidoresLoja.CmpExt1,DistribuidoresLoja.CmpExt2    ,EmpresaNf.Cnpj,Distribuidores.Condicao,DistribuidoresLoja.NumUltPed,'" + NumPedidoSql + "' as NumPedido,1,  (SELECT COUNT(*) FROM DETNEW..PedidoRetornos Where CodEmpresa = DistribuidoresLoja.CodEmpresa AND NumPedido = '" + NumPedidoSql + "' and Distribuidora = " + CodDist.ToString() + ")  FROM DETNEW..DistribuidoresLoja "
                      + " INNER JOIN DETNEW..Distribuidores " + "     ON Distribuidores.Codigo = DistribuidoresLoja.Distribuidor" + " INNER JOIN DETNEW..EmpresaNF "
                      + "     ON EmpresaNF.CodEmpresa = DistribuidoresLoja.Codempresa ";
            StrSQL += "WHERE DistribuidoresLoja.CodEmpresa=" + Loja.ToString() + " and DistribuidoresLoja.Distribuidor=" + CodDist.ToString();
            StrSQL += " AND COALESCE(DistribuidoresLoja.Codigo,'0') NOT IN('0','') ";

            dr = DAL.GetDataReader(CommandSql.Select(StrSQL));
            while (dr.Read())
            {
                if (Convert.ToInt64("0" + dr.GetValue(13)?.ToString()) > 0)
                {
                    Config = new ConfigPedido();
                    if (NumUltPed == 0)
                    {
                        NumUltPed = Convert.ToInt64(dr.GetValue(10));
                    }
                    if (NumUltPed > 9999990) NumUltPed = 100;

                    Config.NumLoja = Convert.ToInt32(dr.GetValue(0));
                    Config.CodigoCliente = Convert.ToString(dr.GetValue(1));
                    Config.CodigoPrincipal = Convert.ToString(dr.GetValue(2));
                    Config.EndEletronico = Convert.ToString(dr.GetValue(3));
                    Config.Login = Convert.ToString(dr.GetValue(4));
                    Config.Senha = Convert.ToString(dr.GetValue(5));
                    Config.CampoExt1 = Convert.ToString(dr.GetValue(6));
                    Config.CampoExt2 = Convert.ToString(dr.GetValue(7));
                    Config.CNPJ = Convert.ToString(dr.GetValue(8));
                    Config.Condicao = Convert.ToString(dr.GetValue(9));
                    Config.Distribuidora = CodDist;
                    NumUltPed++;
                    Config.NumeroPedido = NumUltPed;
                    Config.Data = DateTime.Now;
                    Config.NumPedOrig = Convert.ToInt64("0" + dr.GetValue(11)?.ToString());
                    Config.Lugar = Convert.ToInt32("0" + dr.GetValue(12)?.ToString());
                    Configs.Add(Config);
                }
            }
            dr.Close();
            if (NumUltPed > 0)
            db.ExecuteNonQuery("UPDATE DETNEW..DistribuidoresLoja set NumUltPed =" + NumUltPed.ToString() + " WHERE Distribuidor =" + CodDist.ToString() + " AND CodEmpresa=" + Loja.ToString(),
                                             DalviZa.Db.eTipoReplicacao.None, null, true, System.Data.CommandType.Text);

            return Configs;
        }
        public static List<ItensPedido> CarregarPedido(int CodDist, int Loja, long NumPedido, string Oferta, int PrazoPei)
        {
            List<ItensPedido> ListaItens = new List<ItensPedido>();
            string StrSQL = "Select NumPedido,PedidoRetornos.CodProduto,CodProdDist,QuantAtual ,Preco,DescricaoProduto From DETNEW..PedidoRetornos "
                     + "INNER JOIN DETNEW..Produto On Produto.CodProduto = PedidoRetornos.CodProduto "
                   + " where PedidoRetornos.Distribuidora='" + CodDist.ToString() + "' and PedidoRetornos.CodEmpresa=" + Loja.ToString() + " and numpedido=" + NumPedido.ToString() + " and QuantAtual >0 and COALESCE(Faturado,0)=0 and codProddist<>'1' ";
            StrSQL += " Order by DescricaoProduto";
            IDataReader dr = DAL.GetDataReader(CommandSql.Select(StrSQL));
            while (dr.Read())
            {
                ItensPedido Item = new ItensPedido();
                Item.NumPedido = Convert.ToInt64(dr.GetValue(0));
                Item.CodLocal = Convert.ToString(dr.GetValue(1));
                Item.CodDCenter = Convert.ToString(dr.GetValue(2));
                Item.Quantidade = Convert.ToInt32("0" + dr.GetValue(3)?.ToString());
                Item.Preco = Convert.ToDouble("0" + dr.GetValue(4)?.ToString());
                Item.Descricao = Convert.ToString(dr.GetValue(5));
                ListaItens.Add(Item);
            }
            dr.Close();

            return ListaItens;
        }

        public static void RefazerArquivoDelimitado(string Caminho, char Delimitador)
        {
            StreamReader Arq = new StreamReader(Caminho);
            StreamWriter Arq1 = new StreamWriter(Caminho + "1");
            string[] Linhas = Arq.ReadToEnd().Split(Delimitador);
            for (int I = 0; I < Linhas.Length; I++)
            {
                Arq1.WriteLine(Linhas[I]);
            }
            Arq.Close();
            Arq1.Close();
            if (Linhas.Length > 1)
            {
                File.Copy(Caminho + "1", Caminho, true);
                File.Delete(Caminho + "1");
            }
        }
        public static void EnviarArquivo(List<ConfigPedido> Config, List<string> Arquivos, byte Func, int Lugar, Dist_Comp.Distribuidora Dist)
        {
            FrmConexao Conexao = new FrmConexao();
            List<string> Params = new List<string>();
            List<Retorno> Retornos = new List<Retorno>();
            Retorno Ret;
            int Coddist;

            Params.Add(Config[0].Login);
            Params.Add(Config[0].EndEletronico);
            Params.Add(Config[0].Senha);
            Params.Add("20");
            for (int I = 0; I < Config.Count; I++)
            {
                Ret = new Retorno();
                Ret.Distribuidora = Config[I].Distribuidora;
                Ret.CodCliente = Config[I].CodigoCliente;
                Ret.NumLoja = Config[I].NumLoja;
                Ret.NumPedido = Config[I].NumeroPedido;
                Ret.NumPedOrig = Config[I].NumPedOrig;
                Ret.Data = Config[I].Data;
                Ret.Lugar = Lugar;
                Retornos.Add(Ret);
            }
            Coddist = Config[0].Distribuidora;
            if (Coddist > 9)
                Coddist = Dist.CodDistribuidora;
            Conexao.Inicializar(Params, Coddist, Arquivos, Func, Retornos, Dist, Config[0].CodigoPrincipal);
            Conexao.ShowDialog();

        }

        public static void CopiarArquivoBK(string Caminho, string NewName)
        {
            FileInfo Arq = new FileInfo(Caminho);
            if (NewName != "")
                File.Copy(Caminho, Geral.DiretAtual + "\\Download\\Bk\\" + NewName + "_" + DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss") + ".soldaren");
            else
                File.Copy(Caminho, Geral.DiretAtual + "\\Download\\Bk\\" + Arq.Name + "_" + DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss") + ".soldaren");
            File.Delete(Caminho);

        }

        public static string RetornaNomeDist(int Codigo)
        {
            return Convert.ToString(DAL.ExecuteScalar(CommandSql.Select("Select Nome_Dpe From DETNEW..Distribuidores Where Codigo ='" + Codigo.ToString() + "'")));
        }

        private static string EscaparSql(object Valor)
        {
            return Convert.ToString(Valor).Replace("'", "''");
        }

        public static void GravaRetorno(ref List<Retorno> Retornos)
        {
            DataBaseHelper db = new DataBaseHelper();
            db.LimparParametros();
            Retorno Ret = null;
            string StrLog = "";
            StringBuilder Mysb = new StringBuilder();
            for (int I = 0; I < Retornos.Count; I++)
            {
                Ret = Retornos[I];
                Ret.Processado = true;
                Retornos[I] = Ret;
                StrLog += " Retorno ==> Loja : " + Geral.FormatNumeric(Retornos[I].NumLoja, 3) + " Cliente: " + Retornos[I].CodCliente + Convert.ToChar(13);
                StrLog += " -----------------------------------------------------------------" + Convert.ToChar(13);
                StrLog += " Quant. Itens Processados : " + Ret.Itens.Count.ToString() + Convert.ToChar(13);
                StrLog += " Quant. Itens Faturados : " + Ret.Itens.Where((b) => (b.QuantAceita > 0)).Count().ToString() + Convert.ToChar(13);
                StrLog += " -----------------------------------------------------------------" + Convert.ToChar(13);
                foreach (ItensRetorno item in Ret.Itens.Where((item) => (item.QuantAceita > 0)))
                {

                    db.ExecuteNonQuery("Update DETNEW..PedidoRetornos set QuantAtual=(QuantAtual-" + item.QuantAceita.ToString() + ") where codProddist='" + EscaparSql(item.Codigo) + "' and CodEmpresa=" + Ret.NumLoja.ToString() + " and numpedido='" + Ret.NumPedOrig.ToString() + "' and Distribuidora =" + Ret.Distribuidora.ToString(),
                                             DalviZa.Db.eTipoReplicacao.None, null, true, System.Data.CommandType.Text);

                }
                db.ExecuteNonQuery("Update DETNEW..PedidoRetornos set Faturado='1',QuantAtual=QuantFaturada where QuantAtual<=0 and CodEmpresa='" + Ret.NumLoja.ToString() + "' and numpedido='" + Ret.NumPedOrig.ToString() + "' and Distribuidora ='" + Ret.Distribuidora.ToString() + "'",
                                                DalviZa.Db.eTipoReplicacao.None, null, true, System.Data.CommandType.Text);
                try
                {
                    StringBuilder strjoin = new StringBuilder();
                    int ContItens = 0;
                    //Verifica se produto foi faturado
                    IDataReader dr = DAL.GetDataReader(CommandSql.Select("SELECT CodProduto FROM DETNEW..PedidoRetornos  where NumPedido ='" + Ret.NumPedOrig.ToString() + "' AND Faturado=1 AND CodEmpresa IN(" + Ret.NumLoja.ToString() + ") ORDER by CodProduto"));
                    while (dr.Read())
                    {
                        Mysb.Append("," + dr.GetValue(0)?.ToString());
                    }
                    dr = DAL.GetDataReader(CommandSql.Select("SELECT CodEmpresa, NumPedido,CodProduto, CodProdDist,Preco,QuantAtual,0,convert(varchar,GETDATE(),3),GETDATE(),COALESCE((select top 1 codpessoa from DETNEW..Distribuidores where Codigo= " + Ret.Distribuidora.ToString() + "),'1') as CodPes FROM DETNEW..PedidoRetornos  where NumPedido ='" + Ret.NumPedOrig.ToString() + "' AND Faturado=1 AND CodEmpresa IN(" + Ret.NumLoja.ToString() + ") ORDER by CodEmpresa,CodProduto"));
                    while (dr.Read())
                    {
                        ContItens++;
                        strjoin.Append(",(" + dr.GetValue(0)?.ToString() + "," + Ret.NumPedOrig.ToString() + "," + dr.GetValue(9)?.ToString() + "," + dr.GetValue(2)?.ToString() + ",'" + EscaparSql(dr.GetValue(3)) + "'," + dr.GetValue(5)?.ToString() + ",'" + Geral.LimpaPrecoSql("0" + Convert.ToDouble(dr.GetValue(4)).ToString()) + "','" + Geral.LimpaPrecoSql("0" + Convert.ToDouble(dr.GetValue(6)).ToString()) + "','" + Convert.ToDateTime(dr.GetValue(8)).ToString("dd/MM/yyyy") + "','" + "2" + "'," + dr.GetValue(5)?.ToString() + ")");
                        if (ContItens == 30)
                        {
                            strjoin.Remove(0, 1);
                            EvveTia.Classes.AcessoDados.DAL.ExecuteNonQuery(Ret.NumLoja, CommandSql.Select("SET DATEFORMAT DMY;INSERT INTO DETNEW..PedidoRetornos(CodEmpresa,NumPedido,CodPessoa,CodProduto,CodProdDist,QuantFaturada,Preco,Desconto,DataEnvio,Faturado,QuantAtual) "
                              + " VALUES " + strjoin));
                            ContItens = 0;
                            strjoin.Remove(0, strjoin.Length);
                        }
                    }
                    if (strjoin.Length > 0)
                    {
                        strjoin.Remove(0, 1);
                        EvveTia.Classes.AcessoDados.DAL.ExecuteNonQuery(Ret.NumLoja, CommandSql.Select("SET DATEFORMAT DMY;INSERT INTO DETNEW..PedidoRetornos(CodEmpresa,NumPedido,CodPessoa,CodProduto,CodProdDist,QuantFaturada,Preco,Desconto,DataEnvio,Faturado,QuantAtual) "
                              + " VALUES " + strjoin));
                        strjoin.Remove(0, strjoin.Length);
                    }

                }
                catch
                {
                    throw;
                }
            }

            try
            {
                if (Mysb.Length > 0)
                {
                    Mysb = Mysb.Remove(0, 1);
                    EvveTia.Classes.AcessoDados.DAL.ExecuteNonQuery(CommandSql.Select("DELETE FROM DETNEW..PedidoRetornos where NumPedido ='" + Ret.NumPedOrig.ToString() + "' AND Faturado<>2 AND CodEmpresa =" + Ret.NumLoja.ToString() + " AND CodProduto in(" + Mysb + ")"));
                }
                //Remove itens que não foram atendidos
                EvveTia.Classes.AcessoDados.DAL.ExecuteNonQuery(CommandSql.Select("UPDATE DETNEW..PedidoRetornos Set CodPessoa = 1,CodProdDist ='1' WHERE NumPedido ='" + Ret.NumPedOrig.ToString() + "' AND COALESCE(Faturado,0)=0 AND CodEmpresa =" + Ret.NumLoja.ToString()));
            }
            catch
            {
            }
            if (StrLog.Length > 0)
            {
                FrmErros Erros = new FrmErros(StrLog);
                Erros.SetarMensagem(" Log de conexão :" + RetornaNomeDist(Ret.Distribuidora));
                Erros.ShowDialog();
            }
        }

        public static List<ConfigPedido> CarregarParametros(int Coddist)
        {
            List<ConfigPedido> Params = new List<ConfigPedido>();
            ConfigPedido Config;
            IDataReader dr = DAL.GetDataReader(CommandSql.Select("SELECT CodEmpresa,Codigo,codPrincipal,EndEletronico,login,senha,CmpExt1,CmpExt2    ,NumUltPed FROM DETNEW..DistribuidoresLoja WHERE Distribuidor =" + Coddist.ToString()));
            while (dr.Read())
            {
                Config = new ConfigPedido();
                Config.NumLoja = Convert.ToInt32(dr.GetValue(0));
                Config.CodigoCliente = Convert.ToString(dr.GetValue(1));
                Config.CodigoPrincipal = Convert.ToString(dr.GetValue(2));
                Config.EndEletronico = Convert.ToString(dr.GetValue(3));
                Config.Login = Convert.ToString(dr.GetValue(4));
                Config.Senha = Convert.ToString(dr.GetValue(5));
                Config.CampoExt1 = Convert.ToString(dr.GetValue(6));
                Config.CampoExt2 = Convert.ToString(dr.GetValue(7));
                Config.NumeroPedido = Convert.ToInt64("0" + dr.GetValue(8)?.ToString());
                Params.Add(Config);
            }
            return Params;
        }
        public static string BuscaCampoExtra(int Coddist, int CodCampo, int NumLoja)
        {
            return Convert.ToString(DAL.ExecuteScalar(CommandSql.Select("select cmpext" + CodCampo.ToString() + "_ped from DETNEW..DistribuidoresLoja Where CodEmpresa =" + NumLoja.ToString() + " and Distribuidor =" + Coddist.ToString())));
        }

        public static void UnificarRetornos(List<string> Arquivos, string ArqDestino)
        {
            StreamReader ArqOrig;
            StreamWriter ArqDest = new StreamWriter(ArqDestino);
            string Linha;
            for (int I = 0; I < Arquivos.Count; I++)
            {
                ArqOrig = new StreamReader(Geral.DiretAtual + "\\Download\\" + Arquivos[I] + ".soldaren");
                while ((Linha = ArqOrig.ReadLine()) != null)
                {
                    if (Linha != "") ArqDest.WriteLine(Linha);
                }
                ArqOrig.Close();
                File.Delete(Geral.DiretAtual + "\\Download\\" + Arquivos[I] + ".soldaren");
            }
            ArqDest.Close();
            GC.Collect();
        }
        public static Distribuidora RetornaDist(int Coddist)
        {
            Distribuidora Dist = null;
            switch (Coddist)
            {
                case 2:
                    Dist = new Panarello();
                    break;
                case 3:
                    Dist = new Servimed();
                    break;
                case 4:
                    Dist = new Profarma();
                    break;
                case 5:
                    break;
                case 6:
                    Dist = new SantaCruz();
                    break;
                case 7:
                    break;
                case 9:
                    Dist = new DrogaCenter();
                    break;
                case 8:
                    Dist = new PharmLink();
                    break;
                case 10:
                    Dist = new Goyaz();
                    break;
                case 11:
                    Dist = new JCDistribuidora();
                    break;
                case 12:
                    Dist = new Real();
                    break;
                case 13:
                    break;
                case 14:
                    Dist = new MedCentro();
                    break;
                case 999:
                    Dist = new DistribuiSOLDAREN { CodDist = Coddist };
                    break;
            }
            return Dist;
        }

        public static int BuscaLoja(long CNPJ)
        {
            return Convert.ToInt32("0" + DAL.ExecuteScalar(CommandSql.Select("SELECT CodEmpresa FROM DETNEW..EmpresaNF where Cnpj ='" + Geral.FormatNumeric(CNPJ, 14) + "'"))?.ToString());
        }
        public static long BuscaCnpjDist(int Codigo)
        {
            return Convert.ToInt64("0" + DAL.ExecuteScalar(CommandSql.Select("SELECT CNPJ FROM DETNEW..Distribuidores where Codigo =" + Codigo.ToString()))?.ToString());

        }
    }
}

namespace Dist_Comp
{
    public interface Distribuidora
    {
        string StrConexaoLocal { get; set; }
        int CodDistribuidora { get; }
        void GerarArquivo(int NumLoja, string NumeroPedido, int CodDistAux, int Lugar, byte Func, bool PedidoTeste);

        void ProcessaRetorno(string NomeArquivo, ref List<Retorno> Retornos);

        void MontaArquivo(ref List<ConfigPedido> Configuracoes, ref List<string> ArquivosGerados);

    }

}
namespace Distribuidoras.LorbeRex
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void BuscaRetornoCompletedEventHandler(object sender, BuscaRetornoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void BuscarDadosGeralCompletedEventHandler(object sender, BuscarDadosGeralCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void EnviarPedidoCompletedEventHandler(object sender, EnviarPedidoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void GetStatusRetornoCompletedEventHandler(object sender, GetStatusRetornoCompletedEventArgs e);
}
namespace Distribuidoras.Renrilio
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void GetAllDistribuidoresCompletedEventHandler(object sender, GetAllDistribuidoresCompletedEventArgs e);
}
namespace Dist_Comp
{

    public enum ButoesMensagem
    {
        Cancela,
        Ok,
        Yes,
        No
    }
    public enum Mensagem
    {
        Ok,
        Question,
        QuestionCancela,
        OKCancela
    }
    public enum TipoMensagem
    {
        Normal = 0,
        Afirmation = 1,
        Exclamation = 2,
        Question = 3,
        Information = 4,
        Bloqueio = 5,
        Erro = 6,
        Progress = 7
    }

    public struct Double2D
    {
        public double Dbl1;

        public double Dbl2;
    }


    public struct PercDesc
    {
        public int Dist;

        public int Prazo;

        public double Desconto;

        public double Repasse;
    }

    public struct ProdutosPortal
    {
        public int Id;

        public string Descricao;

        public double Quantidade;

        public string Unidade;

        public double Valor;

        public Dictionary<string, string> Extras;

        public List<Valores> Lotes;
    }
}
