/*
 * Lists nine choices, each tagged with a System.ComponentModel.Description attribute holding the
 * text to show for it, such as "Tel. Celular" for TEL_CELULAR.
 */
namespace SelroVia._ClassesUtil
{
    public enum EnumFiltroDeBuscaDePessoa
    {
        [System.ComponentModel.Description("CPF")]
        CPF,
        [System.ComponentModel.Description("Tel. Celular")]
        TEL_CELULAR,
        [System.ComponentModel.Description("Endereço")]
        ENDERECO,
        [System.ComponentModel.Description("RG")]
        RG,
        [System.ComponentModel.Description("Nome Cidade")]
        NOME_CIDADE ,
        [System.ComponentModel.Description("Tel. Fixo")]
        TEL_FIXO ,
        [System.ComponentModel.Description("Dt. Nascimento")]
        NASCIMENTO,
        [System.ComponentModel.Description("Nome Convênio")]
        NOME_CONVENIO,
        /// <summary>
        /// With implicit numbering from zero, CPF is 0 and Nome is 8, so reordering members shifts
        /// every value.
        /// </summary>
        [System.ComponentModel.Description("Nome")]
        Nome

    }
}
