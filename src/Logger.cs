using System;

/// <summary>
/// This writes the program's log entries.
/// </summary>
internal static class Logger {
    /// <summary>
    /// Writes one line with the time and the entry number to standard error.
    /// </summary>
    /// <param name="intEntry">This is the number of the log entry.</param>
    internal static void Log(int intEntry) {
        Console.Error.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + intEntry);
    }
}
