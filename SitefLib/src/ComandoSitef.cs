/*
 * Maps a raw integer command code onto EnumComandoSitef through the ObterItemEnum extension.
 */
namespace SitefLib
{
    class ComandoSitef
    {
        public static EnumComandoSitef Comando(int comando)
        {
            return comando.ObterItemEnum<EnumComandoSitef>();
        }
    }
}
