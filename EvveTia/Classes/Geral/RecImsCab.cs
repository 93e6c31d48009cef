using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Produtos;

namespace EvveTia.Classes.Geral
{
    /// <summary>
    /// Lançamento de receita para a auditoria IMS / Close-Up (DETNEW..RecImsCab): prescritor,
    /// datas e vendedor. TipoLanc 2 é o lançado na tela; RegEnviado "S" quando já foi enviado.
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class RecImsCab : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodEmpresa { get; set; }
        [Coluna(CHAVE_PRIMARIA = true)]
        public long NumLanc { get; set; }
        public int TipoLanc { get; set; } = 2;
        public DateTime DataLanc { get; set; }
        public DateTime HoraLanc { get; set; }
        public DateTime DataPresc { get; set; }
        public string RegistroPresc { get; set; }
        public string ConselhoPresc { get; set; }
        public string UfPresc { get; set; }
        [Coluna(NAO_MAPEADA = true)]
        public string NomePresc { get; set; }
        public int CodVendedor { get; set; }
        public string RegEnviado { get; set; }

        private const string SqlCab = "SELECT c.*, p.Nome_Presc AS NomePresc FROM DETNEW..RecImsCab c LEFT JOIN SNGPC..Prescritores p ON p.Registro_Presc = c.RegistroPresc AND p.Uf_Presc = c.UfPresc AND p.Conselho_Presc = c.ConselhoPresc ";

        public static long ProxNumLanc(int codEmpresa)
        {
            return Convert.ToInt64(DAL.ExecuteScalar(ProdutoSql.Comando("SELECT COALESCE(MAX(NumLanc), 0) + 1 FROM DETNEW..RecImsCab WHERE CodEmpresa = @CodEmpresa", "@CodEmpresa", codEmpresa)));
        }

        /// <summary>Grava o lançamento e os seus itens, numerados pela ordem da lista.</summary>
        public static void GravarLanc(RecImsCab cab, List<RecImsItens> itens)
        {
            ProdutoSql.Salvar(cab);
            DAL.ExecuteNonQuery(ProdutoSql.Comando("DELETE FROM DETNEW..RecImsItens WHERE CodEmpresa = @CodEmpresa AND NumLanc = @NumLanc", "@CodEmpresa", cab.CodEmpresa, "@NumLanc", cab.NumLanc));
            int seq = 0;
            foreach (RecImsItens item in itens ?? new List<RecImsItens>())
            {
                item.SeqItem = ++seq;
                ProdutoSql.Salvar(item);
            }
        }

        public static void ExcluirLanc(int codEmpresa, long numLanc)
        {
            DAL.ExecuteNonQuery(ProdutoSql.Comando("DELETE FROM DETNEW..RecImsItens WHERE CodEmpresa = @CodEmpresa AND NumLanc = @NumLanc", "@CodEmpresa", codEmpresa, "@NumLanc", numLanc));
            DAL.ExecuteNonQuery(ProdutoSql.Comando("DELETE FROM DETNEW..RecImsCab WHERE CodEmpresa = @CodEmpresa AND NumLanc = @NumLanc", "@CodEmpresa", codEmpresa, "@NumLanc", numLanc));
        }

        /// <summary>Os lançamentos da loja com data entre as duas (dias inteiros).</summary>
        public static List<RecImsCab> ListaReceitas(int codEmpresa, DateTime dataIni, DateTime dataFim)
        {
            return ListT<RecImsCab>(ProdutoSql.Comando(SqlCab + "WHERE c.CodEmpresa = @CodEmpresa AND c.DataLanc >= @DataIni AND c.DataLanc < @DataFim ORDER BY c.NumLanc",
                "@CodEmpresa", codEmpresa, "@DataIni", dataIni.Date, "@DataFim", dataFim.Date.AddDays(1)));
        }

        /// <summary>Envia os lançamentos não enviados da loja ao FTP da IMS (W_FTPIMS) e os marca enviados.</summary>
        public static void EnviarDadosImsFtp()
        {
            List<RecImsCab> pendentes = Pendentes();
            Enviar("W_FTPIMS", "IMS", pendentes);
            foreach (RecImsCab cab in pendentes)
                DAL.ExecuteNonQuery(ProdutoSql.Comando("UPDATE DETNEW..RecImsCab SET RegEnviado = 'S' WHERE CodEmpresa = @CodEmpresa AND NumLanc = @NumLanc", "@CodEmpresa", cab.CodEmpresa, "@NumLanc", cab.NumLanc));
        }

        /// <summary>Envia os lançamentos não enviados da loja ao FTP da Close-Up (W_FTPCLOSEUP).</summary>
        public static void EnviarDadosClosUpFtp()
        {
            Enviar("W_FTPCLOSEUP", "CLOSEUP", Pendentes());
        }

        private static List<RecImsCab> Pendentes()
        {
            return ListT<RecImsCab>(ProdutoSql.Comando(SqlCab + "WHERE c.CodEmpresa = @CodEmpresa AND c.RegEnviado = 'N' ORDER BY c.NumLanc", "@CodEmpresa", Geral.NumeroLoja));
        }

        /// <summary>
        /// Um arquivo por envio, uma linha por item: loja;lançamento;data da receita;conselho;
        /// registro;UF;vendedor;produto;quantidade;valor, para ftp://usuario:senha@servidor/pasta da chave.
        /// </summary>
        private static void Enviar(string chave, string prefixo, List<RecImsCab> lancamentos)
        {
            string destino = Gerenciador.BuscaConfigGeral(chave);
            if (string.IsNullOrEmpty(destino))
                throw new InvalidOperationException("Configuração " + chave + " (servidor FTP) não informada.");
            var texto = new StringBuilder();
            foreach (RecImsCab cab in lancamentos)
                foreach (RecImsItens item in RecImsItens.ListaItensIms(cab.CodEmpresa, cab.NumLanc, cab.TipoLanc))
                    texto.AppendLine(string.Join(";", cab.CodEmpresa, cab.NumLanc, cab.DataPresc.ToString("yyyyMMdd"), cab.ConselhoPresc, cab.RegistroPresc, cab.UfPresc, cab.CodVendedor,
                        item.CodProduto, item.Quantidade, item.TotalItem.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)));
            using (var ftp = new WebClient())
                ftp.UploadData(destino.TrimEnd('/') + "/" + prefixo + "_" + Geral.NumeroLoja + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".txt", Encoding.UTF8.GetBytes(texto.ToString()));
        }
    }
}
