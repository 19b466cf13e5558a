using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using FirebirdSql.Data.FirebirdClient;

/// <summary>
/// This holds the program's state: its settings, the schedules and the schedule in use.
/// </summary>
internal static class Session {
    /// <summary>
    /// These are the schedules, keyed by name, loaded once from the database.
    /// </summary>
    private static Dictionary<string, Enrollment> myModes;

    /// <summary>
    /// This is the name of the schedule in use.
    /// </summary>
    private static string strModeToUse = string.Empty;

    /// <summary>
    /// Gets the schedules keyed by name, loading them from the database the first time.
    /// </summary>
    internal static Dictionary<string, Enrollment> GetModeList() {
        if (myModes == null) {
            Dictionary<string, Enrollment> myLoaded = new Dictionary<string, Enrollment>();
            using (FbConnection myConnection = GetConnection()) {
                FbCommand myCommand = myConnection.CreateCommand();
                myCommand.CommandText = "SELECT class, name, operation, period, audio FROM schedules ORDER BY name";
                using (FbDataReader myReader = myCommand.ExecuteReader()) {
                    while (myReader.Read()) {
                        myLoaded.Add(myReader.GetString(1), new Enrollment(myReader.GetString(0), myReader.GetString(1), (Discipline)myReader.GetInt32(2), (Period)myReader.GetInt32(3), myReader.GetBoolean(4)));
                    }
                }
            }
            myModes = myLoaded;
        }
        return myModes;
    }

    /// <summary>
    /// Gets the schedules as items whose <c>ModeChoice</c> is the schedule name.
    /// </summary>
    internal static IList GetListOfModes() {
        return GetModeList().Keys.Select(strName => new { ModeChoice = strName }).ToList();
    }

    internal static string GetModeToUse() { return strModeToUse; }

    internal static void SetModeToUse(string strName) { strModeToUse = strName; }

    /// <summary>
    /// Gets the held schedule in use, or null when none is.
    /// </summary>
    internal static Enrollment GetCurrentModeForEditing() {
        Enrollment myMode;
        return GetModeList().TryGetValue(strModeToUse, out myMode) ? myMode : null;
    }

    /// <summary>
    /// Writes the operation, period and audio of the schedule in use to its row.
    /// </summary>
    internal static void SaveCurrentMode() {
        Enrollment myMode = GetCurrentModeForEditing();
        using (FbConnection myConnection = GetConnection()) {
            FbCommand myCommand = myConnection.CreateCommand();
            myCommand.CommandText = "UPDATE schedules SET operation = @operation, period = @period, audio = @audio WHERE class = @class AND name = @name";
            myCommand.Parameters.AddWithValue("@operation", (int)myMode.GetDiscipline());
            myCommand.Parameters.AddWithValue("@period", (int)myMode.GetPeriod());
            myCommand.Parameters.AddWithValue("@audio", myMode.GetAudioStatus());
            myCommand.Parameters.AddWithValue("@class", myMode.Class);
            myCommand.Parameters.AddWithValue("@name", myMode.Name);
            myCommand.ExecuteNonQuery();
        }
    }

    /// <summary>
    /// Opens a new connection to the database named in the settings.
    /// </summary>
    internal static FbConnection GetConnection() {
        FbConnection myConnection = new FbConnection(ConfigurationManager.ConnectionStrings["MathFacts"].ConnectionString);
        myConnection.Open();
        return myConnection;
    }

    /// <summary>
    /// Gets who uses the program, from the settings; the teacher when unset.
    /// </summary>
    internal static BravoLor.ProgramMode GetAccessMode() {
        string strMode = ConfigurationManager.AppSettings["AccessMode"];
        return strMode == null ? BravoLor.ProgramMode.TEACHER : (BravoLor.ProgramMode)Enum.Parse(typeof(BravoLor.ProgramMode), strMode, true);
    }

    /// <summary>
    /// Gets the current level, from the settings; 0 when unset.
    /// </summary>
    internal static int GetCurrentLevel() {
        string strLevel = ConfigurationManager.AppSettings["CurrentLevel"];
        return strLevel == null ? 0 : int.Parse(strLevel);
    }
}
