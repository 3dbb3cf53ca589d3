/*
 * Three compiled, case-insensitive regexes match blind-posting lines, capturing the name before
 * the colon and the amount, skipping an optional "TRY" prefix.
 */
using System.Text.RegularExpressions;

namespace ValleZo.UserActionPatterns {
public class PostSmallBlind: Regex {
    /// <summary>
    /// For example, "Ann: posts small blind 1 000" gives group 1 "Ann" and group 2 "1 000"; the
    /// amount may keep trailing spaces.
    /// </summary>
    public PostSmallBlind():base("(.*?)\\:\\sposts\\ssmall\\sblind\\s(?:TRY)?([\\d\\s,.]+)", RegexOptions.Compiled | RegexOptions.IgnoreCase) {
    }
}

public class PostBigBlind: Regex {
    public PostBigBlind():base("(.*?)\\:\\sposts\\sbig\\sblind\\s(?:TRY)?([\\d\\s,.]+)", RegexOptions.Compiled | RegexOptions.IgnoreCase) {
    }
}

public class PostBothBlinds: Regex {
    public PostBothBlinds():base("(.*?)\\:\\sposts\\sboth\\sblinds\\s(?:TRY)?([\\d\\s,.]+)", RegexOptions.Compiled | RegexOptions.IgnoreCase) {
    }
}

}
