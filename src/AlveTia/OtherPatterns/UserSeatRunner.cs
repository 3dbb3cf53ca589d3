/*
 * Matches the UserSeat pattern case-insensitively by hand. FindFirstChar skips ahead to the next
 * "seat" in the text, and Go then tries a full match at that position. Go walks the pattern in a
 * straight line and keeps two stacks. The backtracking stack (runtrack, local d with top c) holds
 * resume codes and saved positions. The grouping stack (runstack, local f with top e) holds
 * capture start positions. Any failed check jumps to L5, which pops codes until one can resume
 * matching; running out ends at the code 0 pushed first.
 */
using System;
using System.Text.RegularExpressions;
namespace AlveTia.OtherPatterns {
    /// <summary>
    /// Matcher for the UserSeat pattern. Its failure path and track codes follow the same scheme as
    /// SummaryMuckRunner.
    /// </summary>
    internal class UserSeatRunner : RegexRunner {
        /// <summary>
        /// Each text character is lowered with the current culture before it is compared with a
        /// lowercase literal or class, which is how IgnoreCase is kept. On success runtextpos is
        /// left at the match end with groups 0 to 3 recorded. On failure Go returns with no group 0
        /// capture.
        /// </summary>
        protected override void Go() {
            int a;
            string b = runtext;
            int c;
            int[] d;
            int e;
            int[] f;
            int g, h, j;

            j = runtextend;
            a = runtextpos;
            d = runtrack;
            c = runtrackpos;
            f = runstack;
            e = runstackpos;
            // Code 0 with the start position sits at the bottom of the track stack. Popping it
            // means every option failed, and L4 returns with runtextpos restored.
            d[--c] = a;
            d[--c] = 0;
            // The start of the whole match stays on the grouping stack until Capture(0, ...) pops
            // it at the end. Code 1 discards it if backtracking passes here.
            f[--e] = a;
            d[--c] = 1;
            // Needs four characters left, then "seat" in any case; otherwise it jumps to the
            // failure loop.
            if (4 > j - a ||
              Char.ToLower(b[a], System.Globalization.CultureInfo.CurrentCulture) != 's' ||
              Char.ToLower(b[a + 1], System.Globalization.CultureInfo.CurrentCulture) != 'e' ||
              Char.ToLower(b[a + 2], System.Globalization.CultureInfo.CurrentCulture) != 'a' ||
              Char.ToLower(b[a + 3], System.Globalization.CultureInfo.CurrentCulture) != 't') goto L5;
            a += 4;
            if (a >= j ||
              !CharInClass(Char.ToLower(b[a++], System.Globalization.CultureInfo.CurrentCulture), "\0\0\u0001d")) goto L5;
            // Group 1 starts here. Its start is pushed, then popped by Capture two steps later.
            f[--e] = a;
            d[--c] = 1;
            if (a >= j ||
              !CharInClass(Char.ToLower(b[a++], System.Globalization.CultureInfo.CurrentCulture), "\0\0\u0001\t")) goto L5;
            g = f[e++];
            Capture(1, g, a);
            // Code 2 with the start lets backtracking push the start back and undo the capture.
            d[--c] = g;
            d[--c] = 2;
            if (a >= j ||
              Char.ToLower(b[a++], System.Globalization.CultureInfo.CurrentCulture) != ':' ||
              a >= j ||
              !CharInClass(Char.ToLower(b[a++], System.Globalization.CultureInfo.CurrentCulture), "\0\0\u0001d")) goto L5;
            f[--e] = a;
            d[--c] = 1;
            // The lazy .+? of group 2 first takes exactly one character, and it must not be a
            // newline.
            if (1 > j - a) goto L5;
            a++;
            g = 1;
            do {
                if (Char.ToLower(b[a - g--], System.Globalization.CultureInfo.CurrentCulture) == '\n') goto L5;
            }
            while (g > 0);
            // g counts the characters left. If any remain, code 3 records how many more the lazy
            // group may still take and where it stands; with 10 left it pushes 9 and a.
            if ((g = j - a) > 0) {
                d[--c] = g - 1;
                d[--c] = a;
                d[--c] = 3;
            }
            L0:
            g = f[e++];
            Capture(2, g, a);
            d[--c] = g;
            d[--c] = 2;
            if (a >= j ||
              !CharInClass(Char.ToLower(b[a++], System.Globalization.CultureInfo.CurrentCulture), "\0\0\u0001d") ||
              a >= j ||
              Char.ToLower(b[a++], System.Globalization.CultureInfo.CurrentCulture) != '(') goto L5;
            // The lazy .*? inside the parentheses starts empty. Code 4 lets a later failure widen
            // it by one non-newline character at a time.
            if ((g = j - a) > 0) {
                d[--c] = g - 1;
                d[--c] = a;
                d[--c] = 4;
            }
            L1:
            f[--e] = a;
            d[--c] = 1;
            // The + of group 3 needs one class character, then the loop below takes as many more
            // as match.
            if (1 > j - a) goto L5;
            a++;
            g = 1;
            do {
                if (!CharInClass(Char.ToLower(b[a - g--], System.Globalization.CultureInfo.CurrentCulture), "\0\u0004\u0002,-./\td")) goto L5;
            }
            while (g > 0);
            // h holds the characters left and g counts down from h+1; a non-matching character is
            // stepped back over by a--. For example, with 5 left and the next two matching, g ends
            // at 3. So h-g = 2 were taken, and code 5 is pushed with 1 and a-1.
            g = (h = j - a) + 1;
            char ch;
            do {
                if (--g <= 0) goto L2;
                ch = b[a++];
            }
            while (CharInClass(Char.ToLower(ch, System.Globalization.CultureInfo.CurrentCulture), "\0\u0004\u0002,-./\td"));
            a--;
            L2:
            if (h > g) {
                d[--c] = h - g - 1;
                d[--c] = a - 1;
                d[--c] = 5;
            }
            L3:
            g = f[e++];
            Capture(3, g, a);
            d[--c] = g;
            d[--c] = 2;
            // After group 3 come one class character, "in", another class character and "chips)".
            // Each length check comes before its indexed reads.
            if (a >= j ||
              !CharInClass(Char.ToLower(b[a++], System.Globalization.CultureInfo.CurrentCulture), "\0\0\u0001d") ||
              2 > j - a ||
              Char.ToLower(b[a], System.Globalization.CultureInfo.CurrentCulture) != 'i' ||
              Char.ToLower(b[a + 1], System.Globalization.CultureInfo.CurrentCulture) != 'n') goto L5;
            a += 2;
            if (a >= j ||
              !CharInClass(Char.ToLower(b[a++], System.Globalization.CultureInfo.CurrentCulture), "\0\0\u0001d") ||
              6 > j - a ||
              Char.ToLower(b[a], System.Globalization.CultureInfo.CurrentCulture) != 'c' ||
              Char.ToLower(b[a + 1], System.Globalization.CultureInfo.CurrentCulture) != 'h' ||
              Char.ToLower(b[a + 2], System.Globalization.CultureInfo.CurrentCulture) != 'i' ||
              Char.ToLower(b[a + 3], System.Globalization.CultureInfo.CurrentCulture) != 'p' ||
              Char.ToLower(b[a + 4], System.Globalization.CultureInfo.CurrentCulture) != 's' ||
              Char.ToLower(b[a + 5], System.Globalization.CultureInfo.CurrentCulture) != ')') goto L5;
            a += 6;
            // Group 0 spans from the start pushed at the top of Go to the current position.
            g = f[e++];
            Capture(0, g, a);
            d[--c] = g;
            d[--c] = 2;
            L4:
            runtextpos = a;
            return;
            L5:
            while (true) {
                runtrackpos = c;
                runstackpos = e;
                EnsureStorage();
                c = runtrackpos;
                e = runstackpos;
                d = runtrack;
                f = runstack;
                switch (d[c++]) {
                    case 0:
                        a = d[c++];
                        goto L4;

                    // Code 1 drops a start position that was pushed on the grouping stack.
                    case 1:
                        e++;
                        continue;

                    case 2:
                        f[--e] = d[c++];
                        Uncapture();
                        continue;

                    // Code 3 widens group 2 by the character at the saved position. A newline ends
                    // this option, and backtracking goes further back. While h is above zero, the
                    // next widening is pushed before retrying from L0.
                    case 3:
                        a = d[c++];
                        h = d[c++];
                        if (Char.ToLower(b[a++], System.Globalization.CultureInfo.CurrentCulture) == '\n') continue;
                        if (h <= 0) goto L0;
                        d[--c] = h - 1;
                        d[--c] = a;
                        d[--c] = 3;
                        goto L0;

                    // Code 4 widens the .*? before the chip count in the same way, retrying from
                    // L1.
                    case 4:
                        a = d[c++];
                        h = d[c++];
                        if (Char.ToLower(b[a++], System.Globalization.CultureInfo.CurrentCulture) != '\n') {
                            if (h > 0) {
                                d[--c] = h - 1;
                                d[--c] = a;
                                d[--c] = 4;
                            }
                            goto L1;
                        }
                        continue;

                    // Code 5 resumes at the shorter position a and re-pushes itself while g is
                    // above zero.
                    case 5:
                        a = d[c++];
                        g = d[c++];
                        if (g <= 0) goto L3;
                        d[--c] = g - 1;
                        d[--c] = a - 1;
                        d[--c] = 5;
                        goto L3;

                }
            }
        }

        /// <summary>
        /// Looks for "seat" by testing the character three past the current position as the last
        /// letter. An a, e or s means the word could end further on, so the scan moves 1, 2 or 3.
        /// Any other character except t moves 4, and a t whose three predecessors do not spell
        /// "sea" moves 1. For "xxSeat" from 0, b[3] is e, so a becomes 5. The t there is checked
        /// backwards against a, e and s, and runtextpos is set to 2.
        /// </summary>
        protected override bool FindFirstChar() {
            int a;
            string b = runtext;
            int c;
            int d = runtextend;

            // Uses the same skip scan for "seat" as SummaryMuckRunner.
            a = runtextpos + 3;
            for (; ;) {
                if (a >= d) break;
                int m = 4;
                switch (Char.ToLower(b[a], System.Globalization.CultureInfo.CurrentCulture)) {
                    case 'a':
                        m = 1;
                        goto advance;
                    case 'e':
                        m = 2;
                        goto advance;
                    case 's':
                        m = 3;
                        goto advance;
                    case 't':
                        c = a;
                        if (Char.ToLower(b[--c], System.Globalization.CultureInfo.CurrentCulture) != 'a') {
                            m = 1;
                            goto advance;
                        }

                        if (Char.ToLower(b[--c], System.Globalization.CultureInfo.CurrentCulture) != 'e') {
                            m = 1;
                            goto advance;
                        }

                        if (Char.ToLower(b[--c], System.Globalization.CultureInfo.CurrentCulture) != 's') {
                            m = 1;
                            goto advance;
                        }

                        runtextpos = c;
                        return true;
                }

                advance: ;
                a += m;
            }

            // No start was found, so runtextpos moves to the end and false reports no candidate.
            runtextpos = d;
            return false;
        }

        protected override void InitTrackCount() {
            runtrackcount = 12;
        }
    }
}
