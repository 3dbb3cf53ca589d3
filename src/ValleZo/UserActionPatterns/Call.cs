/*
 * Same shape for ": calls "; the amount group accepts digits plus spaces, commas and dots.
 */
namespace ValleZo.UserActionPatterns
{
   using System.Text.RegularExpressions;

   public class Call : Regex
   {

      public Call()
         : base("(.*?)\\:\\scalls\\s(?:TRY)?([\\d\\s,.]+)", RegexOptions.IgnoreCase | RegexOptions.Compiled)
      {
      }
   }
}
