/*
 * Matches the SummaryMuck pattern case-insensitively. FindFirstChar scans for the next "seat", and
 * Go tries a full match from there. Group 1 holds the player text, group 2 the optional position
 * word and group 3 the optional text after "mucked". Go runs straight through the pattern, pushing
 * resume codes and saved positions on runtrack (d, top c), and capture starts and loop counters on
 * runstack (f, top e). Any failed check jumps to L25, which pops codes until one resumes matching.
 * Optional groups are loops allowed at most one pass, with their count and start position kept as
 * a pair on runstack.
 */
using System;
using System.Text.RegularExpressions;
namespace RenveVel.UserActionPatterns {
    internal class SummaryMuckRunner : RegexRunner {
        /// <summary>
        /// Each text character is lowered with the current culture before it is compared with
        /// lowercase literals and classes. Success leaves runtextpos at the match end with group 0
        /// captured. Failure pops the code 0 pushed first and returns with no group 0 capture.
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
            // Code 0 at the bottom of runtrack restores the start position when every option has
            // failed.
            d[--c] = a;
            d[--c] = 0;
            // The start of group 0 waits on runstack until Capture(0, ...) near the end; code 1
            // drops it on backtracking.
            f[--e] = a;
            d[--c] = 1;
            if (4 > j - a ||
              Char.ToLower(b[a], System.Globalization.CultureInfo.CurrentCulture) != 's' ||
              Char.ToLower(b[a + 1], System.Globalization.CultureInfo.CurrentCulture) != 'e' ||
              Char.ToLower(b[a + 2], System.Globalization.CultureInfo.CurrentCulture) != 'a' ||
              Char.ToLower(b[a + 3], System.Globalization.CultureInfo.CurrentCulture) != 't') goto L25;
            a += 4;
            // No group is taken around these characters, so they need no stack entries. Each read
            // is guarded by a >= j.
            if (a >= j ||
              !CharInClass(Char.ToLower(b[a++], System.Globalization.CultureInfo.CurrentCulture), "\0\0\u0001d") ||
              a >= j ||
              !CharInClass(Char.ToLower(b[a++], System.Globalization.CultureInfo.CurrentCulture), "\0\0\u0001\t") ||
              a >= j ||
              Char.ToLower(b[a++], System.Globalization.CultureInfo.CurrentCulture) != ':' ||
              a >= j ||
              !CharInClass(Char.ToLower(b[a++], System.Globalization.CultureInfo.CurrentCulture), "\0\0\u0001d")) goto L25;
            // Group 1 begins: its start is pushed, and the lazy .+? takes one non-newline
            // character before anything else.
            f[--e] = a;
            d[--c] = 1;
            if (1 > j - a) goto L25;
            a++;
            g = 1;
            do {
                if (Char.ToLower(b[a - g--], System.Globalization.CultureInfo.CurrentCulture) == '\n') goto L25;
            }
            while (g > 0);
            // When characters are left, code 2 saves how many more group 1 may take and where. A
            // later failure can then widen it by one.
            if ((g = j - a) > 0) {
                d[--c] = g - 1;
                d[--c] = a;
                d[--c] = 2;
            }
            L0:
            g = f[e++];
            Capture(1, g, a);
            d[--c] = g;
            d[--c] = 3;
            // One class character after group 1 is required.
            if (a >= j ||
              !CharInClass(Char.ToLower(b[a++], System.Globalization.CultureInfo.CurrentCulture), "\0\0\u0001d")) goto L25;
            {
                // The optional '(' is greedy but capped at one: max is 1 when any text remains and
                // 0 at the end. With a '(' next, g falls to 0 after taking it, so h-g is 1 and
                // code 4 is pushed with 0 and a-1. With no '(', the loop steps back and nothing is
                // pushed.
                int max = j - a;
                if (j - a >= 1) max = 1;
                h = max;
                g = max + 1;
                char ch;
                do {
                    if (--g <= 0) goto L1;
                    ch = b[a++];
                }
                while (Char.ToLower(ch, System.Globalization.CultureInfo.CurrentCulture) == '(');
                a--;
                L1:
                if (h > g) {
                    d[--c] = h - g - 1;
                    d[--c] = a - 1;
                    d[--c] = 4;
                }
            }
            L2:
            f[--e] = -1;
            f[--e] = 0;
            d[--c] = 5;
            goto L8;
            L3:
            f[--e] = a;
            d[--c] = 1;
            d[--c] = a;
            d[--c] = 6;
            if (6 > j - a ||
              Char.ToLower(b[a], System.Globalization.CultureInfo.CurrentCulture) != 'b' ||
              Char.ToLower(b[a + 1], System.Globalization.CultureInfo.CurrentCulture) != 'u' ||
              Char.ToLower(b[a + 2], System.Globalization.CultureInfo.CurrentCulture) != 't' ||
              Char.ToLower(b[a + 3], System.Globalization.CultureInfo.CurrentCulture) != 't' ||
              Char.ToLower(b[a + 4], System.Globalization.CultureInfo.CurrentCulture) != 'o' ||
              Char.ToLower(b[a + 5], System.Globalization.CultureInfo.CurrentCulture) != 'n') goto L25;
            a += 6;
            goto L7;
            L4:
            d[--c] = a;
            d[--c] = 7;
            if (5 > j - a ||
              Char.ToLower(b[a], System.Globalization.CultureInfo.CurrentCulture) != 's' ||
              Char.ToLower(b[a + 1], System.Globalization.CultureInfo.CurrentCulture) != 'm' ||
              Char.ToLower(b[a + 2], System.Globalization.CultureInfo.CurrentCulture) != 'a' ||
              Char.ToLower(b[a + 3], System.Globalization.CultureInfo.CurrentCulture) != 'l' ||
              Char.ToLower(b[a + 4], System.Globalization.CultureInfo.CurrentCulture) != 'l') goto L25;
            a += 5;
            if (a >= j ||
              !CharInClass(Char.ToLower(b[a++], System.Globalization.CultureInfo.CurrentCulture), "\0\0\u0001d") ||
              5 > j - a ||
              Char.ToLower(b[a], System.Globalization.CultureInfo.CurrentCulture) != 'b' ||
              Char.ToLower(b[a + 1], System.Globalization.CultureInfo.CurrentCulture) != 'l' ||
              Char.ToLower(b[a + 2], System.Globalization.CultureInfo.CurrentCulture) != 'i' ||
              Char.ToLower(b[a + 3], System.Globalization.CultureInfo.CurrentCulture) != 'n' ||
              Char.ToLower(b[a + 4], System.Globalization.CultureInfo.CurrentCulture) != 'd') goto L25;
            a += 5;
            goto L7;
            L5:
            d[--c] = a;
            d[--c] = 8;
            if (3 > j - a ||
              Char.ToLower(b[a], System.Globalization.CultureInfo.CurrentCulture) != 'b' ||
              Char.ToLower(b[a + 1], System.Globalization.CultureInfo.CurrentCulture) != 'i' ||
              Char.ToLower(b[a + 2], System.Globalization.CultureInfo.CurrentCulture) != 'g') goto L25;
            a += 3;
            if (a >= j ||
              !CharInClass(Char.ToLower(b[a++], System.Globalization.CultureInfo.CurrentCulture), "\0\0\u0001d") ||
              5 > j - a ||
              Char.ToLower(b[a], System.Globalization.CultureInfo.CurrentCulture) != 'b' ||
              Char.ToLower(b[a + 1], System.Globalization.CultureInfo.CurrentCulture) != 'l' ||
              Char.ToLower(b[a + 2], System.Globalization.CultureInfo.CurrentCulture) != 'i' ||
              Char.ToLower(b[a + 3], System.Globalization.CultureInfo.CurrentCulture) != 'n' ||
              Char.ToLower(b[a + 4], System.Globalization.CultureInfo.CurrentCulture) != 'd') goto L25;
            a += 5;
            goto L7;
            L6:
            if (8 > j - a ||
              Char.ToLower(b[a], System.Globalization.CultureInfo.CurrentCulture) != 's' ||
              Char.ToLower(b[a + 1], System.Globalization.CultureInfo.CurrentCulture) != 't' ||
              Char.ToLower(b[a + 2], System.Globalization.CultureInfo.CurrentCulture) != 'r' ||
              Char.ToLower(b[a + 3], System.Globalization.CultureInfo.CurrentCulture) != 'a' ||
              Char.ToLower(b[a + 4], System.Globalization.CultureInfo.CurrentCulture) != 'd' ||
              Char.ToLower(b[a + 5], System.Globalization.CultureInfo.CurrentCulture) != 'd' ||
              Char.ToLower(b[a + 6], System.Globalization.CultureInfo.CurrentCulture) != 'l' ||
              Char.ToLower(b[a + 7], System.Globalization.CultureInfo.CurrentCulture) != 'e') goto L25;
            a += 8;
            L7:
            g = f[e++];
            Capture(2, g, a);
            d[--c] = g;
            d[--c] = 3;
            L8:
            g = f[e++];
            int tablepassstart = f[e++];
            h = tablepassstart;
            d[--c] = h;
            if (tablepassstart != a || g < 0) {
                if (g < 1) {
                    f[--e] = a;
                    f[--e] = g + 1;
                    // Code 9 is pushed before the pass so that, if the pass fails, backtracking
                    // can go on with group 2 left out. The pass starts directly only while c and e
                    // are above these limits. Otherwise code 10 is pushed first, and the jump to
                    // L25 runs EnsureStorage before code 10 enters the pass.
                    d[--c] = 9;
                    if (c > 116 && e > 87) goto L3;
                    d[--c] = 10;
                    goto L25;
                }
            }
            // No further pass is taken. The count and start stay on runtrack under code 11, so
            // backtracking can put them back on runstack.
            d[--c] = g;
            d[--c] = 11;
            L9:
            {
                // An optional ')' is taken greedily at most once and given back by code 12, using
                // the same scheme as the '(' above.
                int max = j - a;
                if (j - a >= 1) max = 1;
                h = max;
                g = max + 1;
                char ch;
                do {
                    if (--g <= 0) goto L10;
                    ch = b[a++];
                }
                while (Char.ToLower(ch, System.Globalization.CultureInfo.CurrentCulture) == ')');
                a--;
                L10:
                if (h > g) {
                    d[--c] = h - g - 1;
                    d[--c] = a - 1;
                    d[--c] = 12;
                }
            }
            L11:
            {
                // An optional class character before "mucked" is given back by code 13.
                int max = j - a;
                if (j - a >= 1) max = 1;
                h = max;
                g = max + 1;
                char ch;
                do {
                    if (--g <= 0) goto L12;
                    ch = b[a++];
                }
                while (CharInClass(Char.ToLower(ch, System.Globalization.CultureInfo.CurrentCulture), "\0\0\u0001d"));
                a--;
                L12:
                if (h > g) {
                    d[--c] = h - g - 1;
                    d[--c] = a - 1;
                    d[--c] = 13;
                }
            }
            L13:
            if (6 > j - a ||
              Char.ToLower(b[a], System.Globalization.CultureInfo.CurrentCulture) != 'm' ||
              Char.ToLower(b[a + 1], System.Globalization.CultureInfo.CurrentCulture) != 'u' ||
              Char.ToLower(b[a + 2], System.Globalization.CultureInfo.CurrentCulture) != 'c' ||
              Char.ToLower(b[a + 3], System.Globalization.CultureInfo.CurrentCulture) != 'k' ||
              Char.ToLower(b[a + 4], System.Globalization.CultureInfo.CurrentCulture) != 'e' ||
              Char.ToLower(b[a + 5], System.Globalization.CultureInfo.CurrentCulture) != 'd') goto L25;
            a += 6;
            {
                // An optional class character after "mucked" (code 14) is followed by an optional
                // '[' (code 15).
                int max = j - a;
                if (j - a >= 1) max = 1;
                h = max;
                g = max + 1;
                char ch;
                do {
                    if (--g <= 0) goto L14;
                    ch = b[a++];
                }
                while (CharInClass(Char.ToLower(ch, System.Globalization.CultureInfo.CurrentCulture), "\0\0\u0001d"));
                a--;
                L14:
                if (h > g) {
                    d[--c] = h - g - 1;
                    d[--c] = a - 1;
                    d[--c] = 14;
                }
            }
            L15:
            {
                int max = j - a;
                if (j - a >= 1) max = 1;
                h = max;
                g = max + 1;
                char ch;
                do {
                    if (--g <= 0) goto L16;
                    ch = b[a++];
                }
                while (Char.ToLower(ch, System.Globalization.CultureInfo.CurrentCulture) == '[');
                a--;
                L16:
                if (h > g) {
                    d[--c] = h - g - 1;
                    d[--c] = a - 1;
                    d[--c] = 15;
                }
            }
            L17:
            f[--e] = -1;
            f[--e] = 0;
            d[--c] = 5;
            goto L20;
            L18:
            f[--e] = a;
            d[--c] = 1;
            if (1 > j - a) goto L25;
            a++;
            g = 1;
            do {
                if (Char.ToLower(b[a - g--], System.Globalization.CultureInfo.CurrentCulture) == '\n') goto L25;
            }
            while (g > 0);
            if ((g = j - a) > 0) {
                d[--c] = g - 1;
                d[--c] = a;
                d[--c] = 16;
            }
            L19:
            g = f[e++];
            Capture(3, g, a);
            d[--c] = g;
            d[--c] = 3;
            L20:
            g = f[e++];
            int cardspassstart = f[e++];
            h = cardspassstart;
            d[--c] = h;
            if (cardspassstart != a || g < 0) {
                if (g < 1) {
                    f[--e] = a;
                    f[--e] = g + 1;
                    d[--c] = 17;
                    if (c > 116 && e > 87) goto L18;
                    d[--c] = 18;
                    goto L25;
                }
            }
            d[--c] = g;
            d[--c] = 11;
            L21:
            {
                // An optional ']' is given back by code 19; after it, group 0 closes and the match
                // ends.
                int max = j - a;
                if (j - a >= 1) max = 1;
                h = max;
                g = max + 1;
                char ch;
                do {
                    if (--g <= 0) goto L22;
                    ch = b[a++];
                }
                while (Char.ToLower(ch, System.Globalization.CultureInfo.CurrentCulture) == ']');
                a--;
                L22:
                if (h > g) {
                    d[--c] = h - g - 1;
                    d[--c] = a - 1;
                    d[--c] = 19;
                }
            }
            L23:
            g = f[e++];
            Capture(0, g, a);
            d[--c] = g;
            d[--c] = 3;
            L24:
            runtextpos = a;
            return;
            L25:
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
                        goto L24;

                    // Code 1 drops a capture start pushed on runstack.
                    case 1:
                        e++;
                        continue;

                    // Code 2 widens group 1 by the character at the saved position unless it is a
                    // newline. It re-pushes itself while h is above zero and retries from L0.
                    case 2:
                        a = d[c++];
                        h = d[c++];
                        if (Char.ToLower(b[a++], System.Globalization.CultureInfo.CurrentCulture) == '\n') continue;
                        if (h <= 0) goto L0;
                        d[--c] = h - 1;
                        d[--c] = a;
                        d[--c] = 2;
                        goto L0;

                    // Code 3 returns a capture start to runstack and undoes the latest capture.
                    case 3:
                        f[--e] = d[c++];
                        Uncapture();
                        continue;

                    // Codes 4, 12, 13, 14, 15 and 19 each resume one position earlier, giving back
                    // a greedy optional character. They re-push only while a count remains; this
                    // one is for '('.
                    case 4:
                        a = d[c++];
                        g = d[c++];
                        if (g <= 0) goto L2;
                        d[--c] = g - 1;
                        d[--c] = a - 1;
                        d[--c] = 4;
                        goto L2;

                    // Code 5 discards the count and start pair pushed when an optional group's
                    // loop was entered.
                    case 5:
                        e += 2;
                        continue;

                    // Codes 6 to 8 restore the position saved before an alternative and try the
                    // next word.
                    case 6:
                        a = d[c++];
                        goto L4;

                    case 7:
                        a = d[c++];
                        goto L5;

                    case 8:
                        a = d[c++];
                        goto L6;

                    // Code 9 runs when a pass of group 2 has failed. If the count less one is 0 or
                    // more, the position from before the pass is restored. The count and start are
                    // then parked under code 11, and matching goes on at L9 without group 2.
                    // Otherwise the count and start pair is rebuilt on runstack from the start
                    // saved on runtrack, and backtracking continues.
                    case 9:
                        if ((g = f[e++] - 1) >= 0) {
                            a = f[e++];
                            d[--c] = g;
                            d[--c] = 11;
                            goto L9;
                        }
                        f[e] = d[c++];
                        f[--e] = g;
                        continue;

                    // Code 10 enters the group 2 pass once EnsureStorage has run.
                    case 10:
                        goto L3;

                    // Code 11 puts a loop's count and previous start back on runstack, with the
                    // count on top.
                    case 11:
                        g = d[c++];
                        f[--e] = d[c++];
                        f[--e] = g;
                        continue;

                    case 12:
                        a = d[c++];
                        g = d[c++];
                        if (g <= 0) goto L11;
                        d[--c] = g - 1;
                        d[--c] = a - 1;
                        d[--c] = 12;
                        goto L11;

                    case 13:
                        a = d[c++];
                        g = d[c++];
                        if (g <= 0) goto L13;
                        d[--c] = g - 1;
                        d[--c] = a - 1;
                        d[--c] = 13;
                        goto L13;

                    case 14:
                        a = d[c++];
                        g = d[c++];
                        if (g <= 0) goto L15;
                        d[--c] = g - 1;
                        d[--c] = a - 1;
                        d[--c] = 14;
                        goto L15;

                    case 15:
                        a = d[c++];
                        g = d[c++];
                        if (g <= 0) goto L17;
                        d[--c] = g - 1;
                        d[--c] = a - 1;
                        d[--c] = 15;
                        goto L17;

                    // Code 16 widens group 3 the same way code 2 widens group 1, retrying from
                    // L19.
                    case 16:
                        a = d[c++];
                        h = d[c++];
                        if (Char.ToLower(b[a++], System.Globalization.CultureInfo.CurrentCulture) == '\n') continue;
                        if (h <= 0) goto L19;
                        d[--c] = h - 1;
                        d[--c] = a;
                        d[--c] = 16;
                        goto L19;

                    // Code 17 does for group 3 what code 9 does for group 2, going on at L21
                    // without the group.
                    case 17:
                        if ((g = f[e++] - 1) >= 0) {
                            a = f[e++];
                            d[--c] = g;
                            d[--c] = 11;
                            goto L21;
                        }
                        f[e] = d[c++];
                        f[--e] = g;
                        continue;

                    // Code 18 enters the group 3 pass after EnsureStorage.
                    case 18:
                        goto L18;

                    case 19:
                        a = d[c++];
                        g = d[c++];
                        if (g <= 0) goto L23;
                        d[--c] = g - 1;
                        d[--c] = a - 1;
                        d[--c] = 19;
                        goto L23;

                }
            }
        }

        /// <summary>
        /// Finds the next "seat" with the same skip scan as UserSeatRunner. The character three
        /// past runtextpos is tested as the last letter, and the scan jumps by how far that letter
        /// sits from the word end, so unrelated text moves four at a time. On a t preceded by
        /// "sea", runtextpos is set to the s.
        /// </summary>
        protected override bool FindFirstChar() {
            int a;
            string b = runtext;
            int c;
            int d = runtextend;

            // Starting three ahead means a candidate needs four characters from runtextpos. When a
            // reaches the end, runtextpos is set to runtextend and false is returned.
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

            runtextpos = d;
            return false;
        }

        protected override void InitTrackCount() {
            runtrackcount = 29;
        }
    }
}
