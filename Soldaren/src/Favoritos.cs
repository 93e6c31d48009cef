using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace Soldaren
{
    /// <summary>
    /// Telas favoritas da barra da tela principal, gravadas em XML na chave de configuração X_Us_1.
    /// </summary>
    public class Favoritos
    {
        public List<FavoritosItem> Item { get; set; } = new List<FavoritosItem>();

        /// <summary>
        /// A lista gravada; null quando não há nada gravado ou o texto não é uma lista.
        /// </summary>
        public static Favoritos Deserialize(string xml)
        {
            if (string.IsNullOrWhiteSpace(xml))
                return null;
            try
            {
                using (var leitor = new StringReader(xml))
                    return (Favoritos)new XmlSerializer(typeof(Favoritos)).Deserialize(leitor);
            }
            catch (System.InvalidOperationException)
            {
                return null;
            }
        }

        public string Serialize()
        {
            using (var escritor = new StringWriter())
            {
                new XmlSerializer(typeof(Favoritos)).Serialize(escritor, this);
                return escritor.ToString();
            }
        }
    }

    /// <summary>
    /// Uma tela favorita: o nome do tipo que a abre e o ícone em base64.
    /// </summary>
    public class FavoritosItem
    {
        public string Name { get; set; }
        public string Icone { get; set; }
    }
}
