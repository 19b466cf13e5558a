/// <summary>
/// This is one schedule of a class: its operation, its period and whether audio is allowed.
/// </summary>
internal sealed class Enrollment {
    private Discipline myDiscipline;
    private Period myPeriod;
    private bool blnAudio;

    /// <summary>
    /// Constructs a schedule.
    /// </summary>
    internal Enrollment(string strClass, string strName, Discipline myDiscipline, Period myPeriod, bool blnAudio) {
        this.Class = strClass;
        this.Name = strName;
        this.myDiscipline = myDiscipline;
        this.myPeriod = myPeriod;
        this.blnAudio = blnAudio;
    }

    /// <summary>
    /// Gets the class the schedule belongs to.
    /// </summary>
    public string Class { get; private set; }

    /// <summary>
    /// Gets the name of the schedule.
    /// </summary>
    public string Name { get; private set; }

    internal Discipline GetDiscipline() { return this.myDiscipline; }

    internal void SetDiscipline(Discipline myDiscipline) { this.myDiscipline = myDiscipline; }

    internal Period GetPeriod() { return this.myPeriod; }

    internal void SetPeriod(Period myPeriod) { this.myPeriod = myPeriod; }

    internal bool GetAudioStatus() { return this.blnAudio; }

    internal void SetAudio(bool blnAudio) { this.blnAudio = blnAudio; }

    /// <summary>
    /// Makes a copy that changes independently of this schedule.
    /// </summary>
    internal Enrollment MakeCopy() {
        return (Enrollment)this.MemberwiseClone();
    }
}
