using System.Collections.Generic;

/// <summary>
/// This class keeps track of a dictionary keyed by a score band, with a value
/// for the number of facts in that band.
/// </summary>
internal sealed class LevelTotals : Dictionary<ScoreBand, int>  {
    /// <summary>
    /// This method sets the number of facts for a score band.
    /// </summary>
    /// <param name="myBand">This is the score band.</param>
    /// <param name="myFacts">This is the number of facts done.</param>
    internal void SetTotal(ScoreBand myBand, int myFacts) {
        // A repeated band overwrites the earlier count; it is not added to it.
        if (this.ContainsKey(myBand)) {
            this[myBand] = myFacts;
            return;
        }
        this.Add(myBand, myFacts);
    }

    /// <summary>
    /// This reports back the number of points awarded for the score band.
    /// </summary>
    /// <param name="myBand">This is the score band to send back.</param>
    /// <returns>The number of points awarded.</returns>
    internal int GetTotal(ScoreBand myBand) {
        if (this.ContainsKey(myBand)) {
            return this[myBand];
        }
        // A band never recorded counts as zero, so callers can loop over every band safely.
        return 0;
    }

    /// <summary>
    /// This creates a copy of the class.
    /// </summary>
    /// <returns>The copy of the totals.</returns>
    internal LevelTotals Clone() {
        // Values are ints, so the copy is fully independent of the source.
        LevelTotals myClass = new LevelTotals();
        foreach (ScoreBand myBand in this.Keys) {
            myClass.Add(myBand, this[myBand]);
        }
        return myClass;
    }
}
