using System;
using System.Linq;
using System.Text.RegularExpressions;

// Matches each line of standard input with the named pattern class and prints its groups.
Type type = args.Length == 1 ? typeof(PokerStars.OtherPatterns.HandStartMarker).Assembly.GetType(args[0]) : null;
if (type == null || !type.IsPublic || !type.IsSubclassOf(typeof(Regex)))
{
    Console.Error.WriteLine("usage: dotnet run --project example -- <Namespace.Class> < hand.txt");
    return 1;
}
Regex regex = (Regex)Activator.CreateInstance(type);
string line;
for (int n = 1; (line = Console.ReadLine()) != null; n++)
{
    Match match = regex.Match(line);
    Console.WriteLine(match.Success ? $"{n}: {string.Join(" | ", match.Groups.Cast<Group>().Skip(1).Select(g => g.Value))}" : $"{n}: no match");
}
return 0;
