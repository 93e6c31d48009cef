/*
 * Maps the pinpad presence code to EnumRetPresencaPinPed: 1 connected, 0 not connected, -1 library
 * not found.
 */
using System.ComponentModel;

namespace SitefLib
{
    internal class RetPresencaPinPed
    {
        /// <summary>
        /// Passes the raw value to ObterItemEnum with no normalising.
        /// </summary>
        public static EnumRetPresencaPinPed Retorno(int retorno)
        {
            return retorno.ObterItemEnum<EnumRetPresencaPinPed>();
        }
    }
    internal enum EnumRetPresencaPinPed
    {
        [Description("Existe um PinPad operacional conectado ao micro")]
        PinPadConectado = 1,
        [Description("Não existe um PinPad conectado ao micro")]
        PinPadNaoConectado = 0,
        [Description("Biblioteca de acesso ao PinPad não encontrada")]
        PinPadBibliotecaNaoEncontrada = -1
    }
}
