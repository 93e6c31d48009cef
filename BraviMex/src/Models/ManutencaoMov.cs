/*
 * Groups a maintenance movement header (type, document number, date, operation type) with product
 * lines, each a serializable ManutencaoMovProd holding code, description, lot, quantity and
 * registration number. Lines are added through AddMovProd and removed through RmoverMovProd, or by
 * using the public list directly.
 */
using System;
using System.Collections.Generic;

namespace BraviMex.Models
{
    public class ManutencaoMov
    {
        public string Tipo { get; set; }
        public string NumeroDocumento { get; set; }
        public DateTime Data { get; set; }
        public int TipoOper { get; set; }
        /// <summary>
        /// Initialized inline so both constructors start with an empty list instead of null;
        /// assigning null later would make AddMovProd throw.
        /// </summary>
        public List<ManutencaoMovProd> Produtos { get; set; } = new List<ManutencaoMovProd>();
        public ManutencaoMov()
        {

        }
        public ManutencaoMov(string tipo, string numeroDocumento, DateTime data, int tipoOper)
        {
            Tipo = tipo;
            NumeroDocumento = numeroDocumento;
            Data = data;
            TipoOper = tipoOper;
        }
        public void AddMovProd(ManutencaoMovProd manutencaoMovProd)
        {
            Produtos.Add(manutencaoMovProd);
        }
        public void RmoverMovProd(ManutencaoMovProd manutencaoMovProd)
        {
            // Removes only the first matching entry, compared by reference since ManutencaoMovProd
            // keeps the default Equals; no match is silently ignored.
            Produtos.Remove(manutencaoMovProd);
        }
    }
    [Serializable]
    public class ManutencaoMovProd
    {
        public long CodProduto { get; set; }
        public string DescricaoProduto { get; set; }
        public string Lote { get; set; }
        public int Quantidade { get; set; }
        public string NumRegistroMs { get; set; }
        public ManutencaoMovProd()
        {

        }
    }
}
