using System.Windows.Forms;

namespace Controles
{
    /// <summary>
    /// Campo de texto que procura, pelo que se digita, um item da sua fonte de dados: mostra o membro
    /// SourceMenber e devolve o item escolhido e o seu membro ValueMenber.
    /// </summary>
    public class TextField2 : ComboBox
    {
        public TextField2()
        {
            DropDownStyle = ComboBoxStyle.DropDown;
            AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            AutoCompleteSource = AutoCompleteSource.ListItems;
        }

        public string ValueMenber
        {
            get { return ValueMember; }
            set { ValueMember = value ?? string.Empty; }
        }

        public string SourceMenber
        {
            get { return DisplayMember; }
            set { DisplayMember = value ?? string.Empty; }
        }
    }
}
