/*
 * Sound choices: None, plus Info, Exclamation and Error, each with a plain and an Ex variant.
 */
namespace ValdaRo.Controls.STD
{
    public enum SoundType
    {
        None = 0,
        Info = 1,
        InfoEx = 2,
        Exclamation = 3,
        ExclamationEx = 4,
        Error = 5,
        ErrorEx = 6,
    }
}
