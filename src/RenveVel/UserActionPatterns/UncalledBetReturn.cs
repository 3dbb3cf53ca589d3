/*
 * Case-insensitive pattern for an uncalled-bet line; group one takes the amount in parentheses,
 * group two the recipient.
 */
namespace RenveVel.UserActionPatterns {
    public class UncalledBetReturn : System.Text.RegularExpressions.Regex {
        public UncalledBetReturn()
            : base("Uncalled\\sbet\\s\\(.*?([\\d\\s\\.\\,]+)\\)\\sreturned\\sto\\s(.+)",
                   System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled) {
        }
    }
}
