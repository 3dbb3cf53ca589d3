using System.Text.RegularExpressions;

namespace RenveVel.UserActionPatterns {
    /// <summary>
    /// Creates a SummaryMuckRunner46 for the SummaryMuck regex.
    /// </summary>
    internal class SummaryMuckFactory46 : RegexRunnerFactory {
        protected override RegexRunner CreateInstance() {
            return new SummaryMuckRunner46();
        }
    }
}
