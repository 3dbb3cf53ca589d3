/*
 * Matches "name: folds" text in any letter case; group 1 holds the name before the colon.
 */
using System.Text.RegularExpressions;

namespace RenveVel.UserActionPatterns
{
	public class Fold : Regex
	{
		public Fold()
			: base("(.+?)\\:\\sfolds", RegexOptions.IgnoreCase | RegexOptions.Compiled)
		{
		}
	}
}
