namespace PBM.Serializadas
{
    // Flags and codes of BigConnecta's card record (tCartao).
    public enum tSexo { M, F }

    public enum tCartaoLib { S, N }

    public enum tTitularLib { S, N }

    public enum tEmpresaLib { S, N }

    public enum tEmpresaBloqAtePgto { S, N }

    public enum tEmpresaTodosSeg { S, N }

    public enum tCartaoDeTitular { S, N }
}
