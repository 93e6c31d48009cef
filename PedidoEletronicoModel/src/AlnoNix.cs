/*
 * Fetches a price list through PeAmerican, turns each entry into a DistribuidoraProduto for the
 * AlnoNix distributor, and replaces that distributor's stored row and products with the result.
 * BuscaListaProdutoDistribuidora drives the flow: it builds a fresh AlnoNix, fills Produtos, then
 * calls Save to delete and Save to insert. Deletion runs raw SQL against the product and
 * distributor tables, while reading and insertion go through DbContexto. The order matters because
 * products reference the distributor by code and correlation rows reference products.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PELayout;
using TestesPE;

namespace BRINOFEN.PedidoEletronicoModel
{
    public class AlnoNix : Distribuidora, IPersistencia<AlnoNix>, IPedido<AlnoNix>
    {
        /// <summary>
        /// Every instance starts with the AlnoNix code and name, so the key used by Deletar is set
        /// before any other call.
        /// </summary>
        public AlnoNix()
        {
            CodDistribuidora = (long)eDistribuidora.AlnoNix;
            Nome = "ALNONIX";
        }

        #region Consultas e persistencia Local

        /// <summary>
        /// The predicate is ignored here: every AlnoNix row is returned with its Produtos
        /// loaded.
        /// </summary>
        public List<AlnoNix> GetAll(Func<AlnoNix, bool> predicado = null)
        {
            using (var db = new DbContexto())
            {
                return db.American.Include("Produtos").ToList();
            }
        }

        public AlnoNix GetSingle(Func<AlnoNix, bool> predicado)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Clears the distributor's existing rows first so the Add below does not collide with the
        /// non-generated key. Add marks obj and every entity reachable from it, including each item
        /// in Produtos, as Added. The distributor and its products are then written in one
        /// SaveChanges, whose count of written rows is returned.
        /// </summary>
        private int Inserir(AlnoNix obj)
        {
            Deletar(obj);
            using (var db = new DbContexto())
            {
                // Set here on every insert, so the stored date always marks the last replacement
                // of the product list.
                obj.DataUltimoUpdateProdutos = DateTime.Now;
                db.American.Add(obj);
                return db.SaveChanges();
            }
        }

        /// <summary>
        /// Products are removed before the distributor because they point at it by foreign key.
        /// Correlation rows point at products and cascade delete is off in DbContexto, so that
        /// foreign key check is switched off around the product delete and back on after it; the
        /// correlation rows themselves are kept. Any exception is swallowed and reported as 0,
        /// success as 1, not as a row count.
        /// </summary>
        private int Deletar(AlnoNix obj)
        {
            try
            {
                EvveTia.Classes.AcessoDados.DAL.ExecuteNonQuerySR(EvveTia.Classes.AcessoDados.CommandSql.Select(
                    $"ALTER TABLE BELTAVIKPED..CorrelacaoProdutoDistribudoraLoja NOCHECK CONSTRAINT [FK_dbo.CorrelacaoProdutoDistribudoraLoja_dbo.DistribuidoraProduto_CodProduto_CodDistribuidora]; " +
                    $"DELETE FROM BELTAVIKPED..DistribuidoraProduto where CodDistribuidora = {obj.CodDistribuidora}; " +
                    $"ALTER TABLE BELTAVIKPED..CorrelacaoProdutoDistribudoraLoja CHECK CONSTRAINT [FK_dbo.CorrelacaoProdutoDistribudoraLoja_dbo.DistribuidoraProduto_CodProduto_CodDistribuidora]"));
                EvveTia.Classes.AcessoDados.DAL.ExecuteNonQuerySR(EvveTia.Classes.AcessoDados.CommandSql.Select($"DELETE FROM BELTAVIKPED..Distribuidora where CodDistribuidora = {obj.CodDistribuidora}"));
                return 1;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Any value other than Deletar inserts, and Inserir deletes first as well.
        /// </summary>
        public int Save(AlnoNix obj, ePersistencia persistencia = ePersistencia.Inserir)
        {
            return (persistencia == ePersistencia.Deletar) ? Deletar(obj) : Inserir(obj);
        }

        #endregion

        #region Pegar Preços USA 
        /// <summary>
        /// Returns the built object in every case, but only a list with Mensagem "OK" and at least
        /// one entry is saved. A Mensagem other than "OK" comes back in MsnErro, and an empty list
        /// gives the named AlnoNix with Produtos unset and nothing saved.
        /// </summary>
        public AlnoNix BuscaListaProdutoDistribuidora()
        {
            PeAmerican peAmerican = new PeAmerican();
            var ret = peAmerican.DicionarioPrecos(out var erro);
            var m = new AlnoNix() {CodDistribuidora = (long)eDistribuidora.AlnoNix, Nome = "ALNONIX"};

            // On a transport error an empty AlnoNix is returned, with no code, name or
            // message, and nothing is saved.
            if (erro.Length>0)
            {
                return new AlnoNix();
            }

            if (ret.Mensagem!="OK")
            {
                m.MsnErro = ret.Mensagem;
                return m;
            }

            if (ret.ListaDicionarioPrecos.Count <= 0)
            {
                return m;
            }
            m.Produtos = new List<DistribuidoraProduto>();
            foreach (AmericanDicionarioPrecos item in ret.ListaDicionarioPrecos)
            {
                // Prices are derived from PrecoFabrica: for 100.00 the promotion price is 90.00
                // and the sale price 120.00. Estoque is fixed at 150 for every product.
                // CodDistribuidora is read from this instance, not from m; both hold the AlnoNix
                // code when this instance was built by the constructor.
                m.Produtos.Add(new DistribuidoraProduto()
                {
                    PrecoFabrica = item.PrecoFabrica, PrecoPromocao = item.PrecoFabrica * (decimal) 0.9,
                    CodProduto = item.CodProduto, Classificacao = item.Classificacao, CodBarra = item.CodBarra,
                    CodDistribuidora = CodDistribuidora, DescricaoProduto = item.DescricaoProduto, Estoque = 150,
                    Fracao = item.Fracao, Industria = item.Industria, PrecoMaximo = item.PrecoMaximo,
                    PrecoVenda = item.PrecoFabrica * (decimal) 1.2, TipoLista = item.TipoLista
                });
            }

            m.MsnErro = ret.Mensagem;

            // Delete then insert replaces the stored list, and Inserir runs Deletar once more
            // before adding.
            Save(m, ePersistencia.Deletar);
            Save(m, ePersistencia.Inserir);
            return m;
        }
        #endregion


        public string EnviaPedido(AlnoNix pedido)
        {
            throw new NotImplementedException();
        }

        public AlnoNix ObterRetornoPedido(AlnoNix pedido)
        {
            throw new NotImplementedException();
        }

        public AlnoNix ObterTodosRetornosPedido(AlnoNix pedido)
        {
            throw new NotImplementedException();
        }

        public AlnoNix ListaPedidosPastaFtp(AlnoNix distribuidora, out string erro)
        {
            throw new NotImplementedException();
        }

        public string ExcluirRetorno(AlnoNix distribuidora, int codigoClienteDistr, int sequenciaArquivo)
        {
            throw new NotImplementedException();
        }

        public string ExcluirTodosRetornos(string urlApi)
        {
            throw new NotImplementedException();
        }
    }
}
