using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace PokerStars.OtherPatterns
{
    internal class HandStartMarkerRunner : RegexRunner
    {
        /// <summary>
        /// The match method (Regex engine interface)
        /// </summary>
        protected override void Go()
        {
            // A copy of the main parts of the regex (for speed)
            String text = runtext;
            int textend = runtextend;
            int textstart = runtextpos;
            int pos = textstart;

            // matchString("pokerstars")
            if (!MatchString(text, pos, textend, "pokerstars"))
            {
                return;
            }
            pos += 10;
            if (pos >= textend || !RegexRunner.CharInClass(Char.ToLower(text[pos++], CultureInfo.CurrentCulture),
                "\0\0\u0001d"))
            {
                return;
            }

            // (?:game|hand)
            if (!MatchString(text, pos, textend, "game") && !MatchString(text, pos, textend, "hand"))
            {
                return;
            }
            pos += 4;

            // \s\#
            if (pos >= textend || !RegexRunner.CharInClass(Char.ToLower(text[pos++], CultureInfo.CurrentCulture),
                "\0\0\u0001d") || pos >= textend || (Char.ToLower(text[pos++], CultureInfo.CurrentCulture) != '#'))
            {
                return;
            }

            // (\d+) greedy: no digit can stand for the ':' that follows, so it never gives one back
            int digitsstart = pos;
            while (pos < textend && RegexRunner.CharInClass(Char.ToLower(text[pos], CultureInfo.CurrentCulture),
                "\0\0\u0001\t"))
            {
                pos++;
            }
            int digitsend = pos;
            if (digitsend == digitsstart || pos >= textend || Char.ToLower(text[pos++], CultureInfo.CurrentCulture) != ':')
            {
                return;
            }

            Capture(1, digitsstart, digitsend);
            Capture(0, textstart, pos);
            runtextpos = pos;
        }

        /// <summary>
        /// True when the lowered text at pos spells the lower-case word.
        /// </summary>
        private static bool MatchString(String text, int pos, int textend, string word)
        {
            if (textend - pos < word.Length)
            {
                return false;
            }
            for (int i = 0; i < word.Length; i++)
            {
                if (Char.ToLower(text[pos + i], CultureInfo.CurrentCulture) != word[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// firstchar search method (Regex engine interface)
        /// </summary>
        protected override bool FindFirstChar()
        {
            String str = runtext;
            int pos = runtextpos;

            // the next 'p' in any case
            for (; pos < runtextend; pos++)
            {
                if (Char.ToLower(str[pos], CultureInfo.CurrentCulture) == 'p')
                {
                    runtextpos = pos;
                    return true;
                }
            }

            runtextpos = runtextend;
            return false;
        }

        /// <summary>
        /// Initialize from constructor
        /// </summary>
        protected override void InitTrackCount()
        {
            runtrackcount = 3;
        }
    }
}
