using System.Text.RegularExpressions;

namespace RenveVel.UserActionPatterns {
    /// <summary>
    /// Creates a SummaryMuckRunner for the SummaryMuck regex.
    /// </summary>
    internal class SummaryMuckFactory : RegexRunnerFactory {
        protected override RegexRunner CreateInstance() {
            return new SummaryMuckRunner();
        }
    }
}
