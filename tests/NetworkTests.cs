/*
 * Open network dialogs through Dialog, then check which inputs enable OK, how invalid numbers are
 * refused without writing back, how element labels map to combo IDs, and when a form's values
 * reach the native data.
 */
using System.Linq;
using Infragistics.Win.UltraWinGrid;
using VISSIMFormsCS;
using Xunit;

public class NetworkTests
{
    [Fact]
    public void MultiSelectDeleteNeedsAChoiceAndWritesBothBack()
    {
        using (var dialog = new Dialog("MultiSelectDelete", "DeleteLinks=0", "DeleteNodes=1"))
        {
            var form = (frmMultiSelectDelete)dialog.Form;
            Assert.False(form.chkDeleteLinks.Checked);
            Assert.True(form.chkDeleteNodes.Checked);
            Assert.True(form.btnOK.Enabled);
            // With both boxes cleared OK is disabled and a click on it is refused as well;
            // checking either box enables it again.
            form.chkDeleteNodes.Checked = false;
            Assert.False(form.btnOK.Enabled);
            Assert.False(dialog.ClickOk());
            form.chkDeleteLinks.Checked = true;
            Assert.True(form.btnOK.Enabled);
            Assert.True(dialog.ClickOk());
            Assert.Equal("1", dialog["DeleteLinks"]);
            Assert.Equal("0", dialog["DeleteNodes"]);
        }
    }

    [Fact]
    public void NetEvalFilterShowsTheFilterAndNeedsNumbers()
    {
        using (var dialog = new Dialog("NetEvalFilter", "Name=Speed", "From=10", "To=50.5"))
        {
            var form = (frmNetEvalFilter)dialog.Form;
            Assert.Equal("Speed", form.Text);
            Assert.Equal("10", form.rebVon.Text);
            Assert.Equal("50.5", form.rebBis.Text);
            form.rebBis.Text = "fast";
            // The non-numeric To refuses OK, and To still reads 50.5, so an invalid entry writes
            // nothing back.
            Assert.False(dialog.ClickOk());
            Assert.Equal("50.5", dialog["To"]);
            form.rebVon.Text = "20";
            form.rebBis.Text = "60.5";
            Assert.True(dialog.ClickOk());
            Assert.Equal(new[] { "Speed", "20", "60.5" }, new[] { dialog["Name"], dialog["From"], dialog["To"] });
        }
        // From has 17 significant digits and is expected to come back unchanged after OK, not
        // shortened to 0.3.
        using (var dialog = new Dialog("NetEvalFilter", "From=0.30000000000000004", "To=1"))
        {
            Assert.True(dialog.ClickOk());
            Assert.Equal("0.30000000000000004", dialog["From"]);
        }
    }

    [Fact]
    public void ComboIdsFromLabels()
    {
        // Each row is an element number, a label number and the combo ID that GetComboIDFromLabel
        // must return; Assert.All checks every row and reports each one that fails.
        var table = new (int elem, int label, int combo)[]
        {
            (4, 2, 3),
            (1, 3, 9), (2, 3, 5), (6, 3, 7), (0, 3, 1),
            (7, 4, 7), (1, 4, 8), (2, 4, 1),
            (0, 5, 11), (2, 5, 6), (3, 5, 1),
            (1, 6, 10), (2, 6, 1),
            (3, 7, 4), (1, 7, 1), (1, 8, 1),
        };
        Assert.All(table, row => Assert.Equal(row.combo, Module1.GetComboIDFromLabel(row.elem, row.label)));
    }

    [Fact]
    public void SelectingAnElementShowsItsLabelRowsAndSelectsItsLabel()
    {
        // Each pair is element:label, and the test expects one grid row per pair in the given
        // order.
        using (var dialog = new Dialog("NetworkElemDisplay", "Elements=0:5,1:4,2:3,3:7,6:3,7:4,4:2"))
        {
            var form = (frmNetworkElemDisplay)dialog.Form;
            var expected = new[]
            {
                new[] { 1, 2, 3, 10, 11 },
                new[] { 1, 2, 3, 8, 9, 10, 11 },
                new[] { 1, 2, 3, 5, 6 },
                new[] { 1, 2, 3, 4 },
                new[] { 1, 2, 3, 7 },
                new[] { 1, 2, 3, 7 },
                new[] { 1, 2, 3 },
            };
            // Each expected selection agrees with the combo table for that row's pair: row 0 is
            // 0:5, and the table row (0, 5, 11) gives 11; row 6 is 4:2, which gives 3.
            var selected = new[] { 11, 8, 5, 4, 7, 7, 3 };
            for (int row = 0; row < expected.Length; row++)
            {
                // Setting SelectedIndex refills ucbLabel with the label rows for that element.
                form.grd_NetworkElemDisplay.SelectedIndex = row;
                Assert.Equal(expected[row], form.ucbLabel.Items.Cast<UltraGridRow>().Select(label => (int)label.Cells["ID"].Value));
                Assert.Equal(selected[row], form.ucbLabel.SelectedRow.Cells["ID"].Value);
            }
            Assert.True(dialog.ClickOk());
        }
    }

    [Fact]
    public void ReduceRoutesShowsTheValuesAndChecksNumbersBeforeUnchecking()
    {
        using (var dialog = new Dialog("ReduceRoutesParameter", "ReduceNumRoutes=1", "RelMinVolume=0.25", "AbsMinVolume=10", "MaxNumRoutes=200"))
        {
            var form = (frmReduceRoutesParameter)dialog.Form;
            Assert.True(form.chkReduceNumRoutes.Checked);
            Assert.Equal(new[] { "0.25", "10", "200" }, new[] { form.rebRelMinVolume.Text, form.inbAbsMinVolume.Text, form.inbMaxNumRoutes.Text });
            Assert.True(form.inbMaxNumRoutes.Enabled && form.lblRelMinVolume.Enabled);

            form.inbMaxNumRoutes.Text = "many";
            // The click is refused while MaxNumRoutes holds no number: the box stays checked and
            // the fields stay enabled.
            Dialog.Click(form.chkReduceNumRoutes);
            Assert.True(form.chkReduceNumRoutes.Checked);
            Assert.True(form.inbMaxNumRoutes.Enabled);

            form.inbMaxNumRoutes.Text = "150";
            form.rebRelMinVolume.Text = "0.5";
            Dialog.Click(form.chkReduceNumRoutes);
            Assert.False(form.chkReduceNumRoutes.Checked);
            Assert.False(form.inbMaxNumRoutes.Enabled || form.rebRelMinVolume.Enabled || form.lblMaxNumRoutes.Enabled);
            // Unchecking changes only the form; the native data still holds 1 and 0.25 until OK
            // writes all four values.
            Assert.Equal(new[] { "1", "0.25" }, new[] { dialog["ReduceNumRoutes"], dialog["RelMinVolume"] });
            Assert.True(dialog.ClickOk());
            Assert.Equal(new[] { "0", "0.5", "10", "150" },
                new[] { dialog["ReduceNumRoutes"], dialog["RelMinVolume"], dialog["AbsMinVolume"], dialog["MaxNumRoutes"] });
        }
    }

    [Fact]
    public void ReduceRoutesOkChecksDisabledFieldsToo()
    {
        using (var dialog = new Dialog("ReduceRoutesParameter", "ReduceNumRoutes=0", "RelMinVolume=0.25", "AbsMinVolume=10", "MaxNumRoutes=200"))
        {
            var form = (frmReduceRoutesParameter)dialog.Form;
            Assert.False(form.inbAbsMinVolume.Enabled);
            form.inbAbsMinVolume.Text = "";
            // An empty box blocks OK even while it is disabled, so the unchecked option's fields
            // are still checked for numbers.
            Assert.False(dialog.ClickOk());
            Dialog.Click(form.chkReduceNumRoutes);
            Assert.True(form.chkReduceNumRoutes.Checked);
            // Checking the option again enables the emptied field.
            Assert.True(form.inbAbsMinVolume.Enabled);
        }
    }
}
