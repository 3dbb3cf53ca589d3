/*
 * Case-insensitive compiled pattern capturing the actor before ": bets " and the amount after an
 * optional TRY.
 */
namespace ValleZo.UserActionPatterns
{
   using System.Text.RegularExpressions;

   public class Bet : Regex
   {

      public Bet()
         : base("(.*?)\\:\\sbets\\s(?:TRY)?([\\d\\s,.]+)", RegexOptions.IgnoreCase | RegexOptions.Compiled)
      {
      }
   }
}
