/*
 * Matches "Seat N: name (amount).", capturing the one-digit seat, the shortest name and the
 * bracketed amount as groups 1 to 3.
 */
namespace Winning.OtherPatterns {
	using System.Text.RegularExpressions;
	
	public class UserSeat : Regex {
		
		
		public UserSeat()
			: base("Seat\\s(\\d)\\:\\s(.+?)\\s\\(([\\d.,\\s]+?)\\)\\.", RegexOptions.IgnoreCase | RegexOptions.Compiled) {
		}
	}
}
