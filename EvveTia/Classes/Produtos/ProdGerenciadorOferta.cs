using System;
using System.Collections.Generic;
using System.Linq;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Geral;

namespace EvveTia.Classes.Produtos
{
    /// <summary>
    /// Uma oferta do gerenciamento de promoções: a promoção por quantidade de um produto numa loja
    /// (DETNEW..ProdPromocaoMult) com o preço da loja (DETNEW..ProdPreco), que guarda a oferta vigente.
    /// </summary>
    public class ProdGerenciadorOferta
    {
        public Produto Produto { get; set; } = new Produto();
        public ProdPreco Preco { get; set; } = new ProdPreco();
        public ProdPromocaoMult PromocaoMultipla { get; set; } = new ProdPromocaoMult();
        public DateTime DataPromocionalAntiga { get; set; }
        public DateTime DataInicioPromocionalAntiga { get; set; }
        public bool Selecionado { get; set; }
        public bool Modificado { get; set; }
        public bool Editado { get; set; }

        public string ProdutoFull { get { return Produto.CodProduto + " - " + Produto.DescricaoProduto; } }

        /// <summary>
        /// As promoções por quantidade que ainda valem, de todas as lojas.
        /// </summary>
        public static List<ProdGerenciadorOferta> GetOfertas()
        {
            return Gerenciador.ListT<ProdPromocaoMult>(CommandSql.Select("SELECT * FROM DETNEW..ProdPromocaoMult WHERE DataValPromocao IS NULL OR DataValPromocao >= CAST(GETDATE() AS date) ORDER BY CodProduto, CodEmpresa, PPromMultiplo")).Select(p => new ProdGerenciadorOferta
            {
                Produto = Produto.Buscar(p.CodProduto) ?? new Produto { CodProduto = p.CodProduto },
                Preco = ProdPreco.Buscar(p.CodProduto, p.CodEmpresa) ?? new ProdPreco { CodProduto = p.CodProduto, CodEmpresa = p.CodEmpresa },
                PromocaoMultipla = p,
                DataPromocionalAntiga = p.DataValPromocao ?? DateTime.MinValue,
                DataInicioPromocionalAntiga = p.DataInicioPromocao ?? DateTime.MinValue
            }).ToList();
        }

        /// <summary>
        /// Grava as ofertas válidas (preço e quantidade positivos, validade não anterior ao início) na
        /// promoção por quantidade e no preço da loja, registrando a alteração com o usuário; as
        /// inválidas ficam de fora e são descritas em retorno, uma por linha.
        /// </summary>
        public static void GravarOfertar(List<ProdGerenciadorOferta> ofertas, Usuario usuario, ref string retorno)
        {
            foreach (ProdGerenciadorOferta oferta in ofertas)
            {
                ProdPromocaoMult promocao = oferta.PromocaoMultipla;
                promocao.CodProduto = oferta.Preco.CodProduto = oferta.Produto.CodProduto;
                promocao.CodEmpresa = oferta.Preco.CodEmpresa;
                if (promocao.PrecoPromocao <= 0 || promocao.PPromMultiplo <= 0 || promocao.DataValPromocao < promocao.DataInicioPromocao)
                {
                    retorno += $"{oferta.ProdutoFull} (loja {promocao.CodEmpresa}){Environment.NewLine}";
                    continue;
                }
                ProdutoSql.Salvar(promocao);
                DAL.ExecuteNonQuery(ProdutoSql.Comando("UPDATE DETNEW..ProdPreco SET PrecoPromocao = @PrecoPromocao, PPromMultiplo = @PPromMultiplo, DataValPromocao = @DataValPromocao, DataInicioPromocao = @DataInicioPromocao WHERE CodProduto = @CodProduto AND CodEmpresa = @CodEmpresa",
                    "@PrecoPromocao", promocao.PrecoPromocao, "@PPromMultiplo", promocao.PPromMultiplo, "@DataValPromocao", promocao.DataValPromocao, "@DataInicioPromocao", promocao.DataInicioPromocao,
                    "@CodProduto", promocao.CodProduto, "@CodEmpresa", promocao.CodEmpresa));
                AlteracoesProd.Gravar(AlteracoesProd.RetornaClasse(promocao.CodEmpresa, promocao.CodProduto, "PrecoPromocao", 1, "0", oferta.Preco.PrecoPromocao.ToString("0.00"), promocao.PrecoPromocao.ToString("0.00"), usuario?.Login));
                oferta.Modificado = oferta.Editado = false;
            }
        }

        /// <summary>
        /// Apaga as promoções e tira do preço da loja a oferta que era a delas.
        /// </summary>
        public static void DeletarOfertas(List<ProdGerenciadorOferta> ofertas)
        {
            foreach (ProdPromocaoMult promocao in ofertas.Select(o => o.PromocaoMultipla))
            {
                object[] chave = { "@CodProduto", promocao.CodProduto, "@CodEmpresa", promocao.CodEmpresa, "@PPromMultiplo", promocao.PPromMultiplo };
                DAL.ExecuteNonQuery(ProdutoSql.Comando("DELETE FROM DETNEW..ProdPromocaoMult WHERE CodProduto = @CodProduto AND CodEmpresa = @CodEmpresa AND PPromMultiplo = @PPromMultiplo", chave));
                DAL.ExecuteNonQuery(ProdutoSql.Comando("UPDATE DETNEW..ProdPreco SET PrecoPromocao = 0, PPromMultiplo = 0, DataValPromocao = NULL, DataInicioPromocao = NULL WHERE CodProduto = @CodProduto AND CodEmpresa = @CodEmpresa AND PPromMultiplo = @PPromMultiplo", chave));
            }
        }
    }
}
