namespace Winning.OtherPatterns {
	using System.Text.RegularExpressions;
	using System.Runtime.CompilerServices;
	using System.Reflection.Emit;
	
	public class UserSeat : Regex {
		
		
		public UserSeat()
			: base("Seat\\s(\\d)\\:\\s(.+?)\\s\\(([\\d.,\\s]+?)\\)\\.", RegexOptions.IgnoreCase | RegexOptions.Compiled) {
		}
	}
}
