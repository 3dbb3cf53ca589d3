/*
 * Matches "name: mucks hand" lines case-insensitively; group 1 captures the player name before the
 * colon.
 */
namespace RenveVel.UserActionPatterns {
    using System.Text.RegularExpressions;
    
    
    public class ShowdownMuck : System.Text.RegularExpressions.Regex {
        
        public ShowdownMuck() :
                base("(.+?)\\:\\smucks\\shand", RegexOptions.Compiled | RegexOptions.IgnoreCase) {
        }
    }
}
