/*
 * Regex for a big-blind post: group 1 is the name before the colon, and group 2 is the amount,
 * which may keep trailing whitespace.
 */
namespace AlveTia.UserActionPatterns
{
	using System.Text.RegularExpressions;

	public class PostBigBlind : Regex {
	
		public PostBigBlind()
			: base(@"(.+?)\:\sposts\sbig\sblind\s.*?([\d\.\,\s]+)", RegexOptions.IgnoreCase | RegexOptions.Compiled) {
		}
	
	}
}
