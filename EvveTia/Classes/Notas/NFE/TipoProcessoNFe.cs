namespace EvveTia.Classes.Notas.NFE
{
    /// <summary>The SEFAZ flow that frmNFeEnviarWS runs when its timer fires.</summary>
    public enum TipoProcessoNFe
    {
        GerarNFe,
        CancelarNFe,
        ConsultaNFe,
        ManifestacaoDestinatario,
        DownloadXmlNFe,
        CCeNFe,
        Inutilizar,
        // The other names that SelroVia's frmNFeEnviarWS uses.
        Emitir = GerarNFe,
        Cancelar = CancelarNFe,
        Consultar = ConsultaNFe,
        DownloadXml = DownloadXmlNFe
    }
}
