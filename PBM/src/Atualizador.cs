using System.IO;
using System.Xml.Serialization;

namespace PBM
{
    /// <summary>
    /// C:\SOLDAREN\SitePBM.xml: the store's database connection (encrypted), its store code and the
    /// database that holds the product and programme tables.
    /// </summary>
    public class Atualizador
    {
        public string Conexao { get; set; }
        public int CodEmpresa { get; set; }
        public string sqlProdCbar { get; set; }

        public static Atualizador LoadFromFile(string fileName)
        {
            using (var leitor = new StreamReader(fileName))
                return (Atualizador)new XmlSerializer(typeof(Atualizador)).Deserialize(leitor);
        }
    }
}
