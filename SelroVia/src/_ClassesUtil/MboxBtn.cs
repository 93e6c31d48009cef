namespace SelroVia._ClassesUtil
{
    /// <summary>
    /// Explicit values, so the buttons shown stay fixed if members are reordered.
    /// </summary>
    public enum MboxBtn
    {
        Ok = 0,
        YesNo = 1,
        // Names that callers in the other programs use for the same buttons.
        OK = Ok,
        OKOnly = Ok,
        Default = Ok,
        SimNao = YesNo,
    }
}
