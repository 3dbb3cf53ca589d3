/*
 * Compares each listed pattern class with a plain Regex built from that class's own pattern string
 * and options. The class's result must agree with the engine's on the chosen edge-case lines,
 * group by group.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace HandHistoryPatterns.Tests
{
    /// <summary>
    /// Each prebuilt runner against the engine built from its class's own pattern string and options.
    /// </summary>
    public class RunnerTests
    {
        /// <summary>
        /// pattern.ToString() returns the pattern text. Rebuilding from it with the same Options
        /// gives the reference result to compare against.
        /// </summary>
        private static void SameAsEngine(Regex pattern, params string[] lines)
        {
            Regex engine = new Regex(pattern.ToString(), pattern.Options);
            foreach (string line in lines)
            {
                Match expected = engine.Match(line);
                Match actual = pattern.Match(line);
                // Group counts are compared first, so the loop below can index both Groups
                // collections the same way.
                Assert.Equal(expected.Groups.Count, actual.Groups.Count);
                for (int i = 0; i < expected.Groups.Count; i++)
                {
                    // Putting the line and group index in the tuple makes a failing assertion show
                    // which input and which group differ. Index and Value are compared even when
                    // Success is false.
                    Assert.Equal((line, i, expected.Groups[i].Success, expected.Groups[i].Index, expected.Groups[i].Value),
                        (line, i, actual.Groups[i].Success, actual.Groups[i].Index, actual.Groups[i].Value));
                }
            }
        }

        [Fact]
        public void HandStartMarkerRunner()
        {
            // These inputs cover a missing number, lower case, a repeated prefix, a newline or
            // double space as the separator, a different word, digits followed by 'x' ahead of a
            // later valid marker, and the empty string.
            SameAsEngine(new PokerStars.OtherPatterns.HandStartMarker(),
                "PokerStars Hand #: Hold'em", "*** pokerstars hand #77: ***", "PokerStars PokerStars Game #12: x",
                "PokerStars\nHand #5:", "PokerStars  Hand #1:", "PokerStars Tourney #1:", "PokerStars Hand #12x: PokerStars GAME #3:", "");
        }

        [Fact]
        public void UserSeatRunner()
        {
            // Some lines put a newline inside the name or before the amount, others start with a
            // prefix before "Seat", and one has "in chips" text twice.
            SameAsEngine(new AlveTia.OtherPatterns.UserSeat(),
                "Seat 10: Bob ($1 in chips)", "Table: Seat 3: John Doe ($1,500 in chips)", "Seat 1: anna (a) (1 500.25 in chips) out",
                "Seat 1: Bo (b\n(5 in chips)", "Seat 2: Ann\nLee (5 in chips)", "Seat 4: Carl ($ in chips)", "Seat 5: Al (in chips) (7 in chips)");
        }

        [Fact]
        public void ShowdownCollectRunner()
        {
            SameAsEngine(new AlveTia.UserActionPatterns.ShowdownCollect(),
                "John collected $1,500 from side-pot 2", "Ann collected from pot", "x: John collected 5 from side-side-pot 12",
                "John collected 5 collected 7 from pot", "Ann\nJohn collected 5 from pot", "Bob collected 1 2 from pot 3", "Al collected $\n5 from pot");
        }

        [Fact]
        public void ShowdownMuckRunner()
        {
            SameAsEngine(new AlveTia.UserActionPatterns.ShowdownMuck(),
                "Ann: mucks", "x: John: mucks hand", "Ann\nBob: mucks hand", "Ann Lee: MUCKS HAND", ": mucks hand");
        }

        [Fact]
        public void ShowdownShowRunner()
        {
            SameAsEngine(new AlveTia.UserActionPatterns.ShowdownShow(),
                "John: shows [Ah Kd] (a pair of Aces)", "Ann: x: shows [Ah]", "Carl: shows [Ah Kd", "Bob: shows [] ",
                "Ann\nBob: shows [7c] ((two, pair))", "A: shows [Ah-Kd] x: shows [Qs]", "Al: shows [Ah\nKd] (x)");
        }

        [Fact]
        public void SummaryMuckRunner()
        {
            SameAsEngine(new RenveVel.UserActionPatterns.SummaryMuck(),
                "Seat 2: John (big blind) mucked [Ah Kd]", "Seat 5: Ann mucked", "Seat 10: Bob mucked", "Seat 1: Bob (button) folded before Flop",
                "x Seat 3: Ann (small blind)mucked", "Seat 3: Ann\nmucked", "Seat 4: Ann mucked Seat 6: Bo (straddle) mucked [Ks]", "Seat 7: Cy (big) mucked");
        }
    }
}
