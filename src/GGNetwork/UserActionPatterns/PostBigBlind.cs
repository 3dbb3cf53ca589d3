/*
 * Matches a big blind post, ignoring case, and captures the text before the colon and the amount
 * posted.
 */
using System.Text.RegularExpressions;
 
namespace GGNetwork.UserActionPatterns
{
#region Class Definition


public class PostBigBlind: System.Text.RegularExpressions.Regex
{


#region Constructors

    /// <summary>
    /// The optional euro or dollar sign is skipped: "Hero: posts big blind $0.10" gives groups
    /// "Hero" and "0.10". Text after the amount is allowed.
    /// </summary>
    public PostBigBlind()
      : base("(.*)\\:\\sposts\\sbig\\sblind\\s(?:\\u20AC|\\$)?([,.\\d]+)",
             System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled) {
    }
    #endregion 
}
  #endregion
}
