namespace RenveVel.UserActionPatterns {
	using System.Text.RegularExpressions;
	
	public class PostSmallBlind : Regex {
		
		/// <summary>
		/// Lazy name group stops at the first colon; amount group also admits spaces, commas and
		/// dots, so trim before parsing.
		/// </summary>
		public PostSmallBlind() : base("(.+?)\\:\\sposts\\ssmall\\sblind\\s.*?([\\d\\.\\,\\s]+)", RegexOptions.IgnoreCase|RegexOptions.Compiled) {
		}
	}
	
	public class PostAnte : Regex {
		
		/// <summary>
		/// Amount group takes digits, dots and commas, so a decimal or separated ante is kept whole.
		/// </summary>
		public PostAnte() : base("(.+?)\\:\\s*posts\\s*the\\s*ante\\s*.*?([\\d\\.\\,]+)", RegexOptions.IgnoreCase|RegexOptions.Compiled) {
		}
	}
}
