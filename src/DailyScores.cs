using System;
using System.Collections.Generic;

/// <summary>
/// This is a series of events for keeping track of progress, keyed by the date, and valued by the totals for each student.
/// </summary>
internal sealed class DailyScores : Dictionary<DateTime, CategoryTotals> {
    /// <summary>
    /// This is the number of days in the series.
    /// </summary>
    private int intDaysInSeries;

    /// <summary>
    /// Gets the number of days in a week.
    /// </summary>
    internal int GetDayCount() { return this.intDaysInSeries; }

    /// <summary>
    /// Constructs a series of the given number of days.
    /// </summary>
    /// <param name="intDaysInSeries">This is the number of days in the series.</param>
    internal DailyScores(int intDaysInSeries) { this.intDaysInSeries = intDaysInSeries; }

    /// <summary>
    /// This is the minimum date of the series.
    /// </summary>
    private DateTime daMinDate = DateTime.MaxValue;

    /// <summary>
    /// Gets the minimum date of the period.
    /// </summary>
    internal DateTime GetFirstDate() { return this.daMinDate; }

    /// <summary>
    /// Sets the minimum date of the period.
    /// </summary>
    private void SetFirstDate(DateTime myDate) { this.daMinDate = myDate; }

    /// <summary>
    /// This is the maximum date of the series.
    /// </summary>
    private DateTime daMaxDate;

    /// <summary>
    /// Gets the maximum date of the period.
    /// </summary>
    internal DateTime GetLastDate() { return this.daMaxDate; }

    /// <summary>
    /// Sets the maximum date of the period.
    /// </summary>
    private void SetLastDate(DateTime myDate) { this.daMaxDate = myDate; }

    /// <summary>
    /// This method adds an event to the given series of events.
    /// </summary>
    /// <param name="myDate">This is the date to use for the series.</param>
    /// <param name="myStudent">This is the student name.</param>
    /// <param name="myBand">This is the score band being recorded.</param>
    /// <param name="myFacts">This is the number of facts.</param>
    internal void AddScore(DateTime myDate, string myStudent, ScoreBand myBand, int myFacts) {
        // Entries are keyed by the date part only, so several scores on one day land in the same
        // totals.
        if (!this.ContainsKey(myDate.Date)) {
            // DateTime.MaxValue as the first date marks a series with no days yet.
            if (this.GetFirstDate() == DateTime.MaxValue) {
                this.Add(myDate.Date, new CategoryTotals());
                this.SetFirstDate(myDate.Date);
            } else {
                // A new day starts as a deep clone of the last day's totals, so each day holds
                // running totals. Dates are expected in ascending order, because an earlier date
                // would copy a later day and move the last date back.
                this.Add(myDate.Date, this[this.GetLastDate()].Clone());
            }
            this.SetLastDate(myDate.Date);
        }
        // SetTotal replaces the band value rather than adding to it.
        this[myDate.Date].AddToCategory(myStudent, myBand, myFacts);
    }

    /// <summary>
    /// This reports the points of all students on a given date, divided by the number of days in the week.
    /// </summary>
    /// <param name="myDate">This is the date.</param>
    /// <returns>The averaged points, or -1 when the date is unknown.</returns>
    internal int GetAverage(DateTime myDate) {
        // Days are keyed by their date part, as in AddScore.
        if (this.ContainsKey(myDate.Date)) {
            CategoryTotals myTotals = this[myDate.Date];
            int intTotalPoints = 0;
            foreach (string myKey in myTotals.Keys) {
                intTotalPoints += myTotals.GetWeightedTotal(myKey);
            }
            // The total is spread over the day count and rounded; for example, 700 points over 7
            // days gives 100. The day count should not be zero.
            intTotalPoints = (int)Math.Round((double)intTotalPoints / this.GetDayCount());
            return intTotalPoints;
        } else {
            return -1;
        }
    }
}
