using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

/// <summary>
/// This is the edit mode form for MathFacts.
/// </summary>
public sealed class ClassSettingsForm : Form {
    /// <summary>
    /// This is the event handler for any change made in the period drop down.
    /// </summary>
    private EventHandler myEventHandlerPeriod;
    /// <summary>
    /// This is the event handler for any change of the operation.
    /// </summary>
    private EventHandler myEventHandlerOperation;
    /// <summary>
    /// This is the event handler for any change made to the audio button.
    /// </summary>
    private EventHandler myEventHandlerAudio;
    /// <summary>
    /// This is the working mode within the form.
    /// </summary>
    private Enrollment myWorkingMode;
    /// <summary>
    /// This is the container for the components.
    /// </summary>
    /// <remarks>This is set in the designer.</remarks>
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// This is the check box for the audio mode.
    /// </summary>
    private System.Windows.Forms.CheckBox ckbAudio;
    /// <summary>
    /// This is the combo box for the operation to use.
    /// </summary>
    private System.Windows.Forms.ComboBox cbxOperation;
    /// <summary>
    /// This is the combo box for the schedules of the program.
    /// </summary>
    private System.Windows.Forms.ComboBox cbxScheduleChoice;
    /// <summary>
    /// This is the label for the schedule.
    /// </summary>
    private System.Windows.Forms.Label lblMode;
    /// <summary>
    /// This is the label for the level.
    /// </summary>
    private System.Windows.Forms.Label lblLevel;
    /// <summary>
    /// This is the panel where everything sits.
    /// </summary>
    private GroupPanel pnlEdit;
    /// <summary>
    /// This is the heading for the form.
    /// </summary>
    private System.Windows.Forms.Label lblHeading;
    /// <summary>
    /// This is the cancel button.
    /// </summary>
    private ChoiceButton sltCancel;
    /// <summary>
    /// This is the button that saves the changes.
    /// </summary>
    private ChoiceButton sltSave;
    /// <summary>
    /// This is the label for Operation.
    /// </summary>
    private System.Windows.Forms.Label lblOperation;
    /// <summary>
    /// This is the drop down for the periods.
    /// </summary>
    private System.Windows.Forms.ComboBox cbxPeriod;
    /// <summary>
    /// This is the close button.
    /// </summary>
    private ChoiceButton cbnClose;
    /// <summary>
    /// Constructs the edit mode object, using the <see cref="InitializeComponent()"/> and a few specified event handlers.
    /// </summary>
    public ClassSettingsForm() {
        // Controls must exist before anything else touches them, so InitializeComponent runs
        // first.
        this.InitializeComponent();

        // Each handler is kept as one stored delegate so the same instance can be detached and
        // reattached around programmatic updates in eventScheduleChangedHandler.
        this.myEventHandlerPeriod = new EventHandler(this.eventPeriodChanged);
        this.myEventHandlerOperation = new EventHandler(this.eventOperationChanged);
        this.myEventHandlerAudio = new EventHandler(this.eventAudioChanged);
    }

    /// <summary>
    /// This is the load event handler for the form.
    /// </summary>
    /// <param name="sender">This is the object this is passed in.</param>
    /// <param name="e">This is the event arguments passed in.</param>
    private void eventLoadForm(object sender, EventArgs e) {
        Enrollment myModeToUse = null;

        // This sets the data sources.
        this.cbxScheduleChoice.DataSource = Session.GetListOfModes();
        // Display and value members are both ModeChoice, so SelectedValue is the schedule name
        // string used as the key into Session.GetModeList().
        this.cbxScheduleChoice.DisplayMember = "ModeChoice";
        this.cbxScheduleChoice.ValueMember = "ModeChoice";
        // This needs at least one schedule; on an empty list, setting index 0 throws.
        this.cbxScheduleChoice.SelectedIndex = 0;

        // This sets the object to modify.
        if (Session.GetCurrentModeForEditing() == null) {
            // With no schedule chosen for editing, the first schedule in the list is used.
            myModeToUse = Session.GetModeList()[(string)this.cbxScheduleChoice.SelectedValue];
        } else {
            myModeToUse = Session.GetCurrentModeForEditing();
            // The schedule-changed handler is not attached yet, so this selection raises no
            // handler; it runs once by hand below.
            this.cbxScheduleChoice.SelectedValue = myModeToUse.Name;
        }

        // Operation and period sources must be bound before eventScheduleChangedHandler sets their
        // SelectedValue, or the values would find no item to match.
        this.cbxOperation.DataSource = Catalog.GetDisciplines();
        this.cbxOperation.DisplayMember = "Text";
        this.cbxOperation.ValueMember = "Operation";

        this.cbxPeriod.DataSource = Terms.GetPeriods(true);
        this.cbxPeriod.DisplayMember = "Text";
        // The selected value is read as a Period in eventPeriodChanged and set from an int in
        // eventScheduleChangedHandler, so this member must hold the period's numeric value.
        this.cbxPeriod.ValueMember = ResourceLookup.GetString(-524052994);

        // The handler is attached only after the initial selection, then called once directly so
        // the working copy and the other controls match the chosen schedule.
        this.cbxScheduleChoice.SelectedIndexChanged += new EventHandler(this.eventScheduleChangedHandler);
        this.eventScheduleChangedHandler(this.cbxScheduleChoice, EventArgs.Empty);

        // In student mode the schedule cannot be switched, only the schedule already shown is
        // edited.
        if (Session.GetAccessMode() == BravoLor.ProgramMode.STUDENT) {
            this.cbxScheduleChoice.Enabled = false;
        }
    }
    /// <summary>
    /// This is the unique event handler for a change in the schedule.
    /// </summary>
    /// <param name="sender">This is the object passed in.</param>
    /// <param name="e">These are the event arguments to use.</param>
    private void eventScheduleChangedHandler(object sender, System.EventArgs e) {
        // Edits go to the MakeCopy result, not to the stored entry; the stored entry is compared
        // against on save and changed only there, so Cancel leaves it as it was.
        this.myWorkingMode = Session.GetModeList()[(string)this.cbxScheduleChoice.SelectedValue].MakeCopy();

        // Each control is unhooked while it is loaded so that loading values does not write
        // straight back into the working copy; the handler is reattached after.
        this.ckbAudio.CheckedChanged -= this.myEventHandlerAudio;
        this.ckbAudio.Checked = this.myWorkingMode.GetAudioStatus();
        this.ckbAudio.CheckedChanged += this.myEventHandlerAudio;

        this.cbxOperation.SelectedIndexChanged -= this.myEventHandlerOperation;
        this.cbxOperation.SelectedValue = this.myWorkingMode.GetDiscipline();
        this.cbxOperation.SelectedIndexChanged += this.myEventHandlerOperation;

        this.cbxPeriod.SelectedIndexChanged -= this.myEventHandlerPeriod;
        this.cbxPeriod.SelectedValue = (int)this.myWorkingMode.GetPeriod();
        this.cbxPeriod.SelectedIndexChanged += this.myEventHandlerPeriod;
    }
    /// <summary>
    /// This is the event for changing the period for the schedule;
    /// </summary>
    /// <param name="sender">This is the object passed in.</param>
    /// <param name="e">This is the event arguments passed in.</param>
    private void eventPeriodChanged(object sender, EventArgs e) {
        // Change events can arrive before a schedule has been loaded, when the working copy is
        // still null.
        if (this.myWorkingMode == null) {
            return;
        }
        this.myWorkingMode.SetPeriod((Period)this.cbxPeriod.SelectedValue);
    }
    /// <summary>
    /// This is the event for changing the operation.
    /// </summary>
    /// <param name="sender">This is the object passed in.</param>
    /// <param name="e">This is the event arguments passed in.</param>
    private void eventOperationChanged(object sender, EventArgs e) {
        if (this.myWorkingMode == null) {
            return;
        }
        this.myWorkingMode.SetDiscipline((Discipline)this.cbxOperation.SelectedValue);
    }
    /// <summary>
    /// This is the event for changing the audio button.
    /// </summary>
    /// <param name="sender">This is the object passed in.</param>
    /// <param name="e">This is the event arguments passed in.</param>
    private void eventAudioChanged(object sender, System.EventArgs e) {
        if (this.myWorkingMode == null) {
            return;
        }
        this.myWorkingMode.SetAudio(this.ckbAudio.Checked);
    }
    /// <summary>
    /// This is the click event for the save button.
    /// </summary>
    /// <param name="sender">This is the object passed in.</param>
    /// <param name="e">This is the event arguments passed in.</param>
    private void eventSaveChanges(object sender, System.EventArgs e) {
        if (this.myWorkingMode == null) {
            return;
        }

        // The database is checked only when the operation differs from the stored schedule; period
        // or audio changes alone skip straight to saving.
        if (this.myWorkingMode.GetDiscipline() != Session.GetModeList()[this.myWorkingMode.Name].GetDiscipline()) {
            try {
                // The using block closes the connection on every path, including the early return
                // when the teacher declines.
                using (FbConnection myConnection = Session.GetConnection()) {
                    FbCommand myCommand = myConnection.CreateCommand();
                    myCommand.CommandText = ResourceLookup.GetString(-524059636);
                    myCommand.Parameters.AddWithValue(ResourceLookup.GetString(-524032241), this.myWorkingMode.Class);
                    myCommand.Parameters.AddWithValue(ResourceLookup.GetString(-524042486), this.myWorkingMode.Name);
                    myCommand.Parameters.AddWithValue(ResourceLookup.GetString(-524059495), (int)this.myWorkingMode.GetDiscipline());
                    // The scalar must come back as a boxed int; any other type throws and is
                    // handled by the catch below.
                    int intCount = (int)myCommand.ExecuteScalar();
                    if (intCount > 0) {
                        // Button2 (No) is the default so pressing Enter does not confirm removal
                        // of old results; answering No abandons the whole save.
                        if (MessageBox.Show(ResourceLookup.GetString(-524059511), ResourceLookup.GetString(-524059372), MessageBoxButtons.YesNo, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button2) == DialogResult.No) {
                            return;
                        }
                        // The same command and its parameters are reused; only the text is
                        // rewritten, so the removal targets the same class, schedule and operation
                        // that were counted.
                        myCommand.CommandText = myCommand.CommandText.Replace(ResourceLookup.GetString(-524059381), ResourceLookup.GetString(-524059343));
                        myCommand.ExecuteNonQuery();
                    }
                }
            } catch (Exception) {
                MessageBox.Show("Unable to save the information.");
                return;
            }
        }
        // The schedule to use is set first so that GetCurrentModeForEditing returns this schedule
        // when the edited values are copied onto it.
        Session.SetModeToUse(this.myWorkingMode.Name);
        Session.GetCurrentModeForEditing().SetPeriod(this.myWorkingMode.GetPeriod());
        Session.GetCurrentModeForEditing().SetDiscipline(this.myWorkingMode.GetDiscipline());
        Session.GetCurrentModeForEditing().SetAudio(this.myWorkingMode.GetAudioStatus());
        Session.SaveCurrentMode();
        // When no schedule is in use and the current level is above 35 the dialog reports Cancel
        // even though the values were saved.
        if (Session.GetModeToUse().Length == 0 && Session.GetCurrentLevel() > 35) {
            this.DialogResult = DialogResult.Cancel;
        } else {
            this.DialogResult = DialogResult.OK;
        }
        this.Close();
    }
    /// <summary>
    /// This is the event for closing the form.
    /// </summary>
    /// <param name="sender">This is the object passed in.</param>
    /// <param name="e">This is the event arguments passed in.</param>
    private void eventCloseForm(object sender, EventArgs e) {
        // Closing without saving leaves the stored schedule untouched.
        this.DialogResult = DialogResult.Cancel;
        this.Close();
    }

    /// <summary>
    /// This is the click event for the button in the top corner.
    /// </summary>
    /// <param name="sender">This is the object passed in.</param>
    /// <param name="e">This is the event arguments passed in.</param>
    private void eventCloseButtonClick(object sender, EventArgs e) {
        // Log entry 17 is written, then the form closes without saving, as with Cancel.
        Logger.Log(17);
        this.eventCloseForm(sender, e);
    }

    /// <summary>
    /// This is what disposes of this form.
    /// </summary>
    /// <param name="disposing"><b>True</b>, if the button needs disposing.  <b>False</b>, otherwise.</param>
    protected override void Dispose( bool disposing ) {
        // Components are released only on an explicit dispose, not from finalization.
        if( disposing ) {
            if(components != null) {
                components.Dispose();
            }
        }
        base.Dispose( disposing );
    }
    #region Windows Form Designer generated code

    /// <summary>
    /// This initializes the components needed for the form.
    /// </summary>
    private void InitializeComponent () {
        this.pnlEdit = new GroupPanel();
        this.cbxOperation = new System.Windows.Forms.ComboBox();
        this.lblMode = new System.Windows.Forms.Label();
        this.lblLevel = new System.Windows.Forms.Label();
        this.lblOperation = new System.Windows.Forms.Label();
        this.cbxScheduleChoice = new System.Windows.Forms.ComboBox();
        this.ckbAudio = new System.Windows.Forms.CheckBox();
        this.cbxPeriod = new System.Windows.Forms.ComboBox();
        this.lblHeading = new System.Windows.Forms.Label();
        this.sltCancel = new ChoiceButton();
        this.sltSave = new ChoiceButton();
        this.cbnClose = new ChoiceButton();
        this.pnlEdit.SuspendLayout();
        this.SuspendLayout();
        // 
        // pnlEdit
        // 
        this.pnlEdit.BackColor = System.Drawing.Color.Transparent;
        this.pnlEdit.BorderColor = System.Drawing.Color.Black;
        this.pnlEdit.Controls.Add(this.lblMode);
        this.pnlEdit.Controls.Add(this.cbxOperation);
        this.pnlEdit.Controls.Add(this.cbnClose);
        this.pnlEdit.Controls.Add(this.sltCancel);
        this.pnlEdit.Controls.Add(this.sltSave);
        this.pnlEdit.Controls.Add(this.lblHeading);
        this.pnlEdit.Controls.Add(this.lblLevel);
        this.pnlEdit.Controls.Add(this.lblOperation);
        this.pnlEdit.Controls.Add(this.cbxPeriod);
        this.pnlEdit.Controls.Add(this.cbxScheduleChoice);
        this.pnlEdit.Controls.Add(this.ckbAudio);
        this.pnlEdit.Dock = System.Windows.Forms.DockStyle.Fill;
        this.pnlEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.pnlEdit.ForeColor = System.Drawing.Color.White;
        this.pnlEdit.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(115)))), ((int)(((byte)(174)))));
        this.pnlEdit.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(221)))), ((int)(((byte)(248)))));
        this.pnlEdit.Image = null;
        this.pnlEdit.ImageMargin = new System.Drawing.Point(4, 4);
        this.pnlEdit.Location = new System.Drawing.Point(0, 0);
        this.pnlEdit.Name = "pnlEdit";
        this.pnlEdit.RoundingDegree = 30;
        this.pnlEdit.ShadowColor = System.Drawing.Color.DimGray;
        this.pnlEdit.ShadowDepth = 0;
        this.pnlEdit.Size = new System.Drawing.Size(335, 234);
        this.pnlEdit.TabIndex = 0;
        // 
        // cbxOperation
        // 
        this.cbxOperation.DropDownHeight = 500;
        this.cbxOperation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbxOperation.FormattingEnabled = true;
        this.cbxOperation.IntegralHeight = false;
        this.cbxOperation.Location = new System.Drawing.Point(121, 88);
        this.cbxOperation.Name = "cbxOperation";
        this.cbxOperation.Size = new System.Drawing.Size(194, 24);
        this.cbxOperation.TabIndex = 5;
        // 
        // lblMode
        // 
        this.lblMode.AutoSize = true;
        this.lblMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblMode.ForeColor = System.Drawing.Color.White;
        this.lblMode.Location = new System.Drawing.Point(30, 87);
        this.lblMode.Name = "lblMode";
        this.lblMode.Size = new System.Drawing.Size(77, 22);
        this.lblMode.TabIndex = 4;
        this.lblMode.Text = "Schedule:";
        // 
        // lblLevel
        // 
        this.lblLevel.AutoSize = true;
        this.lblLevel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblLevel.ForeColor = System.Drawing.Color.White;
        this.lblLevel.Location = new System.Drawing.Point(50, 59);
        this.lblLevel.Name = "lblLevel";
        this.lblLevel.Size = new System.Drawing.Size(65, 22);
        this.lblLevel.TabIndex = 2;
        this.lblLevel.Text = "Level:";
        // 
        // lblOperation
        // 
        this.lblOperation.AutoSize = true;
        this.lblOperation.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblOperation.ForeColor = System.Drawing.Color.White;
        this.lblOperation.Location = new System.Drawing.Point(79, 119);
        this.lblOperation.Name = "lblOperation";
        this.lblOperation.Size = new System.Drawing.Size(36, 22);
        this.lblOperation.TabIndex = 6;
        this.lblOperation.Text = "Op.";
        // 
        // cbxScheduleChoice
        // 
        this.cbxScheduleChoice.DropDownHeight = 500;
        this.cbxScheduleChoice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbxScheduleChoice.FormattingEnabled = true;
        this.cbxScheduleChoice.IntegralHeight = false;
        this.cbxScheduleChoice.Location = new System.Drawing.Point(121, 58);
        this.cbxScheduleChoice.Name = "cbxScheduleChoice";
        this.cbxScheduleChoice.Size = new System.Drawing.Size(194, 24);
        this.cbxScheduleChoice.TabIndex = 3;
        // 
        // ckbAudio
        // 
        this.ckbAudio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
        this.ckbAudio.AutoSize = true;
        // The designer default is overwritten from the working copy in eventScheduleChangedHandler.
        this.ckbAudio.Checked = true;
        this.ckbAudio.CheckState = System.Windows.Forms.CheckState.Checked;
        this.ckbAudio.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ckbAudio.Location = new System.Drawing.Point(121, 150);
        this.ckbAudio.Name = "ckbAudio";
        this.ckbAudio.Size = new System.Drawing.Size(95, 26);
        this.ckbAudio.TabIndex = 8;
        this.ckbAudio.Text = "Allow Audio";
        this.ckbAudio.UseVisualStyleBackColor = true;
        // 
        // cbxPeriod
        // 
        this.cbxPeriod.DropDownHeight = 500;
        this.cbxPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbxPeriod.FormattingEnabled = true;
        this.cbxPeriod.IntegralHeight = false;
        this.cbxPeriod.Location = new System.Drawing.Point(121, 118);
        this.cbxPeriod.Name = "cbxPeriod";
        this.cbxPeriod.Size = new System.Drawing.Size(194, 24);
        this.cbxPeriod.TabIndex = 7;
        // 
        // lblHeading
        // 
        this.lblHeading.AutoSize = true;
        this.lblHeading.BackColor = System.Drawing.Color.Transparent;
        this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblHeading.ForeColor = System.Drawing.Color.Black;
        this.lblHeading.Location = new System.Drawing.Point(46, 10);
        this.lblHeading.Name = "lblHeading";
        this.lblHeading.Size = new System.Drawing.Size(210, 32);
        this.lblHeading.TabIndex = 1;
        this.lblHeading.Text = "Edit a Schedule";
        // 
        // sltCancel
        // 
        this.sltCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
        this.sltCancel.BackColor = System.Drawing.Color.Transparent;
        this.sltCancel.BorderColor = System.Drawing.Color.Black;
        // With CancelButton set to this button below, Escape also triggers it.
        this.sltCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.sltCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.sltCancel.ForeColor = System.Drawing.Color.White;
        this.sltCancel.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(50)))), ((int)(((byte)(146)))));
        this.sltCancel.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(216)))));
        this.sltCancel.Location = new System.Drawing.Point(240, 187);
        this.sltCancel.Name = "sltCancel";
        this.sltCancel.Shadow = System.Drawing.Color.DimGray;
        this.sltCancel.Size = new System.Drawing.Size(80, 32);
        this.sltCancel.TabIndex = 10;
        this.sltCancel.Text = "C&ancel";
        this.sltCancel.UseVisualStyleBackColor = false;
        this.sltCancel.Click += new System.EventHandler(this.eventCloseForm);
        // 
        // sltSave
        // 
        this.sltSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
        this.sltSave.BackColor = System.Drawing.Color.Transparent;
        this.sltSave.BorderColor = System.Drawing.Color.Black;
        this.sltSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.sltSave.ForeColor = System.Drawing.Color.White;
        this.sltSave.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(50)))), ((int)(((byte)(146)))));
        this.sltSave.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(216)))));
        this.sltSave.Location = new System.Drawing.Point(154, 187);
        this.sltSave.Name = "sltSave";
        this.sltSave.Shadow = System.Drawing.Color.DimGray;
        this.sltSave.Size = new System.Drawing.Size(80, 32);
        this.sltSave.TabIndex = 9;
        this.sltSave.Text = "&Delete";
        this.sltSave.UseVisualStyleBackColor = false;
        // This button's click runs eventSaveChanges; it is also the AcceptButton, so Enter runs
        // the save too.
        this.sltSave.Click += new System.EventHandler(this.eventSaveChanges);
        // 
        // cbnClose
        // 
        this.cbnClose.BackColor = System.Drawing.Color.Transparent;
        this.cbnClose.BorderColor = System.Drawing.Color.Black;
        this.cbnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cbnClose.ForeColor = System.Drawing.Color.White;
        this.cbnClose.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(50)))), ((int)(((byte)(146)))));
        this.cbnClose.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(216)))));
        this.cbnClose.Location = new System.Drawing.Point(286, 12);
        this.cbnClose.Name = "cbnClose";
        this.cbnClose.Shadow = System.Drawing.Color.DimGray;
        this.cbnClose.ShadowDepth = 3;
        this.cbnClose.Size = new System.Drawing.Size(32, 32);
        this.cbnClose.TabIndex = 11;
        this.cbnClose.Text = "Close";
        this.cbnClose.UseVisualStyleBackColor = false;
        // The top-corner button runs eventCloseButtonClick, which closes the form.
        this.cbnClose.Click += new System.EventHandler(this.eventCloseButtonClick);
        // 
        // ClassSettingsForm
        // 
        this.AcceptButton = this.sltSave;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.CancelButton = this.sltCancel;
        this.ClientSize = new System.Drawing.Size(335, 234);
        this.ControlBox = false;
        this.Controls.Add(this.pnlEdit);
        // The form is borderless, and TransparencyKey below matches BackColor (64, 64, 64), so the
        // form area outside the rounded panel shows through.
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.Name = "forEditMode";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Editing Modes";
        this.TransparencyKey = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.Load += new System.EventHandler(this.eventLoadForm);
        this.pnlEdit.ResumeLayout(false);
        this.pnlEdit.PerformLayout();
        this.ResumeLayout(false);

    }
    #endregion
}
