using System.Collections;
using System.Linq;

/// <summary>
/// These are the periods a schedule runs over, valued by their number of days.
/// </summary>
internal enum Period {
    DAILY = 1,
    WEEKLY = 7,
    MONTHLY = 30
}

/// <summary>
/// This lists the periods for choosing one.
/// </summary>
internal static class Terms {
    /// <summary>
    /// Gets one item per period, with its <c>Text</c> and its numeric <c>Value</c>.
    /// </summary>
    /// <param name="blnAscending">True to list the shortest period first, false for the longest first.</param>
    internal static IList GetPeriods(bool blnAscending) {
        var myPeriods = new[] {
            new { Text = "Daily", Value = (int)Period.DAILY },
            new { Text = "Weekly", Value = (int)Period.WEEKLY },
            new { Text = "Monthly", Value = (int)Period.MONTHLY }
        };
        return blnAscending ? myPeriods : myPeriods.Reverse().ToArray();
    }
}
