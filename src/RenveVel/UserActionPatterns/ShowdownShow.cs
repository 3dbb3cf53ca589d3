/*
 * Matches "name: shows [cards] (description)" lines; groups capture the player, the bracketed
 * cards and an optional parenthesised description.
 */
namespace RenveVel.UserActionPatterns {
    using System.Text.RegularExpressions;
    
    
    public class ShowdownShow : System.Text.RegularExpressions.Regex {
        
        public ShowdownShow() :
                base("(.+?)\\:\\sshows\\s\\[([\\w\\s]*?)\\]\\s?\\(*([\\w\\s\\,]*)\\)?", RegexOptions.Compiled | RegexOptions.IgnoreCase) {
        }
    }
}
