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
    /// <param name="myIdentifiers">These are the column definitions.</param>
    private static void ProcessSubColumns(ref int intRow, int intColumn, Grid myGrid, List<RowSpec> mySubRows, List<ColumnSpec> myIdentifiers) {
        foreach (RowSpec mySubRow in mySubRows) {
            int intSubColumn = intColumn;
            int intRowSpan = mySubRow.CountRows();
            foreach (string myIdentifier in mySubRow.GetCells()) {
                Cell myCell = new Cell(myIdentifier);
                myGrid[intRow, intSubColumn] = myCell;
                myCell.View = myIdentifiers[intSubColumn].GetViews()[ColumnSpec.ModeColumns.CONTENTS];
                if (intRowSpan > 1) {
                    myCell.RowSpan = intRowSpan;
                }
                intSubColumn++;
            }
            // Each leaf row takes one grid row.
            if (mySubRow.GetSubRows().Count > 0) {
                ProcessSubColumns(ref intRow, intSubColumn, myGrid, mySubRow.GetSubRows(), myIdentifiers);
            } else {
                intRow++;
            }
        }
    }
}
