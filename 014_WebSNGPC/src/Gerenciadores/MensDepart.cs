using System;
using System.Collections.Generic;
using System.Data;
using DalviZa.Db;

namespace WebSNGPC.Gerenciadores
{
    /// <summary>
    /// A message left for a department of a store (DETNEW..MensDepart, where the desktop programs leave them).
    /// </summary>
    public class MensDepart
    {
        public int Id { get; set; }
        public int Loja { get; set; }
        public string Departamento { get; set; }
        public string Mensagem { get; set; }
        public DateTime Data { get; set; }

        /// <summary>The messages of the store and department newer than UltId, oldest first.</summary>
        public static List<MensDepart> Busca(int Loja, string Depart, int UltId)
        {
            DataBaseHelper db = new DataBaseHelper();
            db.AddParametros("@loja", Loja);
            db.AddParametros("@depart", Depart ?? string.Empty);
            db.AddParametros("@ultId", UltId);
            List<MensDepart> mensagens = new List<MensDepart>();
            foreach (DataRow linha in db.GetDataTable("SELECT Id, CodEmpresa, Departamento, Mensagem, DataHora FROM DETNEW..MensDepart WHERE CodEmpresa = @loja AND Departamento = @depart AND Id > @ultId ORDER BY Id").Rows)
                mensagens.Add(new MensDepart { Id = Convert.ToInt32(linha[0]), Loja = Convert.ToInt32(linha[1]), Departamento = Convert.ToString(linha[2]), Mensagem = Convert.ToString(linha[3]), Data = Convert.ToDateTime(linha[4]) });
            return mensagens;
        }
    }
}
