using System;
using System.Collections.Generic;
using SourceGrid;
using SourceGrid.Cells;

/// <summary>
/// This lays out a grid from the columns and rows of a grid model.
/// </summary>
internal sealed partial class GridLayout {
    /// <summary>
    /// This fills out the grid based on the information passed in.
    /// </summary>
    /// <param name="myGrid">This is the grid to fill out.</param>
    /// <param name="myModel">This is the grid model to use.</param>
    internal static void BuildGrid(SourceGrid.Grid myGrid, GridModel myModel) {
        // The grid height is the sum of the row counts of every base and information row spec.
        int intRowCount = 0;
        int intRow = 0;
        int intColumns = 0;
        foreach (RowSpec myRow in myModel.GetBaseRows()) {
            intRowCount += myRow.CountRows();
        }
        foreach (RowSpec myRow in myModel.GetInformationRows()) {
            intRowCount += myRow.CountRows();
        }
        // Shrinking to zero first drops any cells left from an earlier build before resizing, and
        // the stretch flag from an earlier build is cleared with them.
        myGrid.Redim(0, 0);
        myGrid.AutoStretchColumnsToFitWidth = false;
        myGrid.Redim(intRowCount, myModel.GetColumns().Count);
        foreach (ColumnSpec myColumn in myModel.GetColumns()) {
            // Column specs map to grid columns by their position in the list.
            DefineColumn(intColumns++, myGrid, myColumn);
        }
        foreach (RowSpec myRow in myModel.GetBaseRows()) {
            FillTheRow(ref intRow, myGrid, myRow, myModel.GetColumns());
        }
        foreach (RowSpec myRow in myModel.GetInformationRows()) {
            ProcessInformationRow(ref intRow, myGrid, myRow, myModel.GetColumns());
        }
        myGrid.Columns.AutoSize(false);
        // The flag is set only when some column spec asked for stretch width (-1).
        if (myGrid.AutoStretchColumnsToFitWidth == true) {
            myGrid.Columns.StretchToFit();
        }
        myGrid.AutoSizeCells();
        myGrid.Refresh();
    }

    /// <summary>
    /// This is the method for defining the columns.
    /// </summary>
    /// <param name="intColumn">This is the column number to process.</param>
    /// <param name="myGrid">This is the grid to process.</param>
    /// <param name="myColumn">This is the column definition to use.</param>
    private static void DefineColumn(int intColumn, SourceGrid.Grid myGrid, ColumnSpec myColumn) {
        // A width of 0 means auto size, -1 means auto size and stretch with an optional maximum,
        // and any other value is a fixed width.
        if (myColumn.GetWidth() == 0) {
            myGrid.Columns[intColumn].AutoSizeMode = SourceGrid.AutoSizeMode.EnableAutoSize;
            return;
        }
        
        if (myColumn.GetWidth() == -1) {
            myGrid.AutoStretchColumnsToFitWidth = true;
            myGrid.Columns[intColumn].AutoSizeMode = SourceGrid.AutoSizeMode.EnableAutoSize | SourceGrid.AutoSizeMode.EnableStretch;
            if (myColumn.GetMaxWidth() > 0) {
                myGrid.Columns[intColumn].MaximalWidth = myColumn.GetMaxWidth();
            }
        } else {
            myGrid.Columns[intColumn].AutoSizeMode = SourceGrid.AutoSizeMode.None;
            myGrid.Columns[intColumn].Width = myColumn.GetWidth();
            return;
        }
    }

    /// <summary>
    /// This takes a row definition and fills out all the cells in that row.
    /// </summary>
    /// <param name="intRow">This is the row to process.</param>
    /// <param name="myGrid">This is the grid to process.</param>
    /// <param name="myRow">This is the definition of the row to process.</param>
    /// <param name="myColumns">These are the column definitions.</param>
    private static void FillTheRow(ref int intRow, SourceGrid.Grid myGrid, RowSpec myRow, List<ColumnSpec> myColumns) {
        Cell myCell = null;
        int intColumn = 0;
        int intRowSpan = myRow.CountRows();
        Grid.GridRow gridRow = myGrid.Rows[intRow];
        // The row height grows by the spec's multiplier; for example, 20 × 2 gives 40.
        gridRow.Height = gridRow.Height * myRow.GetHeightMultiplier();
        foreach (string myText in myRow.GetCells()) {
            myCell= new Cell(myText);
            myGrid[intRow, intColumn] = myCell;
            myCell.View = myColumns[intColumn].GetViews()[ColumnSpec.ModeColumns.CONTENTS];
            // Base and top information rows span when the count is above 0, but sub rows span only
            // above 1.
            if (intRowSpan > 0) {
                myCell.RowSpan = intRowSpan;
            }
            intColumn++;
        }
        // Sub rows fill the columns to the right of this row's cells, and the row counter then
        // advances through the sub rows instead of by one.
        if (myRow.GetSubRows().Count > 0) {
            ProcessSubRows(ref intRow, intColumn, myGrid, myRow.GetSubRows(), myColumns);
        } else {
            intRow++;
        }
    }

    /// <summary>
    /// This processes the informational rows.
    /// </summary>
    /// <param name="intRow">This is the row to process.</param>
    /// <param name="myGrid">This is the grid to work with.</param>
    /// <param name="myRow">This is the row definition.</param>
    /// <param name="myColumns">These are the column definitions.</param>
    private static void ProcessInformationRow(ref int intRow, SourceGrid.Grid myGrid, RowSpec myRow, List<ColumnSpec> myColumns) {
        Cell myCell = null;
        int intColumn = 0;
        int intRowSpan = myRow.CountRows();
        foreach (string myText in myRow.GetCells()) {
            myCell = new Cell(myText);
            myGrid[intRow, intColumn] = myCell;
            myCell.View = myColumns[intColumn].GetViews()[ColumnSpec.ModeColumns.INFORMATION];
            if (intRowSpan > 0) {
                myCell.RowSpan = intRowSpan;
            }
            intColumn++;
        }
        if (myRow.GetSubRows().Count > 0) {
            foreach (RowSpec mySubRow in myRow.GetSubRows()) {
                // Sub rows are compared by reference to the last one in the list; only the last
                // gets the information view, and the others get the alternate view.
                ProcessInformationRow(ref intRow, intColumn, myGrid, mySubRow, myColumns, mySubRow == myRow.GetSubRows()[myRow.GetSubRows().Count - 1]);
            }
        } else {
            intRow++;
        }
    }

    /// <summary>
    /// This is the method for allowing sub rows to happen for the information rows.
    /// </summary>
    /// <param name="intRow">This is the row to process.</param>
    /// <param name="intColumn">This is the column to process.</param>
    /// <param name="myGrid">This is the grid to process.</param>
    /// <param name="myRow">This is the row definition to process.</param>
    /// <param name="myColumns">These are the column definitions.</param>
    /// <param name="blnIsLast">This is a boolean for if the row is the last row in the set.</param>
    private static void ProcessInformationRow(ref int intRow, int intColumn, SourceGrid.Grid myGrid, RowSpec myRow, List<ColumnSpec> myColumns, bool blnIsLast) {
        Cell myCell = null;
        int intRowSpan = myRow.CountRows();
        foreach (string myText in myRow.GetCells()) {
            myCell = new Cell(myText);
            myGrid[intRow, intColumn] = myCell;
            if (blnIsLast == true) {
                myCell.View = myColumns[intColumn].GetViews()[ColumnSpec.ModeColumns.INFORMATION];
            } else {
                myCell.View = myColumns[intColumn].GetViews()[ColumnSpec.ModeColumns.ALTERNATE];
            }
            if (intRowSpan > 1) {
                myCell.RowSpan = intRowSpan;
            }
            intColumn++;
        }
        if (myRow.GetSubRows().Count > 0) {
            foreach (RowSpec mySubRow in myRow.GetSubRows()) {
                ProcessInformationRow(ref intRow, intColumn, myGrid, mySubRow, myColumns, mySubRow == myRow.GetSubRows()[myRow.GetSubRows().Count - 1]);
            }
        } else {
            // The row counter advances only at rows without sub rows, so each leaf takes one grid
            // row.
            intRow++;
        }
    }
}
