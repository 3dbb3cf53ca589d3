/*
 * Matches a showdown line such as "Alice: shows [Ah Kd] (a pair of Kings)" and captures the name,
 * the cards inside the brackets and an optional description. ShowdownShow sets the pattern and a
 * factory that yields ShowdownShowRunner. FindFirstChar picks a start position, and Go tries each
 * name end in turn. Once ": shows [" follows a name end, Go reads the bracketed cards and the
 * trailing text in a single forward pass.
 */
namespace AlveTia.UserActionPatterns
{

	using System;
	using System.Globalization;
	using System.Text.RegularExpressions;

	internal class ShowdownShowRunner : RegexRunner
	{
		/// <summary>
		/// The match method (Regex engine interface)
		/// </summary>
		override protected void Go()
		{
			// A copy of the main parts of the regex (for speed)
			String text = runtext;
			int textend = runtextend;
			int textstart = runtextpos;

			// (.+?) lazy: one or more characters, never a newline
			for (int nameend = textstart + 1; nameend <= textend; nameend++)
			{
				if (Char.ToLower(text[nameend - 1],CultureInfo.CurrentCulture) == '\n')
				{
					return;
				}

				// In the example, the first name end that passes ": shows [" is 5, so group 1 is
				// "Alice" and the cards start at 14.
				int pos = nameend;
				// matchString(": shows [")
				if (pos >= textend || Char.ToLower(text[pos++],CultureInfo.CurrentCulture) != ':')
				{
					continue;
				}
				if (pos >= textend || !RegexRunner.CharInClass( Char.ToLower(text[ pos++],CultureInfo.CurrentCulture),
					"\0\0\u0001d")||(textend - pos < 5)||
					(Char.ToLower(text[pos],CultureInfo.CurrentCulture) != 's')||
					(Char.ToLower(text[pos + 1],CultureInfo.CurrentCulture) != 'h')||
					(Char.ToLower(text[pos + 2],CultureInfo.CurrentCulture) != 'o')||
					(Char.ToLower(text[pos + 3],CultureInfo.CurrentCulture) != 'w')||
					(Char.ToLower(text[pos + 4],CultureInfo.CurrentCulture) != 's'))
				{
					continue;
				}
				pos += 5;
				if (pos >= textend || !RegexRunner.CharInClass( Char.ToLower(text[ pos++],CultureInfo.CurrentCulture),
					"\0\0\u0001d")||pos >= textend||(Char.ToLower(text[pos++],CultureInfo.CurrentCulture) != '['))
				{
					continue;
				}

				// ([\w\s]*?) lazy, up to the closing bracket
				int cardsstart = pos;
				int cardsend = cardsstart;
				bool closed = false;
				while (true)
				{
					if (cardsend < textend && Char.ToLower(text[cardsend],CultureInfo.CurrentCulture) == ']')
					{
						closed = true;
						break;
					}
					if (cardsend >= textend || !RegexRunner.CharInClass(Char.ToLower(text[cardsend],CultureInfo.CurrentCulture),
						"\0\0\u000B\0\u0002\u0004\u0005\u0003\u0001\u0006\t\u0013\0d"))
					{
						break;
					}
					cardsend++;
				}
				if (!closed)
				{
					continue;
				}
				// The ']' itself is skipped and is not part of group 2.
				pos = cardsend + 1;

				// \s?
				if (pos < textend && RegexRunner.CharInClass( Char.ToLower(text[pos],CultureInfo.CurrentCulture),
					"\0\0\u0001d"))
				{
					pos++;
				}
				// \(*
				while (pos < textend && Char.ToLower(text[pos],CultureInfo.CurrentCulture) == '(')
				{
					pos++;
				}
				// ([\w\s\,]*)
				int descstart = pos;
				while (pos < textend && RegexRunner.CharInClass(Char.ToLower(text[pos],CultureInfo.CurrentCulture),
					"\0\u0002\u000B,-\0\u0002\u0004\u0005\u0003\u0001\u0006\t\u0013\0d"))
				{
					pos++;
				}
				int descend = pos;
				// \)?
				if (pos < textend && Char.ToLower(text[pos],CultureInfo.CurrentCulture) == ')')
				{
					pos++;
				}

				Capture(1, textstart, nameend) ;
				Capture(2, cardsstart, cardsend) ;
				Capture(3, descstart, descend) ;
				Capture(0, textstart, pos) ;
				runtextpos = pos;
				return ;
			}
 		}
		/// <summary>
		/// firstchar search method (Regex engine interface)
		/// </summary>
		override protected bool FindFirstChar()
		{
			int pos	;
			// runtext position
			String str = runtext;
			// local reference for speed
			pos = runtextpos;

			if (runtextend - pos > 0)
			{
				do
				{
					// any character but a newline
					if (RegexRunner.CharInClass( Char.ToLower(str[ pos++],CultureInfo.CurrentCulture),
						"\0\u0003\0\0\n\u000B"))
					{
						pos -= 1;
						runtextpos = pos;
						return	true;
					}
				}
				while (pos < runtextend);

				runtextpos = runtextend;
			}

			return	false;
		}

		/// <summary>
		/// Initialize from constructor
		/// </summary>
		override protected void InitTrackCount()
		{
			runtrackcount = 15;
		}
	}

	internal class ShowdownShowFactory : RegexRunnerFactory
	{
		override protected RegexRunner CreateInstance()
		{
			return new ShowdownShowRunner();
		}
	}

	public class ShowdownShow : Regex
	{
		public ShowdownShow()
		{
			// Three capture groups plus group 0 give capsize 4.
			pattern = "(.+?)\\:\\sshows\\s\\[([\\w\\s]*?)\\]\\s?\\(*([\\w\\s\\,]*)\\)?";
			roptions = RegexOptions.IgnoreCase | RegexOptions.Compiled;
			factory = new ShowdownShowFactory();
			capsize = 4;
			InitializeReferences();
		}
	}
}
