namespace Winning.UserActionPatterns
{
	using System.Text.RegularExpressions;
	
	/// <summary>
	/// Group 1 is the player name, group 2 the amount; lazy name stops at the first " raises" or "
	/// straddle" followed by " (". Amount may hold digits, dots, commas, spaces.
	/// </summary>
	public class Raise : Regex
	{
		/// <summary>Construct a regex that matches with the following pattern:</summary>
		/// <remarks>Player\s+(.+?)\s(?:raises|straddle)\s\(([\d.,\s]+?)\)</remarks>
		public Raise()
			: base("Player\\s+(.+?)\\s(?:raises|straddle)\\s\\(([\\d.,\\s]+?)\\)", RegexOptions.Compiled | RegexOptions.IgnoreCase)
		{
		}
	}
	/// <summary>
	/// Same groups as Raise; "allin" must be one word, so "all-in" never matches.
	/// </summary>
	public class AllIn : Regex
	{
		/// <summary>Construct a regex that matches with the following pattern:</summary>
		/// <remarks>Player\s+(.+?)\sallin\s\(([\d.,\s]+?)\)</remarks>
		public AllIn()
			: base("Player\\s+(.+?)\\sallin\\s\\(([\\d.,\\s]+?)\\)", RegexOptions.Compiled | RegexOptions.IgnoreCase)
		{
		}
	}
}
