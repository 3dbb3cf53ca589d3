/*
 * Matches "name: posts big blind amount", capturing the name and a run of digits, dots, commas and
 * spaces.
 */
using System.Text.RegularExpressions;

namespace RenveVel.UserActionPatterns
{
	public class PostBigBlind : Regex
	{
		public PostBigBlind()
			: base("(.+?)\\:\\sposts\\sbig\\sblind\\s.*?([\\d\\.\\,\\s]+)", RegexOptions.IgnoreCase | RegexOptions.Compiled)
		{
		}
	}
}
