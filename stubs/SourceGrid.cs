// Stand-in for the SourceGrid library, which no registry here serves. It holds only the members
// that GridLayout and the grid model's callers use: columns and rows sized from their cells' text,
// stretch columns spread over the spare width, and every cell painted with its view's colours.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SourceGrid {
    /// <summary>
    /// How a column takes its width.
    /// </summary>
    [Flags]
    public enum AutoSizeMode { None = 0, EnableAutoSize = 1, EnableStretch = 2 }

    /// <summary>
    /// A grid of cells in rows and columns, where a cell may span several rows.
    /// </summary>
    public class Grid : Control {
        /// <summary>
        /// One row of the grid.
        /// </summary>
        public class GridRow {
            public int Height { get; set; } = 20;
        }

        /// <summary>
        /// One column of the grid.
        /// </summary>
        public class GridColumn {
            public AutoSizeMode AutoSizeMode { get; set; }
            public int Width { get; set; } = 50;
            public int MaximalWidth { get; set; } = int.MaxValue;
        }

        /// <summary>
        /// The columns of a grid, which size themselves from the grid's cells.
        /// </summary>
        public class ColumnList : List<GridColumn> {
            private readonly Grid myGrid;

            internal ColumnList(Grid myGrid) { this.myGrid = myGrid; }

            /// <summary>
            /// Sizes each auto size column to its widest text, then stretches when asked.
            /// </summary>
            public void AutoSize(bool blnStretch) {
                for (int intColumn = 0; intColumn < this.Count; intColumn++) {
                    if ((this[intColumn].AutoSizeMode & AutoSizeMode.EnableAutoSize) != 0) {
                        int intWidth = 0;
                        for (int intRow = 0; intRow < this.myGrid.Rows.Count; intRow++) {
                            intWidth = Math.Max(intWidth, this.myGrid.Measure(intRow, intColumn).Width);
                        }
                        this[intColumn].Width = Math.Min(intWidth, this[intColumn].MaximalWidth);
                    }
                }
                if (blnStretch) {
                    this.StretchToFit();
                }
            }

            /// <summary>
            /// Spreads the grid's spare width over the stretch columns, each up to its maximal width.
            /// </summary>
            public void StretchToFit() {
                List<GridColumn> myColumns = this.FindAll(c => (c.AutoSizeMode & AutoSizeMode.EnableStretch) != 0 && c.Width < c.MaximalWidth);
                int intSpare = this.myGrid.ClientSize.Width - this.Sum(c => c.Width);
                while (intSpare > 0 && myColumns.Count > 0) {
                    int intShare = Math.Max(1, intSpare / myColumns.Count);
                    foreach (GridColumn myColumn in myColumns.ToArray()) {
                        int intAdded = Math.Min(Math.Min(intShare, intSpare), myColumn.MaximalWidth - myColumn.Width);
                        myColumn.Width += intAdded;
                        intSpare -= intAdded;
                        if (myColumn.Width >= myColumn.MaximalWidth) {
                            myColumns.Remove(myColumn);
                        }
                    }
                }
            }
        }

        private Cells.Cell[,] myCells = new Cells.Cell[0, 0];

        public Grid() {
            this.Columns = new ColumnList(this);
            this.BackColor = Color.White;
            this.DoubleBuffered = true;
            this.ResizeRedraw = true;
        }

        public List<GridRow> Rows { get; } = new List<GridRow>();

        public ColumnList Columns { get; }

        public bool AutoStretchColumnsToFitWidth { get; set; }

        public Cells.Cell this[int intRow, int intColumn] {
            get { return this.myCells[intRow, intColumn]; }
            set { this.myCells[intRow, intColumn] = value; this.Invalidate(); }
        }

        /// <summary>
        /// Sets the number of rows and columns, keeping the cells that still fit.
        /// </summary>
        public void Redim(int intRows, int intColumns) {
            Cells.Cell[,] myOld = this.myCells;
            this.myCells = new Cells.Cell[intRows, intColumns];
            for (int intRow = 0; intRow < Math.Min(intRows, myOld.GetLength(0)); intRow++) {
                for (int intColumn = 0; intColumn < Math.Min(intColumns, myOld.GetLength(1)); intColumn++) {
                    this.myCells[intRow, intColumn] = myOld[intRow, intColumn];
                }
            }
            this.Rows.RemoveRange(Math.Min(intRows, this.Rows.Count), Math.Max(0, this.Rows.Count - intRows));
            this.Columns.RemoveRange(Math.Min(intColumns, this.Columns.Count), Math.Max(0, this.Columns.Count - intColumns));
            while (this.Rows.Count < intRows) {
                this.Rows.Add(new GridRow());
            }
            while (this.Columns.Count < intColumns) {
                this.Columns.Add(new GridColumn());
            }
            this.Invalidate();
        }

        /// <summary>
        /// Grows each row to the height of the tallest text among its cells that span no other row.
        /// </summary>
        public void AutoSizeCells() {
            for (int intRow = 0; intRow < this.Rows.Count; intRow++) {
                for (int intColumn = 0; intColumn < this.Columns.Count; intColumn++) {
                    if (this.myCells[intRow, intColumn] != null && this.myCells[intRow, intColumn].RowSpan == 1) {
                        this.Rows[intRow].Height = Math.Max(this.Rows[intRow].Height, this.Measure(intRow, intColumn).Height);
                    }
                }
            }
            this.Invalidate();
        }

        private Size Measure(int intRow, int intColumn) {
            Cells.Cell myCell = this.myCells[intRow, intColumn];
            return myCell == null ? Size.Empty : TextRenderer.MeasureText(Convert.ToString(myCell.Value), this.Font) + new Size(6, 6);
        }

        protected override void OnPaint(PaintEventArgs e) {
            base.OnPaint(e);
            int intTop = 0;
            for (int intRow = 0; intRow < this.Rows.Count; intTop += this.Rows[intRow++].Height) {
                int intLeft = 0;
                for (int intColumn = 0; intColumn < this.Columns.Count; intLeft += this.Columns[intColumn++].Width) {
                    Cells.Cell myCell = this.myCells[intRow, intColumn];
                    if (myCell == null) {
                        continue;
                    }
                    int intHeight = 0;
                    for (int intSpanned = intRow; intSpanned < Math.Min(intRow + myCell.RowSpan, this.Rows.Count); intSpanned++) {
                        intHeight += this.Rows[intSpanned].Height;
                    }
                    Rectangle myBounds = new Rectangle(intLeft, intTop, this.Columns[intColumn].Width - 1, intHeight - 1);
                    Cells.Views.Cell myView = myCell.View ?? new Cells.Views.Cell();
                    using (Brush myBack = new SolidBrush(myView.BackColor)) {
                        e.Graphics.FillRectangle(myBack, myBounds);
                    }
                    TextRenderer.DrawText(e.Graphics, Convert.ToString(myCell.Value), this.Font, myBounds, myView.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter | TextFormatFlags.WordBreak);
                    e.Graphics.DrawRectangle(Pens.Gray, myBounds);
                }
            }
        }
    }
}

namespace SourceGrid.Cells {
    /// <summary>
    /// One cell of a grid: its value, its view and how many rows it spans.
    /// </summary>
    public class Cell {
        public Cell(object myValue) { this.Value = myValue; }

        public object Value { get; set; }

        public Views.Cell View { get; set; }

        public int RowSpan { get; set; } = 1;
    }
}

namespace SourceGrid.Cells.Views {
    /// <summary>
    /// The colours a cell is painted with.
    /// </summary>
    public class Cell {
        public Color BackColor { get; set; } = Color.White;

        public Color ForeColor { get; set; } = Color.Black;
    }
}
