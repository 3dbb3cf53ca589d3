/*
 * Matches "Seat N is the button" and captures the one-digit seat number as group 1.
 */
namespace Winning.OtherPatterns {
	using System.Text.RegularExpressions;
	
	public class DealerSeat : Regex {
		
		
		public DealerSeat()
			: base("Seat\\s(\\d)\\sis\\sthe\\sbutton", RegexOptions.IgnoreCase | RegexOptions.Compiled) {
		}
	}
}
