namespace BravoLor {
    /// <summary>
    /// This is who is using the program.
    /// </summary>
    internal enum ProgramMode {
        TEACHER,
        STUDENT
    }
}
