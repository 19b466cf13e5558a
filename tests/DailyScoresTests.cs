/*
 * Adds two days of scores for two players, then checks the weighted totals for each day and the
 * daily averages that DailyScores reports.
 */
using System;
using Xunit;

public class DailyScoresTests {
    [Fact]
    public void ScoresCarryIntoTheNextDayAndAverageOverTheSeries() {
        DailyScores myScores = new DailyScores(2);
        DateTime myFirst = new DateTime(2026, 12, 1);
        myScores.AddScore(myFirst.AddHours(9), "Ann", ScoreBand.TWOS, 100);
        myScores.AddScore(myFirst, "Bob", ScoreBand.ONES, 200);
        myScores.AddScore(myFirst.AddDays(1), "Ann", ScoreBand.THREES, 100);
        myScores.AddScore(myFirst.AddDays(1), "Bob", ScoreBand.ALL, 50);

        Assert.Equal(9, myScores[myFirst].GetWeightedTotal("Ann"));
        Assert.Equal(18, myScores[myFirst.AddDays(1)].GetWeightedTotal("Ann"));
        Assert.Equal(50, myScores[myFirst.AddDays(1)].GetWeightedTotal("Bob"));
        // Any hour within the first day gives that day's average of 14, and a day with no scores
        // gives -1.
        Assert.Equal(14, myScores.GetAverage(myFirst.AddHours(15)));
        Assert.Equal(34, myScores.GetAverage(myFirst.AddDays(1)));
        Assert.Equal(-1, myScores.GetAverage(myFirst.AddDays(2)));
    }
}
