/*
 * Open the driving behaviour parameter set dialog over fixed sets and lists, change its controls,
 * and check which other controls turn on or off and what reaches the native data, either at once
 * or after OK.
 */
using System.Linq;
using VISSIMFormsCS;
using Xunit;

public unsafe class DrivingBehaviorTests
{
    /// <summary>
    /// Extra pairs are appended after the base ones, so a test can add an option such as RuleLocked
    /// without repeating the sets and lists.
    /// </summary>
    private static Dialog Open(params string[] more)
    {
        return new Dialog("DrivingBehaviorParameterSet", new[] { "ParSets=Urban,Freeway,Cycle", "SelectedParSet=1", "LaneChangeRule=2",
            "OvertakeOnSameLane=Car,HGV,Bus", "MinimumLateralDistance=Bike" }.Concat(more).ToArray());
    }

    [Fact]
    public void SelectedSetIsShownAndANewSelectionIsStored()
    {
        using (var dialog = Open())
        {
            var form = (frmDrivingBehaviorParameterSet)dialog.Form;
            Assert.Equal(1, form.lvwParSet.SelectedIndex);
            form.lvwParSet.SelectedIndex = 2;
            Assert.True(dialog.ClickOk());
            // The int at byte offset 20 of the native logic object is expected to hold the new
            // index 2 after OK.
            Assert.Equal(2, *(int*)((byte*)dialog.Logic + 20));
        }
    }

    [Fact]
    public void LaneChangeRuleSwitchesTheCollisionTimeAndIsStoredUnlessLocked()
    {
        using (var dialog = Open())
        {
            var form = (frmDrivingBehaviorParameterSet)dialog.Form;
            form.cbxLaneChangeRule.SelectedIndex = 0;
            Assert.False(form.rebToSlowerLaneIfCollisionTimeAbove.Enabled);
            Assert.False(form.lblToSlowerLaneIfCollisionTimeAbove.Enabled);
            // The rule is written as soon as the selection changes, with no OK click: index 0
            // reads back as 1 and index 1 as 2.
            Assert.Equal("1", dialog["LaneChangeRule"]);
            form.cbxLaneChangeRule.SelectedIndex = 1;
            Assert.True(form.rebToSlowerLaneIfCollisionTimeAbove.Enabled);
            Assert.Equal("2", dialog["LaneChangeRule"]);
        }
        using (var dialog = Open("RuleLocked=1"))
        {
            var form = (frmDrivingBehaviorParameterSet)dialog.Form;
            form.cbxLaneChangeRule.SelectedIndex = 0;
            Assert.False(form.rebToSlowerLaneIfCollisionTimeAbove.Enabled);
            // When locked, the dependent fields still follow the combo, but the stored rule keeps
            // its starting value 2.
            Assert.Equal("2", dialog["LaneChangeRule"]);
        }
    }

    [Fact]
    public void AmberSignalBehaviorSwitchesAlphaAndBeta()
    {
        using (var dialog = Open())
        {
            var form = (frmDrivingBehaviorParameterSet)dialog.Form;
            form.cbxAmberSignalBehavior.SelectedIndex = 0;
            Assert.False(form.rebAlpha.Enabled || form.rebBeta1.Enabled || form.rebBeta2.Enabled);
            form.cbxAmberSignalBehavior.SelectedIndex = 1;
            Assert.True(form.rebAlpha.Enabled && form.rebBeta1.Enabled && form.rebBeta2.Enabled);
        }
    }

    [Fact]
    public void DeleteRemovesTheSelectedRowOfEachGrid()
    {
        using (var dialog = Open())
        {
            var form = (frmDrivingBehaviorParameterSet)dialog.Form;
            // Clicking delete before any row is chosen leaves all three entries in place.
            Dialog.Click(form.btnDeleteOvertakeOnSameLane);
            Assert.Equal("Car,HGV,Bus", dialog["OvertakeOnSameLane"]);
            form.grdOvertakeOnSameLane.SelectedIndex = 1;
            Dialog.Click(form.btnDeleteOvertakeOnSameLane);
            // Row 1 of Car,HGV,Bus is removed, leaving Car,Bus; deleting row 0 of the one-entry
            // lateral list then leaves that list empty.
            Assert.Equal("Car,Bus", dialog["OvertakeOnSameLane"]);
            form.grdMinimumLateralDistance.SelectedIndex = 0;
            Dialog.Click(form.btnDeleteMinimumLateralDistance);
            Assert.Equal("", dialog["MinimumLateralDistance"]);
        }
    }
}
