/*
 * Compiled, case-insensitive regex for a call line: group 1 is the name before the colon, group 2
 * the amount, and group 3 is set only for "and is all-in".
 */
namespace AlveTia.UserActionPatterns
{
	using System.Text.RegularExpressions;

	public class Call : Regex {
	
		public Call()
			: base(@"(.+?)\:\scalls\s.*?([\d.,\s]+)(?:\s|$)(and\sis\sall\-in)?", RegexOptions.IgnoreCase | RegexOptions.Compiled) {
		}
	
	}
}
