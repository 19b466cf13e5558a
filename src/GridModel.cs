using System.Collections.Generic;

/// <summary>
/// This is the model a grid is laid out from: its columns, its base rows and its information rows.
/// </summary>
internal sealed class GridModel {
    private List<ColumnSpec> myColumns;
    private List<RowSpec> myBaseRows;
    private List<RowSpec> myInformationRows;

    internal GridModel(List<ColumnSpec> myColumns, List<RowSpec> myBaseRows, List<RowSpec> myInformationRows) {
        this.myColumns = myColumns;
        this.myBaseRows = myBaseRows;
        this.myInformationRows = myInformationRows;
    }

    internal List<ColumnSpec> GetColumns() { return this.myColumns; }

    internal List<RowSpec> GetBaseRows() { return this.myBaseRows; }

    internal List<RowSpec> GetInformationRows() { return this.myInformationRows; }
}

/// <summary>
/// This is one row of a grid model: its cell texts, its sub rows and its height multiplier.
/// </summary>
internal sealed class RowSpec {
    private List<string> myCells;
    private List<RowSpec> mySubRows;
    private int intHeightMultiplier;

    internal RowSpec(int intHeightMultiplier, List<RowSpec> mySubRows, params string[] myCells) {
        this.intHeightMultiplier = intHeightMultiplier;
        this.mySubRows = mySubRows;
        this.myCells = new List<string>(myCells);
    }

    internal List<string> GetCells() { return this.myCells; }

    internal List<RowSpec> GetSubRows() { return this.mySubRows; }

    internal int GetHeightMultiplier() { return this.intHeightMultiplier; }

    /// <summary>
    /// Counts the grid rows this row takes: one without sub rows, else those of its sub rows.
    /// </summary>
    internal int CountRows() {
        if (this.mySubRows.Count == 0) {
            return 1;
        }
        int intRows = 0;
        foreach (RowSpec mySubRow in this.mySubRows) {
            intRows += mySubRow.CountRows();
        }
        return intRows;
    }
}

/// <summary>
/// This is one column of a grid model: its width, its maximal width and its views.
/// </summary>
internal sealed class ColumnSpec {
    /// <summary>
    /// These are the kinds of rows a column has a view for.
    /// </summary>
    internal enum ModeColumns {
        CONTENTS,
        INFORMATION,
        ALTERNATE
    }

    private int intWidth;
    private int intMaxWidth;
    private Dictionary<ModeColumns, SourceGrid.Cells.Views.Cell> myViews;

    /// <param name="intWidth">0 to auto size, -1 to auto size and stretch, else a fixed width.</param>
    /// <param name="intMaxWidth">The widest a stretched column grows; 0 for no limit.</param>
    /// <param name="myViews">The view for each kind of row.</param>
    internal ColumnSpec(int intWidth, int intMaxWidth, Dictionary<ModeColumns, SourceGrid.Cells.Views.Cell> myViews) {
        this.intWidth = intWidth;
        this.intMaxWidth = intMaxWidth;
        this.myViews = myViews;
    }

    internal int GetWidth() { return this.intWidth; }

    internal int GetMaxWidth() { return this.intMaxWidth; }

    internal Dictionary<ModeColumns, SourceGrid.Cells.Views.Cell> GetViews() { return this.myViews; }
}
