/*
 * Two compiled, case-insensitive patterns for player summary lines: one with shows and Collects,
 * and one with does not.
 */
using System.Text.RegularExpressions;

namespace Winning.UserActionPatterns
{
    /// <summary>
    /// Groups are the player name, the shown text, the bracketed text and the collected amount,
    /// which can hold digits, dots, commas and spaces.
    /// </summary>
    public class SummaryWin : Regex
    {
        public SummaryWin()
            : base(@"\*Player\s(.+?)\sshows\:\s(.+?)\s\[(.+?)\]\.\s.+?Collects\:\s([\d.,\s]+?)\.\s.+",
                   RegexOptions.IgnoreCase | RegexOptions.Compiled)
        {
        }
    }

    /// <summary>
    /// Unlike SummaryWin, this is anchored with ^, so the line must begin with Player.
    /// </summary>
    public class SummaryFold : Regex
    {
        public SummaryFold()
            // Player does not win the pot with a large blind.
            : base(@"^Player\s(.+?)\sdoes\snot.+",
                   RegexOptions.IgnoreCase | RegexOptions.Compiled)
        {
        }
    }
}
