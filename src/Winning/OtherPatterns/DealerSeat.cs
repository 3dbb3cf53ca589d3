namespace Winning.OtherPatterns {
	using System.Text.RegularExpressions;
	using System.Runtime.CompilerServices;
	using System.Reflection.Emit;
	
	public class DealerSeat : Regex {
		
		
		public DealerSeat()
			: base("Seat\\s(\\d)\\sis\\sthe\\sbutton", RegexOptions.IgnoreCase | RegexOptions.Compiled) {
		}
	}
}
