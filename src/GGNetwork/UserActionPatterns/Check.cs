/*
 * Matches text ending in ": checks", ignoring case, and captures everything before that colon as
 * group 1.
 */
using System.Text.RegularExpressions;
 
namespace GGNetwork.UserActionPatterns
{
#region Class Definition


public class Check: System.Text.RegularExpressions.Regex
{


#region Constructors

    /// <summary>
    /// Because .* is greedy, "A: B: checks" captures "A: B".
    /// </summary>
    public Check()
      : base("(.*)\\:\\schecks$",
             System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled) {
    }
    #endregion 
}
  #endregion
}
