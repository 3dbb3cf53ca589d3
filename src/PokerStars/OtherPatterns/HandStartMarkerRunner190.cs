using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace PokerStars.OtherPatterns
{
    internal class HandStartMarkerRunner190 : RegexRunner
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
            if ((textend - pos < 10) ||
                (Char.ToLower(text[pos], CultureInfo.CurrentCulture) != 'p') ||
                (Char.ToLower(text[pos + 1], CultureInfo.CurrentCulture) != 'o') ||
                (Char.ToLower(text[pos + 2], CultureInfo.CurrentCulture) != 'k') ||
                (Char.ToLower(text[pos + 3], CultureInfo.CurrentCulture) != 'e') ||
                (Char.ToLower(text[pos + 4], CultureInfo.CurrentCulture) != 'r') ||
                (Char.ToLower(text[pos + 5], CultureInfo.CurrentCulture) != 's') ||
                (Char.ToLower(text[pos + 6], CultureInfo.CurrentCulture) != 't') ||
                (Char.ToLower(text[pos + 7], CultureInfo.CurrentCulture) != 'a') ||
                (Char.ToLower(text[pos + 8], CultureInfo.CurrentCulture) != 'r') ||
                (Char.ToLower(text[pos + 9], CultureInfo.CurrentCulture) != 's'))
            {
                return;
            }
            pos += 10;
            if (pos >= textend || !RegexRunner.CharInClass(Char.ToLower(text[pos++], CultureInfo.CurrentCulture),
                "\0\0\u0001d") || (textend - pos < 4))
            {
                return;
            }

            // (?:game|hand)
            string word = (Char.ToLower(text[pos], CultureInfo.CurrentCulture) == 'g') ? "game" : "hand";
            for (int i = 0; i < 4; i++)
            {
                if (Char.ToLower(text[pos + i], CultureInfo.CurrentCulture) != word[i])
                {
                    return;
                }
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
