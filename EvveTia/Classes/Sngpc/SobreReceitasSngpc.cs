/*
 * Records which seller entered a controlled-drug prescription, and reads the current shop's
 * prescriptions for a period. Each prescription is read together with its prescriber, buyer,
 * seller and its sent status. The products come from a second query per prescription over
 * SNGPC..Movimentacoes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Sngpc
{
    /// <summary>
    /// Vendedor e histórico das receitas do livro SNGPC.
    /// </summary>
    public static class SobreReceitasSngpc
    {
        /// <summary>
        /// Grava na receita o vendedor que a lançou; sem vendedor (0) fica vazio, e a pré-venda grava
        /// o seu ao salvar.
        /// </summary>
        public static void GravarVendedorReceita(Receita receita)
        {
            var cmd = DAL.ObjectCommand("UPDATE SNGPC..Receitas SET CodVendedor_Rec = @Vend WHERE Id_Rec = @Id");
            // A code of 0 or below passes null instead of the code, so no seller is recorded.
            cmd.Parameters.Add(DAL.ObjectParameter("@Vend", receita.IdVendedor > 0 ? (object)receita.IdVendedor : null));
            cmd.Parameters.Add(DAL.ObjectParameter("@Id", receita.IdReceita));
            DAL.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Receitas da loja com data no período, com os produtos vendidos em cada uma. Enviada é a
        /// receita cuja data está num arquivo já gerado (SNGPC..Controle).
        /// </summary>
        public static List<Receita> BuscaReceitasPorPeriodoComProdutos(DateTime dataIni, DateTime dataFim)
        {
            // Enviada counts the control files of the same shop whose period covers the
            // prescription date. Any count above zero marks it as sent; a Status_Ctr filter is not
            // applied here.
            var cmd = DAL.ObjectCommand(@"SELECT r.Id_Rec, r.Numero_Rec, r.Tipo_Rec, r.Data_Rec, p.Nome_Presc, c.Nome_Comp, r.NomePac_Rec, v.NomeVendedor,
                r.SexoPac_Rec, r.CodVendedor_Rec, (SELECT COUNT(*) FROM SNGPC..Controle t WHERE t.Loja_Ctr = r.Loja_Rec AND r.Data_Rec BETWEEN t.DataIni_Ctr AND t.DataFim_Ctr) AS Enviada
                FROM SNGPC..Receitas r LEFT JOIN SNGPC..Prescritores p ON p.Id_Presc = r.Prescritor_Rec LEFT JOIN SNGPC..Comprador c ON c.Id_Comp = r.Comprador_Rec
                LEFT JOIN DETNEW..Vendedor v ON v.CodVendedor = r.CodVendedor_Rec
                WHERE r.Loja_Rec = @Loja AND r.Data_Rec >= @Ini AND r.Data_Rec < @Fim ORDER BY r.Data_Rec");
            // The shop comes from Geral.Geral.NumeroLoja, not from a parameter.
            cmd.Parameters.Add(DAL.ObjectParameter("@Loja", Geral.Geral.NumeroLoja));
            cmd.Parameters.Add(DAL.ObjectParameter("@Ini", dataIni.Date));
            // The upper bound is midnight after dataFim's day, and it is exclusive, so
            // prescriptions from any hour of the last day are included.
            cmd.Parameters.Add(DAL.ObjectParameter("@Fim", dataFim.Date.AddDays(1)));
            var receitas = new List<Receita>();
            foreach (DataRow l in DAL.GetDataTable(cmd).Rows)
            {
                var receita = new Receita
                {
                    IdReceita = l["Id_Rec"].ToInt32(), NumeroReceita = l["Numero_Rec"].ToInt64(), TipoReceita = l["Tipo_Rec"].ToInt32(),
                    DataReceita = l["Data_Rec"].ToDateTime(), Prescritor = Convert.ToString(l["Nome_Presc"]), NomeComprador = Convert.ToString(l["Nome_Comp"]),
                    NomePasciente = Convert.ToString(l["NomePac_Rec"]), NomeVendedor = Convert.ToString(l["NomeVendedor"]), TipoSexo = l["SexoPac_Rec"].ToInt32(),
                    IdVendedor = l["CodVendedor_Rec"].ToInt32(), ReceitaEnviada = l["Enviada"].ToInt32() > 0
                };
                // Sales movements (Tipo_Mov 2) link to the prescription through NumDocumento_Mov
                // equal to its Id_Rec.
                var prod = DAL.ObjectCommand(@"SELECT m.CodProd_Mov, p.DescricaoProduto, m.Quantidade_Mov, m.Lote_Mov FROM SNGPC..Movimentacoes m
                    LEFT JOIN DETNEW..Produto p ON p.CodProduto = m.CodProd_Mov WHERE m.Loja_Mov = @Loja AND m.Tipo_Mov = 2 AND m.NumDocumento_Mov = @Id");
                prod.Parameters.Add(DAL.ObjectParameter("@Loja", Geral.Geral.NumeroLoja));
                prod.Parameters.Add(DAL.ObjectParameter("@Id", receita.IdReceita));
                // The columns are read by position: code, description, quantity, lot.
                foreach (DataRow m in DAL.GetDataTable(prod).Rows)
                    receita.Produtos.Add(new ReceitaProduto { CodProduto = Convert.ToString(m[0]), NomeProduto = Convert.ToString(m[1]), QtdeProduto = m[2].ToInt32(), LoteProduto = Convert.ToString(m[3]) });
                receitas.Add(receita);
            }
            return receitas;
        }
    }
}
