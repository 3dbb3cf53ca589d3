/*
 * Matches text ending in ": folds", ignoring case, and captures everything before that colon as
 * group 1.
 */
using System.Text.RegularExpressions;
 
namespace GGNetwork.UserActionPatterns
{
#region Class Definition


public class Fold: System.Text.RegularExpressions.Regex
{


#region Constructors

    /// <summary>
    /// For example, "Hero: folds" gives group 1 "Hero", but "Hero: folds now" fails because of the
    /// $ anchor.
    /// </summary>
    public Fold()
      : base("(.*)\\:\\sfolds$",
             System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled) {
    }
    #endregion 
}
  #endregion
}
