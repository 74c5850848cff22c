using System.Windows.Controls;
using System.Text.RegularExpressions;
using System.Globalization;

namespace QUADAVAN.UserControls
{
    /// <summary>
    /// The validation class.
    /// </summary>
    public class RegexValidationRule : ValidationRule
    {
        public string Pattern
        {
            get { return _pattern; }
            set
            {
                _pattern = value;
                _regex = new Regex(_pattern, RegexOptions.IgnoreCase);
            }
        }

        public override ValidationResult Validate(object value, CultureInfo ultureInfo)
        {
            // if null or not matching, return an error
            if (value == null || !_regex.Match(value.ToString()).Success)
            {
                return new ValidationResult(false, null);
            }
           
            // no errors found, return a valid result
            return new ValidationResult(true, null);
        }

        private string _pattern;
        private Regex _regex;
    }
}
