// Stand-in for DevComponents DotNetBar (commercial Windows Forms library that no registry serves):
// the required-field validator that the product screen declares with its message and colour.
namespace DevComponents.DotNetBar.Validator
{
    public enum eHighlightColor { None, Red, Blue, Green, Orange }

    public class RequiredFieldValidator
    {
        public RequiredFieldValidator() { }
        public RequiredFieldValidator(string errorMessage) { ErrorMessage = errorMessage; }
        public string ErrorMessage { get; set; } = "";
        public eHighlightColor HighlightColor { get; set; } = eHighlightColor.Red;
    }
}
