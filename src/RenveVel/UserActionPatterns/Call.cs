/*
 * Matches "name: calls amount" text, capturing the name, the amount and an optional "and is
 * all-in".
 */
using System.Text.RegularExpressions;

namespace RenveVel.UserActionPatterns
{
	public class Call : Regex
	{
		public Call()
			: base("(.+?)\\:\\scalls\\s.*?([\\d.,\\s]+)(?:\\s|$)(and\\sis\\sall\\-in)?", RegexOptions.IgnoreCase | RegexOptions.Compiled)
		{
		}
	}
}
