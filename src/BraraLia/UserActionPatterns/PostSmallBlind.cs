/*
 * Matches a small blind post; with no end anchor, text after the captured amount still matches.
 */
namespace BraraLia.UserActionPatterns
{
    using System.Text.RegularExpressions;
    
    public class PostSmallBlind : Regex
    {
        public PostSmallBlind()
            : base("(.*)\\:\\sposts\\ssmall\\sblind\\s\\u20AC?([,.\\d]+)", RegexOptions.IgnoreCase | RegexOptions.Compiled)
        {
        }
    }
}
