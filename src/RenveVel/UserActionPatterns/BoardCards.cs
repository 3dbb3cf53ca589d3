namespace RenveVel.UserActionPatterns
{
	using System.Text.RegularExpressions;

	/// <summary>
	/// Summary description for BoardCards.
	/// </summary>
	public class BoardCards : Regex
	{
	
		public BoardCards()
			: base("Board\\s\\[([\\w\\s]+?)\\]", RegexOptions.IgnoreCase | RegexOptions.Compiled)
		{
		}
	}
}
