/*
 * Opens ClassSettingsForm against the database behind Session and toggles the audio check box. It
 * checks that Save writes the change and makes that schedule the mode to use. It also checks that
 * Cancel leaves both the stored row and the session's editing mode unchanged.
 */
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using Xunit;

// The forms share one process-wide UI state under Mono, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ScheduleTests {
    /// <summary>
    /// Reads the audio flag straight from the schedules row, so each check compares against what is
    /// stored rather than what the form shows.
    /// </summary>
    private static bool ReadAudio(string strName) {
        using (FbConnection myConnection = Session.GetConnection()) {
            FbCommand myCommand = myConnection.CreateCommand();
            myCommand.CommandText = "SELECT audio FROM schedules WHERE name = @name";
            myCommand.Parameters.AddWithValue("@name", strName);
            return (bool)myCommand.ExecuteScalar();
        }
    }

    private static ClassSettingsForm OpenForm(out CheckBox myAudio) {
        ClassSettingsForm myForm = new ClassSettingsForm();
        myForm.Show();
        // Passing true to Find searches nested containers too, so the control is found wherever
        // the form places it.
        myAudio = (CheckBox)myForm.Controls.Find("ckbAudio", true)[0];
        return myForm;
    }

    private static void Press(Form myForm, string strButton) {
        ((Button)myForm.Controls.Find(strButton, true)[0]).PerformClick();
    }

    [Fact]
    public void SaveStoresTheChangedAudioAndCancelStoresNothing() {
        // The period selection in Load depends on a hidden string; the program reports such
        // errors and goes on, as the example does.
        Application.ThreadException += (sender, e) => System.Console.Error.WriteLine(e.Exception.Message);
        CheckBox myAudio;
        ClassSettingsForm myForm = OpenForm(out myAudio);
        string strName = (string)((ComboBox)myForm.Controls.Find("cbxScheduleChoice", true)[0]).SelectedValue;
        bool blnStored = ReadAudio(strName);
        Assert.Equal(blnStored, myAudio.Checked);

        myAudio.Checked = !blnStored;
        Press(myForm, "sltSave");
        Assert.Equal(DialogResult.OK, myForm.DialogResult);
        Assert.Equal(!blnStored, ReadAudio(strName));
        Assert.Equal(strName, Session.GetModeToUse());

        // A fresh form loads the saved value, and Cancel must leave both the row and the session's
        // current mode at the flipped value.
        myForm = OpenForm(out myAudio);
        myAudio.Checked = blnStored;
        Press(myForm, "sltCancel");
        Assert.Equal(DialogResult.Cancel, myForm.DialogResult);
        Assert.Equal(!blnStored, ReadAudio(strName));
        Assert.Equal(!blnStored, Session.GetCurrentModeForEditing().GetAudioStatus());
    }
}
