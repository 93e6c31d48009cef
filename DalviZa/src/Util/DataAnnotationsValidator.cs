/*
 * Checks an object against its data-annotation attributes on every property, not just the required
 * ones. It joins each failure message onto its own line and reports success only when that text
 * comes out empty.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text;

namespace DalviZa.Util
{
    public static class DataAnnotationsValidator
    {
        public static bool TryValidate(object obj, out string msnValidacao)
        {
            // Passing a null object makes the ValidationContext constructor throw
            // ArgumentNullException before any check runs.
            var context = new ValidationContext(obj, serviceProvider: null, items: null);
            var results = new List<ValidationResult>();
            _ = Validator.TryValidateObject(obj, context, results, true);
            var builder = new StringBuilder();
            foreach (var result in results) builder.AppendLine(result.ErrorMessage);
            msnValidacao = builder.ToString();
            // A failure whose ErrorMessage is null still adds a line break, so the length is above
            // zero and the method returns false for it too.
            return msnValidacao.Length > 0 ? false : true;
        }
    }
}
