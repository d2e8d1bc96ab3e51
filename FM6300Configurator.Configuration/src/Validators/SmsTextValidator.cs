/*
 * Rejects SMS text that holds any character above code 127 or any comma. Non-ASCII is checked
 * first, so a text with both reports only that error.
 */
namespace FM6300Configurator.Configuration.Validators
{
    using System.Globalization;
    using System.Linq;
    using System.Windows.Controls;

    using FM6300Configurator.Configuration;

    using Properties;

    internal class SmsTextValidator : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            string errorString = null;
            string text = value as string;
            if (text != null)
            {
                if (text.Any(c => c > 127))
                {
                    errorString = Resources.OnlyLatinLettersAllowed;
                }
                else if (text.Any(c => c.Equals(',')))
                {
                    errorString = Resources.CannotContainCommas;
                }
            }

            // Null, non-string and empty values pass, because errorString stays null.
            return new ValidationResult(string.IsNullOrEmpty(errorString), errorString);
        }
    }
}
