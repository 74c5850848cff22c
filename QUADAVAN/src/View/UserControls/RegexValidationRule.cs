/*
 * Validates a bound value by matching its string form against a case-insensitive regular
 * expression; a null value or a failed match is invalid, with no error message.
 */
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Controls;

namespace QUADAVAN.View.UserControls
{
	public class RegexValidationRule : ValidationRule
	{
        private string _pattern;
        private Regex _regex;
        public string Pattern 
        { 
            get
            {
                return _pattern;
            } 
            set
            {
                _pattern = value;
                // The regex is rebuilt whenever Pattern is set, so Pattern must be set before
                // Validate runs.
                this._regex = new Regex(_pattern, RegexOptions.IgnoreCase);
            } 
        }
		public override ValidationResult Validate(object value, CultureInfo ultureInfo)
		{
            if (value == null || !this._regex.Match(value.ToString()).Success)
            {
                return new ValidationResult(false, null);
            }
            return new ValidationResult(true, null);
		}
	}
}
