/*
 * Matches a "RAP Hand #" header line case-insensitively, capturing the hand number, Hold'em or
 * Omaha, the limit type and two slash-separated amounts.
 */
using System.Text.RegularExpressions;
namespace RenveVel.OtherPatterns
{
	/// <devdoc>
	///    <para>
	///       Represents a regular expression.
	///    </para>
	/// </devdoc>	
	public class GameID : Regex	{
		/// <summary>
		/// Group 6 captures the two tokens after " - ", and group 7 captures the word that follows
		/// them.
		/// </summary>
		public GameID()
			: base("RAP Hand\\s*\\#(\\d+)\\:\\s*(?:[\\w.,\\s]*?)(Hold'em|Omaha)\\s(No|Pot|Fixed)\\sLimit\\s\\(.??([\\d.,\\s]+)\\/.??([\\d.,\\s]+)\\s?\\)\\s\\-\\s((?:.+?)\\s(?:.+?))\\s(\\w+)",
				RegexOptions.IgnoreCase | RegexOptions.Compiled)		{
		}
	}
}
