/*
 * Matches a big blind post; group 2 captures the digits, commas and dots after an optional euro
 * sign.
 */
namespace BraraLia.UserActionPatterns
{
    using System.Text.RegularExpressions;
    
    public class PostBigBlind : Regex
    {
        public PostBigBlind()
            : base("(.*)\\:\\sposts\\sbig\\sblind\\s\\u20AC?([,.\\d]+)", RegexOptions.IgnoreCase | RegexOptions.Compiled)
        {
        }
    }
}
