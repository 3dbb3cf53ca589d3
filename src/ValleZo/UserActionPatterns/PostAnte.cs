/*
 * Captures the actor before ": posts the ante " and the amount, skipping an optional TRY prefix.
 */
namespace ValleZo.UserActionPatterns
{
   using System.Text.RegularExpressions;

   public class PostAnte : Regex
   {

      public PostAnte()
         : base("(.*?)\\:\\sposts\\sthe\\sante\\s(?:TRY)?([\\d\\s,.]+)", RegexOptions.IgnoreCase | RegexOptions.Compiled)
      {
      }
   }
}
