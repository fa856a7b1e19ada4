// Part of the stand-in for the Bitbucket Cloud REST API, for running this library here.
using System.Globalization;
using System.Text.RegularExpressions;
using System.Text.Json.Nodes;

namespace BitbucketApi
{
	/// <summary>
	///     Bitbucket's <c>q</c> and <c>sort</c> over repository blocks. A q is clauses <c>field = value</c>, <c>field != value</c>
	///     and <c>field ~ "text"</c> (contains, ignoring case) joined by AND; a value is a quoted string, true, false or a number.
	/// </summary>
	public static class RepositoryQuery
	{
		/// <summary>
		/// Only =, != and ~ joined by AND are read; Bitbucket's q also takes OR, parentheses and
		/// &lt;, &gt;, so those get 400 here.
		/// </summary>
		private const string Clause = @"([\w.]+)\s*(!=|=|~)\s*(""[^""]*""|true|false|-?\d+(?:\.\d+)?)";

		/// <summary>
		///     The filter that <paramref name="q" /> says, or null where it can't be read.
		/// </summary>
		public static Func<JsonObject, bool> Parse(string q)
		{
			if (!Regex.IsMatch(q, $@"^\s*{Clause}(\s+AND\s+{Clause})*\s*$"))
				return null;
			var clauses = Regex.Matches(q, Clause).Select(match => match.Groups).ToList();
			return block => clauses.All(clause => Holds(block[clause[1].Value]?.ToString(), clause[2].Value, clause[3].Value.Trim('"')));
		}

		/// <summary>
		///     The blocks ordered by the field that <paramref name="sort" /> names, descending where it starts with <c>-</c>.
		/// </summary>
		public static IEnumerable<JsonObject> Sort(IEnumerable<JsonObject> blocks, string sort)
		{
			var field = sort.TrimStart('-');
			var comparer = Comparer<string>.Create(Compare);
			return sort.StartsWith('-')
				? blocks.OrderByDescending(block => block[field]?.ToString(), comparer)
				: blocks.OrderBy(block => block[field]?.ToString(), comparer);
		}

		private static bool Holds(string actual, string op, string value)
		{
			return op switch
			{
				"~" => actual?.Contains(value, StringComparison.OrdinalIgnoreCase) == true,
				"=" => Compare(actual, value) == 0,
				_ => Compare(actual, value) != 0
			};
		}

		/// <summary>
		///     Numbers by value, anything else by its text.
		/// </summary>
		private static int Compare(string a, string b)
		{
			return double.TryParse(a, NumberStyles.Float, CultureInfo.InvariantCulture, out var x)
				&& double.TryParse(b, NumberStyles.Float, CultureInfo.InvariantCulture, out var y)
				? x.CompareTo(y)
				: string.CompareOrdinal(a, b);
		}
	}
}
