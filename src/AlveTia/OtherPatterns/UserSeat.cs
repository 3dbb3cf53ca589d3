using System.Text.RegularExpressions;

namespace AlveTia.OtherPatterns {
    /// <summary>
    /// User_Seat:
    /// Pattern: Seat\s(\d):\s(.+?)\s\(.*?([\d.,\s]+)\sin\schips\)
    /// </summary>
    public class UserSeat : Regex {
        /// <summary>
        /// Matching is done by the prebuilt runner, so the pattern string must stay in step with
        /// UserSeatRunner.
        /// </summary>
        public UserSeat() {
            pattern = "Seat\\s(\\d):\\s(.+?)\\s\\(.*?([\\d.,\\s]+)\\sin\\schips\\)";
            roptions = System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled;
            factory = new UserSeatFactory();
            // Group 0 plus the seat, player and chips groups gives 4.
            capsize = 4;
            InitializeReferences();
        }
    }
}
