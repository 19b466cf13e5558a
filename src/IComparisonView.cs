/// <summary>
/// This is a view that shows two numbers to compare and tells which answer was pressed.
/// </summary>
public interface IComparisonView {
    /// <summary>
    /// Shows the two numbers and records how they compare.
    /// </summary>
    void Compare(int leftNumber, int rightNumber);

    /// <summary>
    /// Adds a handler that hears which answer button was pressed.
    /// </summary>
    void AddChangedHandler(System.EventHandler value);

    /// <summary>
    /// Removes a handler added with <see cref="AddChangedHandler"/>.
    /// </summary>
    void RemoveChangedHandler(System.EventHandler value);
}
