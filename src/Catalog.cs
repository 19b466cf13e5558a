using System.Collections;

/// <summary>
/// These are the operations a schedule can practise.
/// </summary>
internal enum Discipline {
    ADDITION = 1,
    SUBTRACTION = 2,
    MULTIPLICATION = 3,
    DIVISION = 4
}

/// <summary>
/// This lists the operations for choosing one.
/// </summary>
internal static class Catalog {
    /// <summary>
    /// Gets one item per operation, with its <c>Text</c> and its <c>Operation</c>.
    /// </summary>
    internal static IList GetDisciplines() {
        return new[] {
            new { Text = "Addition", Operation = Discipline.ADDITION },
            new { Text = "Subtraction", Operation = Discipline.SUBTRACTION },
            new { Text = "Multiplication", Operation = Discipline.MULTIPLICATION },
            new { Text = "Division", Operation = Discipline.DIVISION }
        };
    }
}
