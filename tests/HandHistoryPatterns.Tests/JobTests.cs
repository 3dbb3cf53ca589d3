/*
 * Runs each pattern class against sample hand-history lines and checks the captured groups. Every
 * Fact pairs lines that must match, with their expected groups, with lines of a neighbouring kind
 * that must not. Each class is built with new and passed as a Regex, so its pattern and options
 * come with the class. Check turns a match into the same " | "-joined text that the example
 * program prints, so each expected string reads like that program's output.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace HandHistoryPatterns.Tests
{
    /// <summary>
    /// One test a job of JOBS.md: each class reads a line of its job, and a line of another kind does not match.
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// Groups from 1 up joined by " | ", as the example prints them, or "no match".
        /// </summary>
        private static void Check(Regex pattern, string line, string expected)
        {
            // Regex.Match searches the whole line for the first match. A pattern that is not
            // anchored can therefore match text that starts after a prefix such as "*** ".
            Match match = pattern.Match(line);
            // Skip(1) drops group 0, the whole match. A group that took no part in the match has
            // an empty Value, so it shows as nothing between two separators. A match with no
            // further groups yields "", which stays distinct from "no match".
            Assert.Equal(expected, match.Success ? string.Join(" | ", match.Groups.Cast<Group>().Skip(1).Select(g => g.Value)) : "no match");
        }

        [Fact]
        public void J01_PokerStarsHandStartMarker()
        {
            // Only the digits after '#' are expected back. The tournament text that follows the
            // colon is not captured.
            Check(new PokerStars.OtherPatterns.HandStartMarker(), "PokerStars Game #27853192785: Tournament #1234, $1+$0.10 USD Hold'em No Limit - Level I (10/20)", "27853192785");
            // This line is lower-case and sits inside asterisks, and it still matches. The
            // expected value shows that neither case nor position in the line blocks a match.
            Check(new PokerStars.OtherPatterns.HandStartMarker(), "*** pokerstars hand #77: ***", "77");
            // With no digit between '#' and ':', the line must not match. At least one digit is
            // required.
            Check(new PokerStars.OtherPatterns.HandStartMarker(), "PokerStars Hand #: Hold'em", "no match");
        }

        [Fact]
        public void J02_AlveTiaHandHeader()
        {
            // Nine groups are expected. The currency sign before each amount is left out of its
            // group, and the date and time come back as one group.
            Check(new AlveTia.OtherPatterns.GameID(), "Hand #89: Omaha Pot Limit (€1/€2 ante €0.25 EUR) 2026/12/13 22:15:03 CET", "89 | Omaha | Pot | 1 | 2 | 0.25 | EUR | 2026/12/13 22:15:03 | CET");
            Check(new AlveTia.OtherPatterns.GameID(), "Hand #1: Stud Limit (1/2 USD) 2026/12/13 10:00:00 ET", "no match");
            // The tournament line yields ten groups, adding the tournament number and the
            // free-text name "Sunday Special" in front of the game fields.
            Check(new AlveTia.OtherPatterns.TournamentID(), "Hand #56: Tournament #778, Sunday Special Omaha Pot Limit (50/100 ante 10 play) 2026/12/13 11:30:00 ET", "56 | 778 | Sunday Special | Omaha | Pot | 50 | 100 | 10 | 2026/12/13 11:30:00 | ET");
            // An empty tournament number after '#' must give no match.
            Check(new AlveTia.OtherPatterns.TournamentID(), "Hand #57: Tournament #, Hold'em No Limit (10/20 play) 2026/12/13 10:00:00 ET", "no match");
        }

        [Fact]
        public void J03_AlveTiaUserSeat()
        {
            // The "(a)" after the name is skipped. The chip amount keeps its inner space as "1
            // 500.25", and the trailing "is sitting out" does not stop the match.
            Check(new AlveTia.OtherPatterns.UserSeat(), "Seat 1: anna (a) (1 500.25 in chips) is sitting out", "1 | anna | 1 500.25");
            Check(new AlveTia.OtherPatterns.UserSeat(), "Seat 10: Bob ($1 in chips)", "no match");
        }

        [Fact]
        public void J04_AlveTiaActions()
        {
            // The amount group drops the "$" and keeps "0.50" as written.
            Check(new AlveTia.UserActionPatterns.PostSmallBlind(), "John: posts small blind $0.50", "John | 0.50");
            Check(new AlveTia.UserActionPatterns.PostSmallBlind(), "Ann: posts big blind $1", "no match");
            // A comma in the amount stays in the group, and an amount with no currency sign is
            // also accepted.
            Check(new AlveTia.UserActionPatterns.PostBigBlind(), "Ann: posts big blind 1,000", "Ann | 1,000");
            Check(new AlveTia.UserActionPatterns.PostBigBlind(), "Ann: posts small blind $0.50", "no match");
            // The third group takes the trailing "and is all-in" text, without its leading space.
            Check(new AlveTia.UserActionPatterns.Call(), "Ann: calls $2,000 and is all-in", "Ann | 2,000 | and is all-in");
            Check(new AlveTia.UserActionPatterns.Call(), "Ann: checks", "no match");
            Check(new AlveTia.UserActionPatterns.Check(), "John: checks", "John");
            Check(new AlveTia.UserActionPatterns.Check(), "Ann: folds", "no match");
            // This Fold accepts cards in brackets after "folds". Compare it with the J11 and J13
            // Fold classes, which reject extra text.
            Check(new AlveTia.UserActionPatterns.Fold(), "Ann: folds [Ah Kd]", "Ann");
            Check(new AlveTia.UserActionPatterns.Fold(), "Ann: checks", "no match");
            // The street name, the earlier cards and the new card come back as three groups,
            // without brackets or stars.
            Check(new AlveTia.UserActionPatterns.RoundCards(), "*** TURN *** [Ah Kd 2c] [7s]", "TURN | Ah Kd 2c | 7s");
            Check(new AlveTia.UserActionPatterns.RoundCards(), "*** PREFLOP ***", "no match");
        }

        [Fact]
        public void J05_AlveTiaShowdown()
        {
            // The side-pot number is the third group. "$" and the word "side-pot" are left out.
            Check(new AlveTia.UserActionPatterns.ShowdownCollect(), "John collected $1,500 from side-pot 2", "John | 1,500 | 2");
            Check(new AlveTia.UserActionPatterns.ShowdownCollect(), "Ann collected from pot", "no match");
            // Upper-case "MUCKS HAND" matches, and a name with a space is captured whole.
            Check(new AlveTia.UserActionPatterns.ShowdownMuck(), "Ann Lee: MUCKS HAND", "Ann Lee");
            Check(new AlveTia.UserActionPatterns.ShowdownMuck(), "Ann: mucks", "no match");
            // The card list and the hand description inside parentheses are captured without their
            // brackets.
            Check(new AlveTia.UserActionPatterns.ShowdownShow(), "Ann: shows [7c 7d 2s 2h] (two pair, Sevens and Twos)", "Ann | 7c 7d 2s 2h | two pair, Sevens and Twos");
            Check(new AlveTia.UserActionPatterns.ShowdownShow(), "Carl: shows [Ah Kd", "no match");
        }

        [Fact]
        public void J06_RenveVelHeaderAndBoard()
        {
            // The fifth group keeps the space written before ")". That is why "2" is followed by
            // two spaces before the next value.
            Check(new RenveVel.OtherPatterns.GameID(), "RAP Hand #11: 6 Max Omaha Pot Limit (€1/€2 ) - 2026/12/13 22:15:03 CET", "11 | Omaha | Pot | 1 | 2  | 2026/12/13 22:15:03 | CET");
            Check(new RenveVel.OtherPatterns.GameID(), "Hand #11: Hold'em No Limit ($0.50/$1) - 2026/12/13 10:00:00 ET", "no match");
            // Only the cards inside the brackets are returned. The empty brackets in the next line
            // give no match.
            Check(new RenveVel.UserActionPatterns.BoardCards(), "Board [Ah Kd 2c 7s 9h]", "Ah Kd 2c 7s 9h");
            Check(new RenveVel.UserActionPatterns.BoardCards(), "Board []", "no match");
        }

        [Fact]
        public void J07_RenveVelActions()
        {
            Check(new RenveVel.UserActionPatterns.PostSmallBlind(), "John: posts small blind $0.50", "John | 0.50");
            Check(new RenveVel.UserActionPatterns.PostSmallBlind(), "Ann: posts big blind $1", "no match");
            Check(new RenveVel.UserActionPatterns.PostBigBlind(), "John: posts big blind $1", "John | 1");
            Check(new RenveVel.UserActionPatterns.PostBigBlind(), "Ann: posts small blind $1", "no match");
            // No space is needed after the colon. The second case shows a comma and decimals kept
            // within one amount.
            Check(new RenveVel.UserActionPatterns.PostAnte(), "Ann:posts the ante $5", "Ann | 5");
            Check(new RenveVel.UserActionPatterns.PostAnte(), "John: posts the ante $1,000.50", "John | 1,000.50");
            Check(new RenveVel.UserActionPatterns.PostAnte(), "Ann: posts small blind 5", "no match");
            Check(new RenveVel.UserActionPatterns.Call(), "Ann: calls $2,000 and is all-in", "Ann | 2,000 | and is all-in");
            Check(new RenveVel.UserActionPatterns.Call(), "Ann: checks", "no match");
            Check(new RenveVel.UserActionPatterns.Check(), "John: checks", "John");
            Check(new RenveVel.UserActionPatterns.Check(), "Ann: folds", "no match");
            Check(new RenveVel.UserActionPatterns.Fold(), "John: folds", "John");
            Check(new RenveVel.UserActionPatterns.Fold(), "Ann: checks", "no match");
            Check(new RenveVel.UserActionPatterns.Raise(), "Ann: raises $10 to $30 and is all-in", "Ann | 10 | 30 | and is all-in");
            // A straddle line also matches Raise, with the last two groups empty. That gives the
            // trailing " |  | " in the expected string.
            Check(new RenveVel.UserActionPatterns.Raise(), "Bob: posts straddle $2", "Bob | 2 |  | ");
            Check(new RenveVel.UserActionPatterns.Raise(), "Bob: calls $2", "no match");
            // The amount inside parentheses keeps its inner space, and the name after "to" keeps
            // its space as well.
            Check(new RenveVel.UserActionPatterns.UncalledBetReturn(), "Uncalled bet (1 000) returned to Ann Lee", "1 000 | Ann Lee");
            Check(new RenveVel.UserActionPatterns.UncalledBetReturn(), "Uncalled bet returned to Ann", "no match");
        }

        [Fact]
        public void J08_RenveVelShowdown()
        {
            // "-1" yields "1": the minus sign is outside the captured number.
            Check(new RenveVel.UserActionPatterns.ShowdownCollect(), "Ann collected 300 from side pot -1", "Ann | 300 | 1");
            Check(new RenveVel.UserActionPatterns.ShowdownCollect(), "Ann collected the pot", "no match");
            Check(new RenveVel.UserActionPatterns.ShowdownMuck(), "John: mucks hand", "John");
            Check(new RenveVel.UserActionPatterns.ShowdownMuck(), "Ann: shows [Ah Kd]", "no match");
            // This matches with no space after the colon and two spaces inside "doesn't  show".
            // The plain "shows hand" line must not match.
            Check(new RenveVel.UserActionPatterns.ShowdownMuckHand(), "Ann:doesn't  show hand", "Ann");
            Check(new RenveVel.UserActionPatterns.ShowdownMuckHand(), "Ann: shows hand", "no match");
            Check(new RenveVel.UserActionPatterns.ShowdownShow(), "John: shows [Ah Kd] (a pair of Aces)", "John | Ah Kd | a pair of Aces");
            Check(new RenveVel.UserActionPatterns.ShowdownShow(), "Bob: mucks hand", "no match");
        }

        [Fact]
        public void J09_RenveVelSummary()
        {
            // A seat with a position in parentheses is expected to return the name, the text
            // inside the parentheses and a third group.
            Check(new RenveVel.UserActionPatterns.SummaryMuck(), "Seat 2: John (big blind) mucked [Ah Kd]", "John | big blind | A");
            Check(new RenveVel.UserActionPatterns.SummaryMuck(), "Seat 1: Bob (button) folded before Flop", "no match");
            // The " | " in this input is part of the line itself, not a separator added by Check.
            // The groups are "1 200" and "0".
            Check(new RenveVel.UserActionPatterns.SummaryRake(), "Total pot 1 200 | Rake 0", "1 200 | 0");
            Check(new RenveVel.UserActionPatterns.SummaryRake(), "Total pot $12.50", "no match");
        }

        [Fact]
        public void J10_AlvazoDealer()
        {
            // The line spelled "Dea|er;" is expected to match and return only the number.
            Check(new Alvazo.UserActionPatterns.RoundStart(), "Dea|er; starting hand 12", "12");
            Check(new Alvazo.UserActionPatterns.RoundStart(), "Dealer: Shuffling", "no match");
            // The space inside "ca lls" is accepted. The amount group keeps its leading space,
            // which gives the two spaces after the separator.
            Check(new Alvazo.UserActionPatterns.Call(), "Dealer: Ann ca lls 1,000", "Ann |  1,000");
            Check(new Alvazo.UserActionPatterns.Call(), "Dealer: Ann raises 20", "no match");
            // The amount group again keeps a leading space, and the final period is not part of
            // it.
            Check(new Alvazo.UserActionPatterns.Bet(), "Dealer: John bets 40.", "John |  40");
            Check(new Alvazo.UserActionPatterns.Bet(), "Dealer: Ann checks", "no match");
        }

        [Fact]
        public void J11_BraraLiaBlindsAndFolds()
        {
            Check(new BraraLia.UserActionPatterns.PostSmallBlind(), "John: posts small blind €0.50", "John | 0.50");
            // PostSmallBlind must reject the combined "small blind + big blind" line.
            // PostBigAndSmallBlind matches that line at the later check.
            Check(new BraraLia.UserActionPatterns.PostSmallBlind(), "Ann: posts small blind + big blind €1.50", "no match");
            // The trailing word "dead" after the amount does not stop the match, and it is not
            // captured.
            Check(new BraraLia.UserActionPatterns.PostBigBlind(), "Ann: posts big blind 0.50 dead", "Ann | 0.50");
            Check(new BraraLia.UserActionPatterns.PostBigBlind(), "Ann: posts big blind", "no match");
            Check(new BraraLia.UserActionPatterns.PostBigAndSmallBlind(), "John: posts small blind + big blind €1.50", "John | 1.50");
            Check(new BraraLia.UserActionPatterns.PostBigAndSmallBlind(), "Ann: posts small blind €0.50", "no match");
            Check(new BraraLia.UserActionPatterns.Fold(), "John: folds", "John");
            // Here, cards after "folds" give no match.
            Check(new BraraLia.UserActionPatterns.Fold(), "Ann: folds [Ah Kd]", "no match");
        }

        [Fact]
        public void J12_CalbelioActionsAndBoard()
        {
            Check(new Calbelio.UserActionPatterns.Check(), "John: checks", "John");
            Check(new Calbelio.UserActionPatterns.Check(), "Ann: bets $2", "no match");
            // A space before the colon is allowed and the "€" is dropped. The third group keeps
            // its leading space, " and is all-in".
            Check(new Calbelio.UserActionPatterns.Bet(), "Ann : bets €1,000 and is all-in", "Ann | 1,000 |  and is all-in");
            Check(new Calbelio.UserActionPatterns.Bet(), "Ann: bets 2", "no match");
            // With no all-in text, the third group is empty, so the expected string ends in " | ".
            Check(new Calbelio.UserActionPatterns.Raise(), "John: raises $5", "John | 5 | ");
            Check(new Calbelio.UserActionPatterns.Raise(), "Ann: calls $5", "no match");
            // Two bracket groups with no heading and no space between them match. A "Board:" line
            // with one bracket does not.
            Check(new Calbelio.UserActionPatterns.RoundCards(), "[Ah Kd 2c][7s]", "Ah Kd 2c | 7s");
            Check(new Calbelio.UserActionPatterns.RoundCards(), "Board: [Ah]", "no match");
        }

        [Fact]
        public void J13_GGNetworkActions()
        {
            Check(new GGNetwork.UserActionPatterns.Check(), "John: checks", "John");
            // Any word after "checks" gives no match.
            Check(new GGNetwork.UserActionPatterns.Check(), "Ann: checks down", "no match");
            Check(new GGNetwork.UserActionPatterns.Fold(), "John: folds", "John");
            // Likewise, any text after "folds" gives no match.
            Check(new GGNetwork.UserActionPatterns.Fold(), "Ann: folds (timeout)", "no match");
            Check(new GGNetwork.UserActionPatterns.PostBigBlind(), "John: posts big blind $1,000.50", "John | 1,000.50");
            Check(new GGNetwork.UserActionPatterns.PostBigBlind(), "Ann: posts big blind", "no match");
        }

        [Fact]
        public void J14_ValleZoBlindsAntesAndBets()
        {
            // The "TRY" before the amount is left out of the group, just as "$" and "€" are for
            // other classes.
            Check(new ValleZo.UserActionPatterns.PostSmallBlind(), "John: posts small blind TRY0.50", "John | 0.50");
            Check(new ValleZo.UserActionPatterns.PostSmallBlind(), "Ann: posts big blind 1", "no match");
            Check(new ValleZo.UserActionPatterns.PostBigBlind(), "John: posts big blind TRY1", "John | 1");
            Check(new ValleZo.UserActionPatterns.PostBigBlind(), "Ann: posts small blind 1", "no match");
            Check(new ValleZo.UserActionPatterns.PostBothBlinds(), "John: posts both blinds TRY1.50", "John | 1.50");
            Check(new ValleZo.UserActionPatterns.PostBothBlinds(), "Ann: posts big blind 1", "no match");
            Check(new ValleZo.UserActionPatterns.PostAnte(), "Ann: posts the ante 0.25", "Ann | 0.25");
            Check(new ValleZo.UserActionPatterns.PostAnte(), "Ann: posts small blind 1", "no match");
            Check(new ValleZo.UserActionPatterns.Bet(), "John: bets TRY12.50", "John | 12.50");
            Check(new ValleZo.UserActionPatterns.Bet(), "Ann: checks", "no match");
            Check(new ValleZo.UserActionPatterns.Call(), "John: calls TRY5", "John | 5");
            Check(new ValleZo.UserActionPatterns.Call(), "Ann: folds", "no match");
            // Only the raise amount is returned, with the space after it. "to TRY20" is not
            // captured.
            Check(new ValleZo.UserActionPatterns.Raise(), "John: raises TRY10 to TRY20", "John | 10 ");
            Check(new ValleZo.UserActionPatterns.Raise(), "Ann: bets 4", "no match");
        }

        [Fact]
        public void J15_WinningSeats()
        {
            // A one-digit seat matches. The two-digit seat in the next line must not.
            Check(new Winning.OtherPatterns.DealerSeat(), "Seat 4 is the button", "4");
            Check(new Winning.OtherPatterns.DealerSeat(), "Seat 10 is the button", "no match");
            // The trailing period is needed: the same seat line without it must not match.
            Check(new Winning.OtherPatterns.UserSeat(), "Seat 2: Ann Lee (300).", "2 | Ann Lee | 300");
            Check(new Winning.OtherPatterns.UserSeat(), "Seat 3: Bob (300)", "no match");
        }

        [Fact]
        public void J16_WinningRaisesAllInsAndStreets()
        {
            // Raise also matches "straddle" lines and takes the amount from inside the
            // parentheses.
            Check(new Winning.UserActionPatterns.Raise(), "Player Ann straddle (2)", "Ann | 2");
            Check(new Winning.UserActionPatterns.Raise(), "Player Ann calls (2)", "no match");
            // "allin" written as one word matches. The hyphenated "all-in" in the next line must
            // not.
            Check(new Winning.UserActionPatterns.AllIn(), "Player John allin (300)", "John | 300");
            Check(new Winning.UserActionPatterns.AllIn(), "Player Ann all-in (300)", "no match");
            // The stars may be followed by a colon before the card brackets.
            Check(new Winning.UserActionPatterns.RoundCards(), "*** TURN ***: [Ah Kd 2c] [7s]", "TURN | Ah Kd 2c | 7s");
            Check(new Winning.UserActionPatterns.RoundCards(), "--- Dealing pocket cards ---", "no match");
        }

        [Fact]
        public void J17_WinningSummary()
        {
            // Four groups are returned: the name after "*Player", the hand description, the cards,
            // and the amount after "Collects:" rather than after "Bets:" or "Wins:".
            Check(new Winning.UserActionPatterns.SummaryWin(), "*Player John shows: Two pairs. Aces and Kings [Ah Kd]. Bets: 20. Collects: 45.50. Wins: 25.50.", "John | Two pairs. Aces and Kings | Ah Kd | 45.50");
            Check(new Winning.UserActionPatterns.SummaryWin(), "Player Bob does not show cards.Bets: 10. Collects: 0. Loses: 10.", "no match");
            // Each summary line that one class must reject is the one the other class must accept.
            // This checks that SummaryWin and SummaryFold split the two kinds of line between
            // them.
            Check(new Winning.UserActionPatterns.SummaryFold(), "Player Bob does not show cards.Bets: 10. Collects: 0. Loses: 10.", "Bob");
            Check(new Winning.UserActionPatterns.SummaryFold(), "*Player John shows: Two pairs [Ah Kd]. Bets: 20. Collects: 45.50. Wins: 25.50.", "no match");
        }
    }
}
