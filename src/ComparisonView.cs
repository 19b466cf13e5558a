/// <summary>
/// Shows two numbers with three answer buttons, stores how the numbers compare, and passes any
/// button click on to subscribers. Compare fills the labels and sets the result that GetResult
/// returns. All three buttons route through OnAnswerClick, which raises the handlers kept by
/// AddChangedHandler and RemoveChangedHandler. The constructor builds the controls first, so
/// Compare can only run after they exist.
/// </summary>
public sealed class ComparisonView : System.Windows.Forms.UserControl, IComparisonView
{
    public enum ComparisonResult : int
    {
        LESS_THAN = 1,
        GREATER_THAN = 2,
        DONT_KNOW = 3
    }
    private System.EventHandler Changed;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label leftNumberLabel;
    private ChoiceButton greaterThanButton;
    private System.Windows.Forms.Label greaterThanLessThanLabel;
    private System.Windows.Forms.Label rightNumberLabel;
    private System.Windows.Forms.Label equalsLabel;
    private System.Windows.Forms.Label equalsSignLabel;
    private ChoiceButton lessThanButton;
    private ChoiceButton dontKnowButton;
    /// <summary>
    /// Holds what Compare last set; before any call it is the default zero, which matches no named
    /// member of ComparisonResult.
    /// </summary>
    private ComparisonView.ComparisonResult result;
    public ComparisonView()
    {
        this.InitializeComponent();
    }
    public void AddChangedHandler(System.EventHandler value)
    {
        // Lock-free add: combine onto the current list and retry if another thread swapped
        // Changed in between, so no concurrent subscription is lost.
        System.EventHandler current = this.Changed;
        System.EventHandler expected;
        do
        {
            expected = current;
            System.EventHandler updated = (System.EventHandler)System.Delegate.Combine(expected, value);
            current = System.Threading.Interlocked.CompareExchange(ref this.Changed, updated, expected);
        }
        while (current != expected);
    }
    /// <summary>
    /// Works like the add loop: Delegate.Remove returns the list unchanged if value is not
    /// subscribed, and removing the last handler leaves Changed null.
    /// </summary>
    public void RemoveChangedHandler(System.EventHandler value)
    {
        System.EventHandler current = this.Changed;
        System.EventHandler expected;
        do
        {
            expected = current;
            System.EventHandler updated = (System.EventHandler)System.Delegate.Remove(expected, value);
            current = System.Threading.Interlocked.CompareExchange(ref this.Changed, updated, expected);
        }
        while (current != expected);
    }
    internal ComparisonView.ComparisonResult GetResult()
    {
        return this.result;
    }
    private void SetResult(ComparisonView.ComparisonResult value)
    {
        this.result = value;
    }
    /// <summary>
    /// Example: Compare(3, 7) shows "3" and "7" and stores LESS_THAN; Compare(7, 7) stores
    /// GREATER_THAN because only a strict less-than picks LESS_THAN.
    /// </summary>
    public void Compare(int leftNumber, int rightNumber)
    {
        this.leftNumberLabel.Text = leftNumber.ToString();
        this.rightNumberLabel.Text = rightNumber.ToString();
        if (leftNumber < rightNumber)
        {
            this.SetResult(ComparisonView.ComparisonResult.LESS_THAN);
        }
        else
        {
            this.SetResult(ComparisonView.ComparisonResult.GREATER_THAN);
        }
    }
    /// <summary>
    /// The clicked ChoiceButton is passed on as sender, so handlers can tell which answer was
    /// chosen.
    /// </summary>
    private void OnAnswerClick(object sender, System.EventArgs e)
    {
        if (this.Changed != null)
        {
            this.Changed(sender, e);
        }
    }
    /// <summary>
    /// The base UserControl.Dispose releases the child controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (this.components != null)
            {
                this.components.Dispose();
            }
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Layout is suspended while all eight controls are set up and added, then resumed once.
    /// </summary>
    private void InitializeComponent()
    {
        this.leftNumberLabel = new System.Windows.Forms.Label();
        this.greaterThanButton = new ChoiceButton();
        this.greaterThanLessThanLabel = new System.Windows.Forms.Label();
        this.rightNumberLabel = new System.Windows.Forms.Label();
        this.equalsLabel = new System.Windows.Forms.Label();
        this.equalsSignLabel = new System.Windows.Forms.Label();
        this.lessThanButton = new ChoiceButton();
        this.dontKnowButton = new ChoiceButton();
        this.SuspendLayout();
        //
        // leftNumberLabel
        //
        this.leftNumberLabel.AutoSize = true;
        this.leftNumberLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.leftNumberLabel.ForeColor = System.Drawing.Color.Black;
        this.leftNumberLabel.Location = new System.Drawing.Point(64, 80);
        this.leftNumberLabel.Name = "leftNumberLabel";
        this.leftNumberLabel.Size = new System.Drawing.Size(32, 29);
        this.leftNumberLabel.TabIndex = 0;
        this.leftNumberLabel.Text = "15";
        //
        // greaterThanButton
        //
        this.greaterThanButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
        this.greaterThanButton.BackColor = System.Drawing.Color.Transparent;
        this.greaterThanButton.BorderColor = System.Drawing.Color.Black;
        this.greaterThanButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.greaterThanButton.ForeColor = System.Drawing.Color.White;
        this.greaterThanButton.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(50)))), ((int)(((byte)(146)))));
        this.greaterThanButton.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(216)))));
        this.greaterThanButton.Location = new System.Drawing.Point(39, 196);
        this.greaterThanButton.Name = "greaterThanButton";
        this.greaterThanButton.PressedBorderColor = System.Drawing.Color.DimGray;
        this.greaterThanButton.Size = new System.Drawing.Size(140, 32);
        this.greaterThanButton.TabIndex = 5;
        this.greaterThanButton.Tag = "2";
        this.greaterThanButton.Text = "Greater";
        this.greaterThanButton.UseVisualStyleBackColor = false;
        this.greaterThanButton.Click += new System.EventHandler(this.OnAnswerClick);
        //
        // greaterThanLessThanLabel
        //
        this.greaterThanLessThanLabel.BackColor = System.Drawing.Color.Transparent;
        this.greaterThanLessThanLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.greaterThanLessThanLabel.ForeColor = System.Drawing.Color.Black;
        this.greaterThanLessThanLabel.Location = new System.Drawing.Point(92, 76);
        this.greaterThanLessThanLabel.Name = "greaterThanLessThanLabel";
        this.greaterThanLessThanLabel.Size = new System.Drawing.Size(48, 34);
        this.greaterThanLessThanLabel.TabIndex = 1;
        this.greaterThanLessThanLabel.Text = ">";
        this.greaterThanLessThanLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        //
        // rightNumberLabel
        //
        this.rightNumberLabel.AutoSize = true;
        this.rightNumberLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.rightNumberLabel.ForeColor = System.Drawing.Color.Black;
        this.rightNumberLabel.Location = new System.Drawing.Point(137, 80);
        this.rightNumberLabel.Name = "rightNumberLabel";
        this.rightNumberLabel.Size = new System.Drawing.Size(225, 29);
        this.rightNumberLabel.TabIndex = 2;
        this.rightNumberLabel.Text = "121 23 84 23";
        //
        // equalsLabel
        //
        this.equalsLabel.BackColor = System.Drawing.Color.Transparent;
        this.equalsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.equalsLabel.ForeColor = System.Drawing.Color.Black;
        this.equalsLabel.Location = new System.Drawing.Point(358, 76);
        this.equalsLabel.Name = "equalsLabel";
        this.equalsLabel.Size = new System.Drawing.Size(48, 34);
        this.equalsLabel.TabIndex = 3;
        this.equalsLabel.Text = ">";
        this.equalsLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        //
        // equalsSignLabel
        //
        this.equalsSignLabel.AutoSize = true;
        this.equalsSignLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.equalsSignLabel.ForeColor = System.Drawing.Color.Black;
        this.equalsSignLabel.Location = new System.Drawing.Point(405, 80);
        this.equalsSignLabel.Name = "equalsSignLabel";
        this.equalsSignLabel.Size = new System.Drawing.Size(23, 29);
        this.equalsSignLabel.TabIndex = 4;
        this.equalsSignLabel.Text = "=";
        //
        // lessThanButton
        //
        this.lessThanButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
        this.lessThanButton.BackColor = System.Drawing.Color.Transparent;
        this.lessThanButton.BorderColor = System.Drawing.Color.Black;
        this.lessThanButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lessThanButton.ForeColor = System.Drawing.Color.White;
        this.lessThanButton.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(50)))), ((int)(((byte)(146)))));
        this.lessThanButton.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(216)))));
        this.lessThanButton.Location = new System.Drawing.Point(185, 196);
        this.lessThanButton.Name = "lessThanButton";
        this.lessThanButton.PressedBorderColor = System.Drawing.Color.DimGray;
        this.lessThanButton.Size = new System.Drawing.Size(140, 32);
        this.lessThanButton.TabIndex = 6;
        this.lessThanButton.Tag = "1";
        this.lessThanButton.Text = "Less Than";
        this.lessThanButton.UseVisualStyleBackColor = false;
        this.lessThanButton.Click += new System.EventHandler(this.OnAnswerClick);
        //
        // dontKnowButton
        //
        this.dontKnowButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
        this.dontKnowButton.BackColor = System.Drawing.Color.Transparent;
        this.dontKnowButton.BorderColor = System.Drawing.Color.Black;
        this.dontKnowButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dontKnowButton.ForeColor = System.Drawing.Color.White;
        this.dontKnowButton.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(50)))), ((int)(((byte)(146)))));
        this.dontKnowButton.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(216)))));
        this.dontKnowButton.Location = new System.Drawing.Point(331, 196);
        this.dontKnowButton.Name = "dontKnowButton";
        this.dontKnowButton.PressedBorderColor = System.Drawing.Color.DimGray;
        this.dontKnowButton.Size = new System.Drawing.Size(140, 32);
        this.dontKnowButton.TabIndex = 7;
        this.dontKnowButton.Tag = "0";
        this.dontKnowButton.Text = "Don\'t Know";
        this.dontKnowButton.UseVisualStyleBackColor = false;
        this.dontKnowButton.Click += new System.EventHandler(this.OnAnswerClick);
        //
        // ComparisonView
        //
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.Transparent;
        this.Controls.Add(this.dontKnowButton);
        this.Controls.Add(this.lessThanButton);
        this.Controls.Add(this.equalsSignLabel);
        this.Controls.Add(this.equalsLabel);
        this.Controls.Add(this.rightNumberLabel);
        this.Controls.Add(this.greaterThanLessThanLabel);
        this.Controls.Add(this.greaterThanButton);
        this.Controls.Add(this.leftNumberLabel);
        this.Margin = new System.Windows.Forms.Padding(0);
        this.Name = "LessThanGreaterThanForm";
        this.Size = new System.Drawing.Size(510, 228);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
