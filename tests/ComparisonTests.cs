/*
 * Hosts a ComparisonView in a shown form and checks that Compare records which number is smaller
 * and writes both numbers into the named labels. It then checks that clicking a comparison button
 * calls the added handlers with that button as sender, and that a removed handler is not called.
 */
using System;
using System.Windows.Forms;
using Xunit;

public class ComparisonTests {
    [Fact]
    public void CompareRecordsTheResultAndTheButtonsRaiseTheHandlers() {
        ComparisonView myView = new ComparisonView();
        Form myForm = new Form();
        myForm.Controls.Add(myView);
        // The form is shown before any click, since PerformClick raises Click only on a button
        // that can be selected.
        myForm.Show();

        myView.Compare(3, 12);
        Assert.Equal(ComparisonView.ComparisonResult.LESS_THAN, myView.GetResult());
        Assert.Equal("3", myView.Controls.Find("leftNumberLabel", false)[0].Text);
        Assert.Equal("12", myView.Controls.Find("rightNumberLabel", false)[0].Text);
        myView.Compare(12, 3);
        Assert.Equal(ComparisonView.ComparisonResult.GREATER_THAN, myView.GetResult());

        object myHeard = null;
        int intRemovedCalls = 0;
        EventHandler myRemoved = (sender, e) => intRemovedCalls++;
        myView.AddChangedHandler((sender, e) => myHeard = sender);
        myView.AddChangedHandler(myRemoved);
        myView.RemoveChangedHandler(myRemoved);
        Button myButton = (Button)myView.Controls.Find("lessThanButton", false)[0];
        myButton.PerformClick();
        Assert.Same(myButton, myHeard);
        Assert.Equal(0, intRemovedCalls);
        myForm.Close();
    }
}
