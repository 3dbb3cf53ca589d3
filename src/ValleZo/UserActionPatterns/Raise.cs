/*
 * Matches ": raises " lines; the lazy first group ends at the earliest ": raises " followed by an
 * amount.
 */
namespace ValleZo.UserActionPatterns
{
   using System.Text.RegularExpressions;

   public class Raise : Regex
   {

      public Raise()
         : base("(.*?)\\:\\sraises\\s(?:TRY)?([\\d\\s,.]+)", RegexOptions.IgnoreCase | RegexOptions.Compiled)
      {
      }
   }
}
