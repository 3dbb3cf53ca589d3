/*
 * Defines a case-insensitive regex that finds a PokerStars hand header such as "PokerStars Game
 * #42:" and captures its number, plus a factory that supplies its runner.
 */
using System.Text.RegularExpressions;

namespace PokerStars.OtherPatterns
{
    public class HandStartMarker : Regex
    {
        public HandStartMarker()
        {
            this.pattern = "(?:PokerStars)\\s(?:Game|Hand)\\s\\#(\\d+)\\:";
            this.roptions = RegexOptions.IgnoreCase | RegexOptions.Compiled;
            this.factory = new HandStartMarkerFactory();
            // Two slots: group 0 for the whole match and group 1 for the digits.
            this.capsize = 2;
            InitializeReferences();
        }
    }

    internal class HandStartMarkerFactory : RegexRunnerFactory
    {
        protected override RegexRunner CreateInstance()
        {
            return new HandStartMarkerRunner();
        }
    }
}
