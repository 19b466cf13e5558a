/*
 * Builds a SourceGrid from a GridModel of three columns and two nested row lists. It then checks
 * the row spans, the leaf values, the view chosen for each cell and the row and column sizes.
 */
using System.Collections.Generic;
using System.Drawing;
using SourceGrid;
using Xunit;
using View = SourceGrid.Cells.Views.Cell;

public class GridLayoutTests {
    [Fact]
    public void BuildGridLaysOutRowsSubRowsAndViews() {
        View myContents = new View();
        View myInformation = new View { BackColor = Color.LightYellow };
        View myAlternate = new View { BackColor = Color.LightBlue };
        Dictionary<ColumnSpec.ModeColumns, View> myViews = new Dictionary<ColumnSpec.ModeColumns, View> {
            { ColumnSpec.ModeColumns.CONTENTS, myContents },
            { ColumnSpec.ModeColumns.INFORMATION, myInformation },
            { ColumnSpec.ModeColumns.ALTERNATE, myAlternate }
        };
        List<RowSpec> myNone = new List<RowSpec>();
        // Each RowSpec list becomes one block of grid rows. A leaf takes one row and a parent
        // spans every leaf under it, so Addition covers a, b and c, Totals covers Class and Best,
        // and the grid has five rows.
        GridModel myModel = new GridModel(
            new List<ColumnSpec> { new ColumnSpec(0, 0, myViews), new ColumnSpec(-1, 150, myViews), new ColumnSpec(70, 0, myViews) },
            new List<RowSpec> {
                new RowSpec(2, new List<RowSpec> {
                    new RowSpec(1, new List<RowSpec> { new RowSpec(1, myNone, "a"), new RowSpec(1, myNone, "b") }, "Tens"),
                    new RowSpec(1, myNone, "Twenties", "c")
                }, "Addition")
            },
            new List<RowSpec> {
                new RowSpec(1, new List<RowSpec> { new RowSpec(1, myNone, "Class", "152"), new RowSpec(1, myNone, "Best", "20") }, "Totals")
            });
        Grid myGrid = new Grid { Size = new Size(400, 300) };

        GridLayout.BuildGrid(myGrid, myModel);

        Assert.Equal(5, myGrid.Rows.Count);
        Assert.Equal(3, myGrid.Columns.Count);
        // Nesting depth picks the column: Addition sits at column 0 over rows 0 to 2, Tens at
        // column 1 over rows 0 and 1, and the leaf values at column 2.
        Assert.Equal(3, myGrid[0, 0].RowSpan);
        Assert.Equal(2, myGrid[0, 1].RowSpan);
        Assert.Equal("a", myGrid[0, 2].Value);
        Assert.Equal("b", myGrid[1, 2].Value);
        Assert.Equal("c", myGrid[2, 2].Value);
        Assert.Same(myContents, myGrid[1, 2].View);
        Assert.Equal(2, myGrid[3, 0].RowSpan);
        Assert.Equal("Best", myGrid[4, 1].Value);
        // Views depend on the block: cells of the second list get the alternate and information
        // views, while a leaf of the first list gets the contents view.
        Assert.Same(myAlternate, myGrid[3, 1].View);
        Assert.Same(myInformation, myGrid[4, 2].View);
        Assert.Equal(40, myGrid.Rows[0].Height);
        Assert.Equal(70, myGrid.Columns[2].Width);
        Assert.Equal(150, myGrid.Columns[1].Width);
    }
}
