/*
 * Regex for showdown lines where a player doesn't show their hand.
 */
namespace RenveVel.UserActionPatterns
{
	using System.Text.RegularExpressions;

	/// <summary>
	/// Summary description for ShowdownMuckHand.
	/// </summary>
	public class ShowdownMuckHand : Regex
	{
	
		/// <summary>
		/// Group 1 captures the text before the colon.
		/// </summary>
		public ShowdownMuckHand()
			: base("(.+?)\\:\\s*doesn't\\s*show\\s*hand", RegexOptions.IgnoreCase | RegexOptions.Compiled)
		{
		}
	}
}
