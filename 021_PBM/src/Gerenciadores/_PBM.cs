using System.Collections.Generic;

namespace PBM.Gerenciadores
{
    /// <summary>
    /// Stores what an operator sends when it starts: its programmes (PBMConvenios) and its refusal
    /// reasons (PBMMotivos), replacing the operator's earlier rows.
    /// </summary>
    public abstract class _PBM
    {
        public static void GravarConvenios(int CodPbm, List<Convenio> Convenios)
        {
            _PersServidor.ExeculteNoQuery("DELETE FROM PBMConvenios WHERE CodPbm=" + CodPbm);
            foreach (var Conv in Convenios)
                _PersServidor.ExeculteNoQuery("INSERT INTO PBMConvenios(CodPbm,CodConv,Descricao,Tipo) VALUES(@p0,@p1,@p2,@p3)",
                                              CodPbm, (Conv.Codigo ?? "").Trim(), (Conv.Descricao ?? "").Trim(), Conv.Tipo);
            _Geral.Convenios.Remove(CodPbm);
        }

        public static void GravaMotivos(int CodPbm, List<Motivos> Motivos)
        {
            _PersServidor.ExeculteNoQuery("DELETE FROM PBMMotivos WHERE CodPbm=" + CodPbm);
            foreach (var Motivo in Motivos)
                _PersServidor.ExeculteNoQuery("INSERT INTO PBMMotivos(CodPbm,Codigo,Descricao) VALUES(@p0,@p1,@p2)",
                                              CodPbm, Motivo.Codigo, (Motivo.Descricao ?? "").Trim());
        }
    }
}
