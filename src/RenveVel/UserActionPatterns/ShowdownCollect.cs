/*
 * Compiled, case-insensitive pattern for lines where a player collected an amount from a pot,
 * capturing player, amount and pot number.
 */
namespace RenveVel.UserActionPatterns {
    using System.Text.RegularExpressions;
    
    
    public class ShowdownCollect : System.Text.RegularExpressions.Regex {
        
        public ShowdownCollect() :
                base("(.+?)\\scollected\\s.*?([\\d\\s\\.\\,]+?)\\sfrom\\s(?:side\\s|main\\s)*pot\\s*\\-?(\\d)*", RegexOptions.Compiled | RegexOptions.IgnoreCase) {
        }
    }
}
