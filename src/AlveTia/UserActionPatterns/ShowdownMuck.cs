/*
 * Matches a line in which a player mucks their hand, such as "Alice: mucks hand", and captures the
 * player name as group 1. ShowdownMuck sets up the pattern and a factory that yields
 * ShowdownMuckRunner. FindFirstChar picks a start position, and Go checks the literal text that
 * follows each candidate name end, lowering each character first because matching ignores case.
 */
namespace AlveTia.UserActionPatterns
{

	using System;
	using System.Globalization;
	using System.Text.RegularExpressions;

	internal class ShowdownMuckRunner : RegexRunner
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
				// The name cannot span a newline; meeting one ends this start with no match, and
				// the engine tries later positions.
				if (Char.ToLower(text[nameend - 1],CultureInfo.CurrentCulture) == '\n')
				{
					return;
				}

				// The lazy name stops at the first ':' that is followed by " mucks hand", so a
				// name that holds an earlier colon still matches. For "A:B: mucks hand", name end
				// 1 fails at 'B', and name end 3 succeeds with the name "A:B".
				int pos = nameend;
				// matchString(": mucks hand")
				if (pos >= textend || Char.ToLower(text[pos++],CultureInfo.CurrentCulture) != ':')
				{
					continue;
				}
				if (pos >= textend || !RegexRunner.CharInClass( Char.ToLower(text[ pos++],CultureInfo.CurrentCulture),
					"\0\0\u0001d")||(textend - pos < 5)||
					(Char.ToLower(text[pos],CultureInfo.CurrentCulture) != 'm')||
					(Char.ToLower(text[pos + 1],CultureInfo.CurrentCulture) != 'u')||
					(Char.ToLower(text[pos + 2],CultureInfo.CurrentCulture) != 'c')||
					(Char.ToLower(text[pos + 3],CultureInfo.CurrentCulture) != 'k')||
					(Char.ToLower(text[pos + 4],CultureInfo.CurrentCulture) != 's'))
				{
					continue;
				}
				pos += 5;
				if (pos >= textend || !RegexRunner.CharInClass( Char.ToLower(text[ pos++],CultureInfo.CurrentCulture),
					"\0\0\u0001d")||(textend - pos < 4)||
					(Char.ToLower(text[pos],CultureInfo.CurrentCulture) != 'h')||
					(Char.ToLower(text[pos + 1],CultureInfo.CurrentCulture) != 'a')||
					(Char.ToLower(text[pos + 2],CultureInfo.CurrentCulture) != 'n')||
					(Char.ToLower(text[pos + 3],CultureInfo.CurrentCulture) != 'd'))
				{
					continue;
				}
				pos += 4;

				// Group 0 ends right after "hand", so anything later on the line is not part of
				// the match.
				Capture(1, textstart, nameend) ;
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
			runtrackcount = 6;
		}
	}

	internal class ShowdownMuckFactory : RegexRunnerFactory
	{
		override protected RegexRunner CreateInstance()
		{
			return new ShowdownMuckRunner();
		}
	}

	public class ShowdownMuck : Regex
	{
		public ShowdownMuck()
		{
			// One capture group plus group 0 gives capsize 2.
			pattern = "(.+?)\\:\\smucks\\shand";
			roptions = RegexOptions.IgnoreCase | RegexOptions.Compiled;
			factory = new ShowdownMuckFactory();
			capsize = 2;
			InitializeReferences();
		}
	}
}
