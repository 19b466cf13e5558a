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
    /// <param name="myController">This is the grid model to use.</param>
    internal static void BuildGrid(SourceGrid.Grid myGrid, GridModel myController) {
        // The grid height is the sum of the row counts of every base and information row spec.
        int intIdentified = 0;
        int intRowSpan = 0;
        int intColumns = 0;
        foreach (RowSpec myGridColumn in myController.GetBaseRows()) {
            intIdentified += myGridColumn.CountRows();
        }
        foreach (RowSpec myGridColumn in myController.GetInformationRows()) {
            intIdentified += myGridColumn.CountRows();
        }
        // Shrinking to zero first drops any cells left from an earlier build before resizing, and
        // the stretch flag from an earlier build is cleared with them.
        myGrid.Redim(0, 0);
        myGrid.AutoStretchColumnsToFitWidth = false;
        myGrid.Redim(intIdentified, myController.GetColumns().Count);
        foreach (ColumnSpec myIdentifier in myController.GetColumns()) {
            // Column specs map to grid columns by their position in the list.
            DefineFiller(intColumns++, myGrid, myIdentifier);
        }
        foreach (RowSpec myGridColumn in myController.GetBaseRows()) {
            FillTheColumn(ref intRowSpan, myGrid, myGridColumn, myController.GetColumns());
        }
        foreach (RowSpec myGridColumn in myController.GetInformationRows()) {
            ProcessInformationColumn(ref intRowSpan, myGrid, myGridColumn, myController.GetColumns());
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
    /// <param name="myIdentifier">This is the column definition to use.</param>
    private static void DefineFiller(int intColumn, SourceGrid.Grid myGrid, ColumnSpec myIdentifier) {
        // A width of 0 means auto size, -1 means auto size and stretch with an optional maximum,
        // and any other value is a fixed width.
        if (myIdentifier.GetWidth() == 0) {
            myGrid.Columns[intColumn].AutoSizeMode = SourceGrid.AutoSizeMode.EnableAutoSize;
            return;
        }
        
        if (myIdentifier.GetWidth() == -1) {
            myGrid.AutoStretchColumnsToFitWidth = true;
            myGrid.Columns[intColumn].AutoSizeMode = SourceGrid.AutoSizeMode.EnableAutoSize | SourceGrid.AutoSizeMode.EnableStretch;
            if (myIdentifier.GetMaxWidth() > 0) {
                myGrid.Columns[intColumn].MaximalWidth = myIdentifier.GetMaxWidth();
            }
        } else {
            myGrid.Columns[intColumn].AutoSizeMode = SourceGrid.AutoSizeMode.None;
            myGrid.Columns[intColumn].Width = myIdentifier.GetWidth();
            return;
        }
    }

    /// <summary>
    /// This takes a row definition and fills out all the cells in that row.
    /// </summary>
    /// <param name="intRow">This is the row to process.</param>
    /// <param name="myGrid">This is the grid to process.</param>
    /// <param name="myGridColumn">This is the definition of the row to process.</param>
    /// <param name="myIdentifiers">These are the column definitions.</param>
    private static void FillTheColumn(ref int intRow, SourceGrid.Grid myGrid, RowSpec myGridColumn, List<ColumnSpec> myIdentifiers) {
        Cell myCell = null;
        int intColumn = 0;
        int intRowSpan = myGridColumn.CountRows();
        Grid.GridRow gridRow = myGrid.Rows[intRow];
        // The row height grows by the spec's multiplier; for example, 20 × 2 gives 40.
        gridRow.Height = gridRow.Height * myGridColumn.GetHeightMultiplier();
        foreach (string myIdentifier in myGridColumn.GetCells()) {
            myCell= new Cell(myIdentifier);
            myGrid[intRow, intColumn] = myCell;
            myCell.View = myIdentifiers[intColumn].GetViews()[ColumnSpec.ModeColumns.CONTENTS];
            // Base and top information rows span when the count is above 0, but sub rows span only
            // above 1.
            if (intRowSpan > 0) {
                myCell.RowSpan = intRowSpan;
            }
            intColumn++;
        }
        // Sub rows fill the columns to the right of this row's cells, and the row counter then
        // advances through the sub rows instead of by one.
        if (myGridColumn.GetSubRows().Count > 0) {
            ProcessSubColumns(ref intRow, intColumn, myGrid, myGridColumn.GetSubRows(), myIdentifiers);
        } else {
            intRow++;
        }
    }

    /// <summary>
    /// This processes the informational rows.
    /// </summary>
    /// <param name="intRow">This is the row to process.</param>
    /// <param name="myGrid">This is the grid to work with.</param>
    /// <param name="myGridColumn">This is the row definition.</param>
    /// <param name="myIdentifiers">These are the column definitions.</param>
    private static void ProcessInformationColumn(ref int intRow, SourceGrid.Grid myGrid, RowSpec myGridColumn, List<ColumnSpec> myIdentifiers) {
        Cell myCell = null;
        int intColumn = 0;
        int intRowSpan = myGridColumn.CountRows();
        foreach (string myIdentifier in myGridColumn.GetCells()) {
            myCell = new Cell(myIdentifier);
            myGrid[intRow, intColumn] = myCell;
            myCell.View = myIdentifiers[intColumn].GetViews()[ColumnSpec.ModeColumns.INFORMATION];
            if (intRowSpan > 0) {
                myCell.RowSpan = intRowSpan;
            }
            intColumn++;
        }
        if (myGridColumn.GetSubRows().Count > 0) {
            foreach (RowSpec mySubColumn in myGridColumn.GetSubRows()) {
                // Sub rows are compared by reference to the last one in the list; only the last
                // gets the information view, and the others get the alternate view.
                ProcessInformationColumn(ref intRow, intColumn, myGrid, mySubColumn, myIdentifiers, (object)mySubColumn == (object)myGridColumn.GetSubRows()[myGridColumn.GetSubRows().Count - 1]);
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
    /// <param name="myGridColumn">This is the row definition to process.</param>
    /// <param name="myIdentifiers">These are the column definitions.</param>
    /// <param name="blnIsLast">This is a boolean for if the row is the last row in the set.</param>
    private static void ProcessInformationColumn(ref int intRow, int intColumn, SourceGrid.Grid myGrid, RowSpec myGridColumn, List<ColumnSpec> myIdentifiers, bool blnIsLast) {
        Cell myCell = null;
        int intRowSpan = myGridColumn.CountRows();
        foreach (string myIdentifier in myGridColumn.GetCells()) {
            myCell = new Cell(myIdentifier);
            myGrid[intRow, intColumn] = myCell;
            if (blnIsLast == true) {
                myCell.View = myIdentifiers[intColumn].GetViews()[ColumnSpec.ModeColumns.INFORMATION];
            } else {
                myCell.View = myIdentifiers[intColumn].GetViews()[ColumnSpec.ModeColumns.ALTERNATE];
            }
            if (intRowSpan > 1) {
                myCell.RowSpan = intRowSpan;
            }
            intColumn++;
        }
        if (myGridColumn.GetSubRows().Count > 0) {
            foreach (RowSpec mySubColumn in myGridColumn.GetSubRows()) {
                ProcessInformationColumn(ref intRow, intColumn, myGrid, mySubColumn, myIdentifiers, (object)mySubColumn == (object)myGridColumn.GetSubRows()[myGridColumn.GetSubRows().Count - 1]);
            }
        } else {
            // The row counter advances only at rows without sub rows, so each leaf takes one grid
            // row.
            intRow++;
        }
    }
}
