/*
 * Matches a combined small-plus-big blind post: group 1 takes the text before the colon, group 2
 * the amount.
 */
namespace BraraLia.UserActionPatterns
{
    using System.Text.RegularExpressions;
    
    public class PostBigAndSmallBlind : Regex
    {
        public PostBigAndSmallBlind()
            : base("(.*)\\:\\sposts\\ssmall\\sblind\\s\\+\\sbig\\sblind\\s\\u20AC?([,.\\d]+)", RegexOptions.IgnoreCase | RegexOptions.Compiled)
        {
        }
    }
}
