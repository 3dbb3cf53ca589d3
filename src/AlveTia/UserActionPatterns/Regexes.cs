/*
 * Three Regex subclasses each fix a pattern with case-insensitive, compiled options, so callers
 * create an instance and match text: round headers with up to two bracketed card lists, and check
 * or fold lines.
 */
namespace AlveTia.UserActionPatterns {
    public class RoundCards : System.Text.RegularExpressions.Regex {

        public RoundCards()
            : base("[\\*\\-]+?\\s(HOLE\\sCARDS|FLOP|TURN|RIVER|SHOW\\sDOWN|SUMMARY|HAND\\sCANCELLED)\\s[\\*\\-]+\\s?\\[?([\\w\\s]*)\\]?\\s?\\[?([\\w\\s]*)\\]?",
                   System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled) {
        }
    }

    public class Check : System.Text.RegularExpressions.Regex {

        public Check()
            : base("(.+?)\\:\\schecks",
                   System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled) {
        }
    }

    public class Fold : System.Text.RegularExpressions.Regex {

        public Fold()
            : base("(.+?)\\:\\sfolds",
                   System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled) {
        }
    }
}
