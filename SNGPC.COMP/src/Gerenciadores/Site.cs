/*
 * Gathers one instance of each of the manager classes as public fields and adds a few direct
 * queries on shared lookup tables, with every query run through _Persistencia. Callers reach each
 * area through this object's fields.
 */
namespace SNGPC.COMP.Gerenciadores
{
    using System;
    using System.Data;
    using System.Data.SqlClient;

    public class Site
    {
        public _Cidades Cid = new _Cidades();
        public _Controle Contr = new _Controle();
        public _Inventario Inv = new _Inventario();
        public _Movimentacoes Mov = new _Movimentacoes();
        public _Notas Not = new _Notas();
        public _NotasSaida NotSai = new _NotasSaida();
        public _Receita Rec = new _Receita();
        public _OutrasS OutS = new _OutrasS();
        public _Usuarios Usr = new _Usuarios();
        public _Responsavel Resp = new _Responsavel();

        public string BuscaDescEnum(int Codigo, string id)
        {
            return Convert.ToString(_Persistencia.ExeculteScalar("Select Descricao From Enumeradores where numero =" + Convert.ToString(Codigo) + " AND CodEnum ='" + (id ?? string.Empty).Replace("'", "''") + "'"));
        }

        public DataTable ListaEnum(int Codigo)
        {
            DataTable table = new DataTable("Enum");
            table.Load(_Persistencia.ExeculteReader("SELECT CodEnum,Descricao  FROM DETNEW..Enumeradores where numero =" + Convert.ToString(Codigo) + " ORDER by Descricao"));
            return table;
        }

        public DataTable ListaFornecedores()
        {
            DataTable table = new DataTable();
            table.Load(_Persistencia.ExeculteReader("SELECT CodPessoa,Nome,CPF  FROM DETNEW..Pessoa order by Nome"));
            return table;
        }

        public int LojaAtual { get; set; }
    }
}
