namespace AlveTia.OtherPatterns
{
	using System.Text.RegularExpressions;
	/// <summary>
	/// Matches a tournament id
	/// </summary>
	public class TournamentID : Regex 
	{
		/// <summary>
		/// Default constructor.
		/// Initializes a new instance of the TournamentID class.
		/// </summary>
		public TournamentID()
			: base(@"Hand\s\#(\d+)\:\sTournament\s\#(\d+)\,\s(.+)\s(Hold'em|Omaha)\s(No|Pot|Fixed)\sLimit\s\((\d+)\/(\d+)\s(?:ante\s(\d+)\s)*play\)\s((?:[\d\/]+?)\s(?:[\d\:]+?))\s(\w+)",
				RegexOptions.IgnoreCase | RegexOptions.Compiled)
		{
		}
	}
}
