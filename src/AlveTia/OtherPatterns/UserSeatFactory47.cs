using System.Text.RegularExpressions;

namespace AlveTia.OtherPatterns {
    /// <summary>
    /// Creates a UserSeatRunner47 for the UserSeat regex.
    /// </summary>
    internal class UserSeatFactory47 : RegexRunnerFactory {
        protected override RegexRunner CreateInstance() {
            return new UserSeatRunner47();
        }
    }
}
