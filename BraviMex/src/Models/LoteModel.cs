/*
 * Describes a lot by number, quantity and registration number, and nests a comparer that treats
 * two lots as equal when number and registration number match, ignoring quantity.
 */
using System.Collections.Generic;

namespace BraviMex.Models
{
    /// <summary>
    /// Model para os lotes
    /// </summary>
    public class LoteModel
    {
        public string Numero { get; set; }
        public int Quantidade { get; set; }
        public string NumRegistroMs { get; set; }
        public LoteModel()
        {

        }
        /// <summary>
        /// NumRegistroMs stays null here; the comparer counts two nulls as equal, so same-numbered
        /// lots built this way compare equal.
        /// </summary>
        public LoteModel(string numero, int quantidade)
        {
            Numero = numero;
            Quantidade = quantidade;
        }
        public class CompareLoteModel : IEqualityComparer<LoteModel>
        {
            public bool Equals(LoteModel x, LoteModel y)
            {
                if (ReferenceEquals(x, y)) return true;
                if (x == null || y == null) return false;

                return x.Numero == y.Numero && x.NumRegistroMs == y.NumRegistroMs;
            }

            public int GetHashCode(LoteModel lote)
            {
                if (lote == null) return 0;

                int hashCode = lote.Numero == null ? 0 : lote.Numero.GetHashCode();
                int hashCodeMs = lote.NumRegistroMs == null ? 0 : lote.NumRegistroMs.GetHashCode();

                // XOR keeps equal lots on equal hashes because Equals checks the same two fields;
                // a null field adds 0.
                return hashCode ^ hashCodeMs;
            }
        }
    }
}
