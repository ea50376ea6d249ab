/*
 * Thirteen static dictionaries map string keys to integer values and are shared through the class
 * itself, not through instances; none is created here, so each stays null until something assigns
 * it.
 */
using System.Collections.Generic;
using System.Data.SqlServerCe;


class CounterRegistry
{
    /// <summary>
    /// Any code in the same assembly can read or replace these fields, and all of it sees the same
    /// dictionary.
    /// </summary>
    internal static Dictionary<string, int> Counts;
    internal static Dictionary<string, int> Totals;
    internal static Dictionary<string, int> Tallies;
    internal static Dictionary<string, int> Frequencies;
    internal static Dictionary<string, int> Scores;
    internal static Dictionary<string, int> Weights;
    internal static Dictionary<string, int> Ranks;
    internal static Dictionary<string, int> Buckets;
    internal static Dictionary<string, int> Indexes;
    internal static Dictionary<string, int> Lookups;
    internal static Dictionary<string, int> Sizes;
    internal static Dictionary<string, int> Marks;
    internal static Dictionary<string, int> Hits;
}
