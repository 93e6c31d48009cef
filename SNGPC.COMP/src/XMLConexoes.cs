/*
 * XML-serialisable set of connections read from repeated Conexao elements; the list starts empty,
 * not null.
 */
namespace SNGPC.COMP
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <summary>
    /// c:\SOLDAREN\Replic\Conexoes.xml: one connection per store.
    /// </summary>
    public class XMLConexoes : EntityBase<XMLConexoes>
    {
        [XmlElement("Conexao")]
        public List<XMLConexoesConexao> Conexao { get; set; } = new List<XMLConexoesConexao>();
    }
}
