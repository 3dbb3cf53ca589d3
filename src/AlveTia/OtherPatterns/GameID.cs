/*
 * Regex for a hand header line, capturing the hand number, game, limit type, both stakes, an
 * optional ante and the trailing fields.
 */
using System.Text.RegularExpressions;

namespace AlveTia.OtherPatterns
{
	public class GameID : Regex
	{

		public GameID()
			: base("Hand\\s\\#(\\d+)\\:\\s(Hold\'em|Omaha)\\s(No|Pot|Fixed)\\sLimit\\s\\(.??([\\d.,\\s]+)\\/.??([\\d.,\\s]+)\\s(?:ante\\s.??([\\d.,\\s]+)\\s)?(\\w+)\\)\\s((?:.+?)\\s(?:.+?))\\s(\\w+)",
				RegexOptions.IgnoreCase | RegexOptions.Compiled)
		{
		}
	}
}
