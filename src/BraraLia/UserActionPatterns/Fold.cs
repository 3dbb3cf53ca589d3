/*
 * Case-insensitive compiled regex matching lines ending in ": folds"; group 1 captures everything
 * before.
 */
namespace BraraLia.UserActionPatterns
{
    using System.Text.RegularExpressions;
    
    public class Fold : Regex
    {
        public Fold()
            : base("(.*)\\:\\sfolds$", RegexOptions.IgnoreCase | RegexOptions.Compiled)
        {
        }
    }
}
