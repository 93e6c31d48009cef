/*
 * Loads and saves the items a benefit offers in exchange for points. Buscar maps the rows by hand
 * because the image arrives as bytes and must become an Image. Gravar numbers the items, turns
 * each image back into PNG bytes, and inserts one row per item.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Produtos;

namespace EvveTia.Classes.Beneficios
{
    /// <summary>
    /// Produto ou valor que o cartão troca por pontos (DETNEW..BeneficioProduto). TrocaValor 0 é um
    /// item, 1 um valor (TipoValor 0 em R$, 1 em % de desconto). NsImg: sem imagem própria.
    /// Id numera os itens do benefício na ordem em que foram gravados.
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class BeneficioProduto : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodBeneficio { get; set; }
        /// <summary>
        /// Gravar renumbers this on every save, so it does not stay the same from one save to the
        /// next.
        /// </summary>
        [Coluna(CHAVE_PRIMARIA = true)]
        public int Id { get; set; }
        public string DescricaoItem { get; set; }
        public int QtdPontos { get; set; }
        public float Valor { get; set; }
        public byte TipoValor { get; set; }
        public byte TrocaValor { get; set; }
        public Image Imagem { get; set; }
        public bool NsImg { get; set; }
        /// <summary>Quantos o cliente escolheu trocar (só na tela).</summary>
        [Coluna(NAO_MAPEADA = true)]
        public int QtdProd { get; set; }

        public static List<BeneficioProduto> Buscar(int codBeneficio)
        {
            // Items come back sorted by description, not by Id.
            DataTable tabela = DAL.GetDataTable(ProdutoSql.Comando("SELECT * FROM DETNEW..BeneficioProduto WHERE CodBeneficio = @CodBeneficio ORDER BY DescricaoItem", "@CodBeneficio", codBeneficio));
            // NsImg is false unless the column holds a boolean true, so NULL reads as false. The
            // MemoryStream is left open because an Image from Image.FromStream needs its stream
            // for as long as the image lives. A NULL column gives a null Imagem.
            return tabela.Rows.Cast<DataRow>().Select(linha => new BeneficioProduto
            {
                CodBeneficio = Convert.ToInt32(linha["CodBeneficio"]), Id = Convert.ToInt32(linha["Id"]), DescricaoItem = Convert.ToString(linha["DescricaoItem"]),
                QtdPontos = Convert.ToInt32(linha["QtdPontos"]), Valor = Convert.ToSingle(linha["Valor"]), TipoValor = Convert.ToByte(linha["TipoValor"]),
                TrocaValor = Convert.ToByte(linha["TrocaValor"]), NsImg = linha["NsImg"] is bool nsImg && nsImg,
                Imagem = linha["Imagem"] is byte[] bytes ? Image.FromStream(new MemoryStream(bytes)) : null
            }).ToList();
        }

        public static void Excluir(int codBeneficio)
        {
            DAL.ExecuteNonQuery(ProdutoSql.Comando("DELETE FROM DETNEW..BeneficioProduto WHERE CodBeneficio = @CodBeneficio", "@CodBeneficio", codBeneficio));
        }

        /// <summary>Grava os produtos, com a imagem em PNG.</summary>
        public static void Gravar(List<BeneficioProduto> produtos)
        {
            // Ids restart at 1 on each call and follow list order, so three items get 1, 2 and 3.
            // The caller's objects are updated too, and rows already stored under those Ids must
            // be removed with Excluir first.
            int id = 0;
            foreach (BeneficioProduto produto in produtos)
            {
                produto.Id = ++id;
                // DBNull rather than null, so that the parameter reaches the database as NULL when
                // there is no image.
                object imagem = DBNull.Value;
                if (produto.Imagem != null)
                    using (MemoryStream png = new MemoryStream())
                    {
                        // The image is re-encoded as PNG whatever format it came in.
                        produto.Imagem.Save(png, System.Drawing.Imaging.ImageFormat.Png);
                        imagem = png.ToArray();
                    }
                // One INSERT per item, in list order.
                DAL.ExecuteNonQuery(ProdutoSql.Comando("INSERT INTO DETNEW..BeneficioProduto (CodBeneficio, Id, DescricaoItem, QtdPontos, Valor, TipoValor, TrocaValor, Imagem, NsImg) " +
                    "VALUES (@CodBeneficio, @Id, @DescricaoItem, @QtdPontos, @Valor, @TipoValor, @TrocaValor, @Imagem, @NsImg)",
                    "@CodBeneficio", produto.CodBeneficio, "@Id", produto.Id, "@DescricaoItem", produto.DescricaoItem, "@QtdPontos", produto.QtdPontos, "@Valor", produto.Valor,
                    "@TipoValor", produto.TipoValor, "@TrocaValor", produto.TrocaValor, "@Imagem", imagem, "@NsImg", produto.NsImg));
            }
        }
    }
}
