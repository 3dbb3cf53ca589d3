/*
 * Matches "name: checks" text in any letter case, capturing the name before the colon.
 */
using System.Text.RegularExpressions;

namespace RenveVel.UserActionPatterns
{
	public class Check : Regex
	{
		public Check()
			: base("(.+?)\\:\\schecks", RegexOptions.IgnoreCase | RegexOptions.Compiled)
		{
		}
	}
}
