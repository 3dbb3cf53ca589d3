/*
 * Captures a word framed by asterisks or dashes as group 1, then up to two optional bracketed
 * lists of words and spaces as groups 2 and 3, which may be empty.
 */
namespace Winning.UserActionPatterns {
	using System.Text.RegularExpressions;
	
	public class RoundCards : Regex {
		
		
		public RoundCards()
			: base("[\\*\\-]+?\\s(\\w+?)\\s[\\*\\-]+\\:?\\s?\\[?([\\s\\w]*)\\]?\\s?\\[?([\\s\\w]*)" +
			"\\]?", RegexOptions.IgnoreCase | RegexOptions.Compiled) {
		}
	}
}
