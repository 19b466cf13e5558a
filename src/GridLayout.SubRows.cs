using System.Collections.Generic;
using SourceGrid;
using SourceGrid.Cells;

internal sealed partial class GridLayout {
    /// <summary>
    /// This lays out the sub rows of a base row in the contents view.
    /// </summary>
    /// <param name="intRow">This is the row to process.</param>
    /// <param name="intColumn">This is the first column of the sub rows.</param>
    /// <param name="myGrid">This is the grid to process.</param>
    /// <param name="mySubRows">These are the sub row definitions.</param>
    /// <param name="myColumns">These are the column definitions.</param>
    private static void ProcessSubRows(ref int intRow, int intColumn, Grid myGrid, List<RowSpec> mySubRows, List<ColumnSpec> myColumns) {
        foreach (RowSpec mySubRow in mySubRows) {
            int intSubColumn = intColumn;
            int intRowSpan = mySubRow.CountRows();
            foreach (string myText in mySubRow.GetCells()) {
                Cell myCell = new Cell(myText);
                myGrid[intRow, intSubColumn] = myCell;
                myCell.View = myColumns[intSubColumn].GetViews()[ColumnSpec.ModeColumns.CONTENTS];
                if (intRowSpan > 1) {
                    myCell.RowSpan = intRowSpan;
                }
                intSubColumn++;
            }
            // Each leaf row takes one grid row.
            if (mySubRow.GetSubRows().Count > 0) {
                ProcessSubRows(ref intRow, intSubColumn, myGrid, mySubRow.GetSubRows(), myColumns);
            } else {
                intRow++;
            }
        }
    }
}
