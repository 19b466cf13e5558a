using System;
using System.Collections.Generic;

/// <summary>
/// This is a class that keeps track of the totals for each student, keyed
/// by the student, and valued by the totals per score band.
/// </summary>
internal sealed class CategoryTotals : Dictionary<string, LevelTotals> { 
    /// <summary>
    /// This method adds an event for a given student.
    /// </summary>
    /// <param name="myStudent">This is the student name for which to add the event.</param>
    /// <param name="myBand">This is the score band.</param>
    /// <param name="myFacts">This is the number of facts.</param>
    internal void AddToCategory(string myStudent, ScoreBand myBand, int myFacts) {
        if (!this.ContainsKey(myStudent)) {
            this.Add(myStudent, new LevelTotals());
        }
        this[myStudent].SetTotal(myBand, myFacts);
    }

    /// <summary>
    /// This method reports the total points awarded for a student.
    /// </summary>
    /// <param name="myStudent">This is the student to use in the report.</param>
    /// <returns>The total number of points awarded for that student.</returns>
    internal int GetWeightedTotal(string myStudent) {
        if (this.ContainsKey(myStudent)) {
            LevelTotals myEvent = this[myStudent];
            int intTotalFacts = 0;
            // Bands from ZEROS to NINES are summed; ALL is read separately below.
            for (ScoreBand myBand = ScoreBand.ZEROS; myBand <= ScoreBand.NINES; myBand++) {
                intTotalFacts += myEvent.GetTotal(myBand);
            }
            // The sum is scaled by 0.09 and rounded half to even; for example, 250 facts gives
            // 22.5, which rounds to 22.
            intTotalFacts = (int)Math.Round(intTotalFacts * 0.9 / 10);
            // The ALL band sets a floor, so the larger of the two figures is reported.
            if(intTotalFacts < myEvent.GetTotal(ScoreBand.ALL)) {
                intTotalFacts = myEvent.GetTotal(ScoreBand.ALL);
            }
            return intTotalFacts;
        } else {
            return 0;
        }
    }

    /// <summary>
    /// This method creates a deep-copy of this class.
    /// </summary>
    /// <returns>This copy of this class.</returns>
    internal CategoryTotals Clone() {
        CategoryTotals myClass = new CategoryTotals();
        foreach (string myKey in this.Keys) {
            // Each student's totals are cloned, so changing a later day never alters an earlier
            // one.
            myClass.Add(myKey, this[myKey].Clone());
        }
        return myClass;
    }
}
