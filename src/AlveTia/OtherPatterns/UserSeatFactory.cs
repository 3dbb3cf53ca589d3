using System.Text.RegularExpressions;

namespace AlveTia.OtherPatterns {
    /// <summary>
    /// Creates a UserSeatRunner for the UserSeat regex.
    /// </summary>
    internal class UserSeatFactory : RegexRunnerFactory {
        protected override RegexRunner CreateInstance() {
            return new UserSeatRunner();
        }
    }
}
