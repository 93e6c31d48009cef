/*
 * Holds one inventory item: number, date, numeric product code, description, lot, integer
 * quantity, byte status and registration number, set property by property since only the empty
 * constructor exists.
 */
using System;

namespace BraviMex.Models
{
    /// <summary>
    /// Model dos itens para o Inventário
    /// </summary>
    public class InventarioModel
    {
        public int Numero { get; set; }
        public DateTime Data { get; set; }
        public long CodProduto { get; set; }
        public string Descricao { get; set; }
        public string Lote { get; set; }
        public int Quantidade { get; set; }
        public byte Status { get; set; }
        public string NumRegistroMs { get; set; }
        public InventarioModel()
        {

        }
    }
}
