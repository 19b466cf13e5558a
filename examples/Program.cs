/*
 * Starts one of four demos chosen by the first argument and returns the process exit code. The
 * settings demo opens a dialog and then prints the schedule Session holds, loading the schedules
 * from the database on first use. The compare and grid demos each run a form until it closes. The
 * scores demo reads a comma-separated file into DailyScores and prints it day by day.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using View = SourceGrid.Cells.Views.Cell;

/// <summary>
/// This is the library's example: its first argument picks the job to show.
/// </summary>
internal static class Program {
    [STAThread]
    private static int Main(string[] args) {
        // Errors raised in the forms' events are reported and the program goes on.
        Application.ThreadException += (sender, e) => Console.Error.WriteLine(e.Exception);
        // With no arguments the empty string matches no case and falls to the usage message. The
        // compare and scores jobs read two more arguments, which must be present and numeric where
        // parsed.
        switch (args.Length > 0 ? args[0] : string.Empty) {
            case "settings":
                return ShowSettings();
            case "compare":
                return ShowComparison(int.Parse(args[1]), int.Parse(args[2]));
            case "grid":
                return ShowGrid();
            case "scores":
                return ShowScores(int.Parse(args[1]), args[2]);
            default:
                Console.Error.WriteLine("usage: Example.exe settings | compare LEFT RIGHT | grid | scores DAYS FILE");
                // Exit code 2 marks a usage error; every demo that runs returns 0.
                return 2;
        }
    }

    /// <summary>
    /// Opens the schedule dialog, then prints its result and the schedule in use.
    /// </summary>
    private static int ShowSettings() {
        using (ClassSettingsForm myForm = new ClassSettingsForm()) {
            Console.WriteLine(myForm.ShowDialog());
        }
        // This is read after the dialog closes, so it shows any schedule it selected; it is null
        // when the name in use matches no loaded schedule.
        Enrollment myMode = Session.GetCurrentModeForEditing();
        Console.WriteLine(myMode == null ? "No schedule in use." : myMode.Name + ": " + myMode.GetDiscipline() + ", " + myMode.GetPeriod() + ", audio " + myMode.GetAudioStatus());
        return 0;
    }

    /// <summary>
    /// Shows two numbers to compare and prints each answer pressed.
    /// </summary>
    private static int ShowComparison(int intLeft, int intRight) {
        ComparisonView myView = new ComparisonView();
        myView.Compare(intLeft, intRight);
        myView.AddChangedHandler((sender, e) => Console.WriteLine(((Button)sender).Text + ": " + myView.GetResult()));
        // The form's client area is sized to the view, so the view fills it exactly.
        Form myForm = new Form { Text = "Compare", ClientSize = myView.Size, BackColor = Color.White };
        myForm.Controls.Add(myView);
        Application.Run(myForm);
        return 0;
    }

    /// <summary>
    /// Shows a grid laid out from a small model.
    /// </summary>
    private static int ShowGrid() {
        // All three columns share this one dictionary of views.
        Dictionary<ColumnSpec.ModeColumns, View> myViews = new Dictionary<ColumnSpec.ModeColumns, View> {
            { ColumnSpec.ModeColumns.CONTENTS, new View() },
            { ColumnSpec.ModeColumns.INFORMATION, new View { BackColor = Color.LightYellow } },
            { ColumnSpec.ModeColumns.ALTERNATE, new View { BackColor = Color.LightSteelBlue } }
        };
        List<RowSpec> myNone = new List<RowSpec>();
        // The Addition row spans three grid rows: "Sums to 10" has two leaf rows and "Sums to 20"
        // is a leaf. The widths 0, -1 and 90 ask for an auto-sized column, then a stretched column
        // up to 220, then a fixed column.
        GridModel myModel = new GridModel(
            new List<ColumnSpec> { new ColumnSpec(0, 0, myViews), new ColumnSpec(-1, 220, myViews), new ColumnSpec(90, 0, myViews) },
            new List<RowSpec> {
                new RowSpec(2, new List<RowSpec> {
                    new RowSpec(1, new List<RowSpec> { new RowSpec(1, myNone, "0 to 5"), new RowSpec(1, myNone, "6 to 10") }, "Sums to 10"),
                    new RowSpec(1, myNone, "Sums to 20", "11 to 20")
                }, "Addition")
            },
            new List<RowSpec> {
                new RowSpec(1, new List<RowSpec> { new RowSpec(1, myNone, "Class", "152"), new RowSpec(1, myNone, "Best", "20") }, "Totals")
            });
        SourceGrid.Grid myGrid = new SourceGrid.Grid { Dock = DockStyle.Fill };
        Form myForm = new Form { Text = "Grid", ClientSize = new Size(420, 200) };
        myForm.Controls.Add(myGrid);
        // Layout runs on Load, before the form is first shown.
        myForm.Load += (sender, e) => GridLayout.BuildGrid(myGrid, myModel);
        Application.Run(myForm);
        return 0;
    }

    /// <summary>
    /// Reads lines of yyyy-MM-dd,student,band,facts and prints each day's average and totals.
    /// </summary>
    private static int ShowScores(int intDays, string strFile) {
        DailyScores myScores = new DailyScores(intDays);
        foreach (string strLine in File.ReadAllLines(strFile)) {
            string[] myParts = strLine.Split(',');
            // Each line needs at least four fields. The band name matches case-insensitively, so
            // "twos" parses as TWOS.
            myScores.AddScore(DateTime.ParseExact(myParts[0], "yyyy-MM-dd", CultureInfo.InvariantCulture), myParts[1], (ScoreBand)Enum.Parse(typeof(ScoreBand), myParts[2], true), int.Parse(myParts[3]));
        }
        foreach (KeyValuePair<DateTime, CategoryTotals> myDay in myScores) {
            Console.WriteLine(myDay.Key.ToString("yyyy-MM-dd") + " average " + myScores.GetAverage(myDay.Key));
            foreach (string strStudent in myDay.Value.Keys) {
                Console.WriteLine("  " + strStudent + " " + myDay.Value.GetWeightedTotal(strStudent));
            }
        }
        return 0;
    }
}
