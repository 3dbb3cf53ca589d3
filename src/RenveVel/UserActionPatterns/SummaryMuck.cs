using System.Text.RegularExpressions;

namespace RenveVel.UserActionPatterns {
    /// <summary>
    /// Summary_Muck:
    /// Pattern: Seat\s\d\:\s(.+?)\s\(?(button|small\sblind|big\sblind|straddle)?\)?\s?mucked\s?\[?(.+?)?\]?
    /// Summary Mucking
    /// </summary>
    public class SummaryMuck : Regex {
        /// <summary>
        /// Uses the prebuilt runner instead of parsing the pattern. The pattern string must stay in
        /// step with SummaryMuckRunner.
        /// </summary>
        public SummaryMuck() {
            pattern = "Seat\\s\\d\\:\\s(.+?)\\s\\(?(button|small\\sblind|big\\sblind|straddle)?\\)?\\s?mucked\\s?\\[?(.+?)?\\]?";
            roptions = System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled;
            factory = new SummaryMuckFactory();
            // Group 0 plus the three capturing groups gives 4.
            capsize = 4;
            InitializeReferences();
        }
    }
}
