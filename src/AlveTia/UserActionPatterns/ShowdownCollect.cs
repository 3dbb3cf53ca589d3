/*
 * Matches a hand-history line in which a player collects an amount from a pot or side pot, and
 * captures the name as group 1, the amount as group 2 and any pot digits as group 3. Constructing
 * ShowdownCollect stores the pattern, the options and a factory. The engine asks the factory for a
 * ShowdownCollectRunner: its FindFirstChar picks a start position and its Go walks the pattern
 * step by step from there. Go records captures only once a full match has been found.
 */
namespace AlveTia.UserActionPatterns
{

	using System;
	using System.Globalization;
	using System.Text.RegularExpressions;

	internal class ShowdownCollectRunner : RegexRunner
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
				// A newline ends the lazy name, so this start has no match; Go returns without any
				// capture and the engine moves on to a later start position.
				if (Char.ToLower(text[nameend - 1],CultureInfo.CurrentCulture) == '\n')
				{
					return;
				}

				// Each candidate name end is tried in turn, and any literal that fails below moves
				// on to a name one character longer. For "Bob collected 1,250 from side-pot 2" the
				// first name end that succeeds is 3, which gives the name "Bob".
				int pos = nameend;
				// matchString(" collected ")
				if (pos >= textend || !RegexRunner.CharInClass( Char.ToLower(text[ pos++],CultureInfo.CurrentCulture),
					"\0\0\u0001d")||(textend - pos < 9)||
					(Char.ToLower(text[pos],CultureInfo.CurrentCulture) != 'c')||
					(Char.ToLower(text[pos + 1],CultureInfo.CurrentCulture) != 'o')||
					(Char.ToLower(text[pos + 2],CultureInfo.CurrentCulture) != 'l')||
					(Char.ToLower(text[pos + 3],CultureInfo.CurrentCulture) != 'l')||
					(Char.ToLower(text[pos + 4],CultureInfo.CurrentCulture) != 'e')||
					(Char.ToLower(text[pos + 5],CultureInfo.CurrentCulture) != 'c')||
					(Char.ToLower(text[pos + 6],CultureInfo.CurrentCulture) != 't')||
					(Char.ToLower(text[pos + 7],CultureInfo.CurrentCulture) != 'e')||
					(Char.ToLower(text[pos + 8],CultureInfo.CurrentCulture) != 'd') )
				{
					continue;
				}
				pos += 9;
				if (pos >= textend || !
					RegexRunner.CharInClass( Char.ToLower(text[ pos++],CultureInfo.CurrentCulture),
					"\0\0\u0001d"))
				{
					continue;
				}

				// .*? lazy: any characters but a newline
				for (int amountstart = pos; ; amountstart++)
				{
					// ([\d\s\.\,]+?) lazy: at least one character
					if (amountstart < textend && RegexRunner.CharInClass(Char.ToLower(text[amountstart],CultureInfo.CurrentCulture),
						"\0\u0004\u0002,-./\td"))
					{
						// The amount grows one character at a time, and after each step the rest
						// of the pattern is tried, so the shortest amount followed by " from "
						// wins. In the example amountend reaches 19, which gives "1,250".
						for (int amountend = amountstart + 1; ; amountend++)
						{
							int rest = amountend;
							bool matched = false;
							// matchString(" from ")
							if (rest < textend && RegexRunner.CharInClass( Char.ToLower(text[ rest++],CultureInfo.CurrentCulture),
								"\0\0\u0001d")&&(textend - rest >= 4)&&
								(Char.ToLower(text[rest],CultureInfo.CurrentCulture) == 'f')&&
								(Char.ToLower(text[rest + 1],CultureInfo.CurrentCulture) == 'r')&&
								(Char.ToLower(text[rest + 2],CultureInfo.CurrentCulture) == 'o')&&
								(Char.ToLower(text[rest + 3],CultureInfo.CurrentCulture) == 'm'))
							{
								rest += 4;
								if (rest < textend && RegexRunner.CharInClass( Char.ToLower(text[ rest++],CultureInfo.CurrentCulture),
									"\0\0\u0001d"))
								{
									// (?:side\-)*
									while ((textend - rest >= 5)&&
										(Char.ToLower(text[rest],CultureInfo.CurrentCulture) == 's')&&
										(Char.ToLower(text[rest + 1],CultureInfo.CurrentCulture) == 'i')&&
										(Char.ToLower(text[rest + 2],CultureInfo.CurrentCulture) == 'd')&&
										(Char.ToLower(text[rest + 3],CultureInfo.CurrentCulture) == 'e')&&
										(Char.ToLower(text[rest + 4],CultureInfo.CurrentCulture) == '-'))
									{
										rest += 5;
									}
									// matchString("pot")
									if ((textend - rest >= 3)&&
										(Char.ToLower(text[rest],CultureInfo.CurrentCulture) == 'p')&&
										(Char.ToLower(text[rest + 1],CultureInfo.CurrentCulture) == 'o')&&
										(Char.ToLower(text[rest + 2],CultureInfo.CurrentCulture) == 't'))
									{
										rest += 3;
										matched = true;
									}
								}
							}

							if (matched)
							{
								// \s*
								while (rest < textend && RegexRunner.CharInClass(Char.ToLower(text[rest],CultureInfo.CurrentCulture),
									"\0\0\u0001d"))
								{
									rest++;
								}

								// Groups are recorded only after the whole rest has matched, so a
								// failed attempt leaves nothing behind to undo.
								Capture(1, textstart, nameend) ;
								Capture(2, amountstart, amountend) ;

								// (\d)*: every digit is a capture of group 3
								while (rest < textend && RegexRunner.CharInClass(Char.ToLower(text[rest],CultureInfo.CurrentCulture),
									"\0\0\u0001\t"))
								{
									Capture(3, rest, rest + 1) ;
									rest++;
								}

								Capture(0, textstart, rest) ;
								// runtextpos is left just after the match, which is where a
								// following NextMatch resumes.
								runtextpos = rest;
								return ;
							}

							// widen the amount by one more character if possible
							if (amountend >= textend || !RegexRunner.CharInClass(Char.ToLower(text[amountend],CultureInfo.CurrentCulture),
								"\0\u0004\u0002,-./\td"))
							{
								break;
							}
						}
					}

					// let .*? skip one more character if possible
					if (amountstart >= textend || Char.ToLower(text[amountstart],CultureInfo.CurrentCulture) == '\n')
					{
						break;
					}
				}
			}
		}

		/// <summary>
		/// firstchar search method (Regex engine interface)
		/// </summary>
		override protected bool FindFirstChar()
		{
			// Scans forward from runtextpos for the first character that can begin the name and
			// leaves runtextpos on it before returning true. If there is none, runtextpos goes to
			// runtextend and false tells the engine that no match remains.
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
			runtrackcount = 17;
		}
	}

	internal class ShowdownCollectFactory : RegexRunnerFactory
	{
		override protected RegexRunner CreateInstance()
		{
			return new ShowdownCollectRunner();
		}
	}

	public class ShowdownCollect : Regex
	{
		public ShowdownCollect()
		{
			// Three capture groups plus group 0 for the whole match give capsize 4. Because of
			// IgnoreCase, every character is lowered with the current culture before it is
			// compared with a lowercase letter.
			pattern = "(.+?)\\scollected\\s.*?([\\d\\s\\.\\,]+?)\\sfrom\\s(?:side\\-)*pot\\s*(\\d)*";
			roptions = RegexOptions.IgnoreCase | RegexOptions.Compiled;
			factory = new ShowdownCollectFactory();
			capsize = 4;
			InitializeReferences();
		}
	}
}
