namespace Alvazo.UserActionPatterns
{
	using System.Text.RegularExpressions;

	#region RoundStart
	/*
	 * RoundStart
	 */
	/// <summary>
	/// Summary description for RoundStart.
	/// </summary>
	public class RoundStart: Regex
	{
		public RoundStart()
			: base(@"[dD]ea[lI\|]er[:;]\s*Starting\s+hand.*?([\d]+)", RegexOptions.IgnoreCase | RegexOptions.Compiled)
		{
		}
	}
	#endregion

	#region Call
	/*
	 * Call
	 */
	/// <summary>
	/// Summary description for Call.
	/// </summary>
	public class Call: Regex
	{
		public Call()
			: base(@"[dD]ea[lI\|]er[:;]\s*(.*?)\s?[cC]a\s?[lI\s|]\s?[lI|\s]s\s*?(.*?)[\s,.\r]*$", RegexOptions.IgnoreCase | RegexOptions.Compiled)
		{
		}
	}
	#endregion

	#region Bet
	/*
	 * Bet
	 */
	/// <summary>
	/// Summary description for Bet.
	/// </summary>
	public class Bet: Regex
	{
		public Bet()
			: base(@"[dD]ea[lI\|]er[:;]\s*(.*?)\s?[bB]ets\s*?(.*?)[\s,.\r]*$", RegexOptions.IgnoreCase | RegexOptions.Compiled)
		{
		}
	}
	#endregion
}
