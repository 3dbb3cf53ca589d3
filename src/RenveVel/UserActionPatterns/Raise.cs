/*
 * Case-insensitive pattern for a name before a colon followed by raises, posts straddle or
 * unknown, then amounts.
 */
namespace RenveVel.UserActionPatterns {
    public class Raise : System.Text.RegularExpressions.Regex {
        public Raise()
            : base("(.+?)\\:\\s(?:raises|posts\\sstraddle|unknown)\\s.*?([\\d.,\\s]+)(?:\\s|$)(?:to\\s.*?([\\d.,\\s]+))?(?:\\s|$)(and\\sis\\sall\\-in)?",
                   System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled) {
        }
    }
}
