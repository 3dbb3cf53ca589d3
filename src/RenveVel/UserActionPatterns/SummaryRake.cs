/*
 * Regex that reads the total pot and the rake from a summary line.
 */
namespace RenveVel.UserActionPatterns
{
	using System.Text.RegularExpressions;

	/// <summary>
	/// Summary description for SummaryRake.
	/// </summary>
	public class SummaryRake : Regex
	{
	
		/// <summary>
		/// Group 1 holds the pot and group 2 the rake.
		/// </summary>
		public SummaryRake()
			: base("Total\\spot\\s.*?([\\d\\s.,]+?)\\s\\|\\sRake\\s.*?([\\d.,]+)", RegexOptions.IgnoreCase | RegexOptions.Compiled)
		{
		}
	}
}
