/*
 * Regex subclasses that match check, bet and raise action lines and leading bracketed card groups,
 * all compiled and case-insensitive.
 */
#pragma warning disable 1591

namespace Calbelio.UserActionPatterns {
    using System.Text.RegularExpressions;

    public class Check : Regex {
        public Check() : base(@"(.+?)\:\schecks", RegexOptions.IgnoreCase | RegexOptions.Compiled) {
        }
    }

    public class Bet : Regex {
        /// <summary>
        /// The one non-space character before the amount is skipped, so "Bob: bets $1,200 and is
        /// all-in" gives "Bob", "1,200" and a non-empty all-in group.
        /// </summary>
        public Bet() : base(@"(.+?)\s?\:\sbets\s?[\S]([\d,.\s]+?)($|\sand\sis\sall\-in)", RegexOptions.IgnoreCase | RegexOptions.Compiled) {
        }
    }

    public class Raise : Regex {
        public Raise() : base(@"(.+?)\s?\:\sraises\s?[\S]([\d,.\s]+?)($|\sand\sis\sall\-in)", RegexOptions.IgnoreCase | RegexOptions.Compiled) {
        }
    }

    public class RoundCards : Regex {
        /// <summary>
        /// "[Ah Kd][7s]" gives "Ah Kd" and "7s"; the second group may be absent.
        /// </summary>
        public RoundCards() : base(@"^(?:\[(.*?)\])(?:\[(.*?)\])?", RegexOptions.IgnoreCase | RegexOptions.Compiled) {
        }
    }
}
#pragma warning restore 1591
