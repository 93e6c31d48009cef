using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace EvveTia.Classes.Config
{
    /// <summary>
    /// Uma conexão da lista XmlMultiConexoes.xml (pasta atual): a loja, o servidor dos serviços web
    /// (TypeDb) e a string de conexão do banco.
    /// </summary>
    public class ConnectionStringDb
    {
        public const string Arquivo = "XmlMultiConexoes.xml";

        public string CodEmpresa { get; set; }
        public string TypeDb { get; set; }
        public string ConnectionString { get; set; }

        public static List<ConnectionStringDb> GetListConectionStringDb()
        {
            string caminho = Path.Combine(Environment.CurrentDirectory, Arquivo);
            if (!File.Exists(caminho)) return new List<ConnectionStringDb>();
            using (FileStream arquivo = File.OpenRead(caminho))
                return (List<ConnectionStringDb>)new XmlSerializer(typeof(List<ConnectionStringDb>)).Deserialize(arquivo);
        }
    }
}
