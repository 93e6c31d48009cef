using DalviZa.Db;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Geral
{
    /// <summary>
    /// Usuários do sistema em DETNEW..Usuario. Tipo é o nível usado nas permissões (A, G, O, E...).
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class Usuario : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodPessoa { get; set; }
        public string Login { get; set; }
        public string Senha { get; set; }
        public string Tipo { get; set; }
        public string Departamento { get; set; }
        public int CodZonaPreco { get; set; }
    }
}
