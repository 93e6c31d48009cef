/*
 * Pairs a field name with a nullable column position.
 */
using System;

namespace Soldaren.Geral
{
    public class ColunasImportacao
    {
        public String NomeCampo { get; set; }
        public Int32? Coluna { get; set; }
    }
}
