/*
 * Open the signal control dialog with one or more controllers and check how its NEMA, VAP and TRE
 * fields, cycle time options, WTT file combos, menus and read-only mode respond, and which values
 * OK or SaveNEMA writes to the native data.
 */
using System.Reflection;
using System.Windows.Forms;
using VISSIMFormsCS;
using Xunit;

public unsafe class SignalControlTests
{
    // A file that exists, so that OK's check of the file names brings no message box.
    private static readonly string File = Assembly.GetExecutingAssembly().Location;

    [Fact]
    public void ShowsNemaVapAndTreData()
    {
        using (var dialog = new Dialog("SignalControl", "Items=SC1", "ProgramFileNEMA=n.exe", "DataFile1NEMA=n1.dat", "DataFile2NEMA=n2.dat",
            "DebugModeNEMA=1", "ProgramFileVAP=v.dll", "InterstagesFileVAP=v.pua", "LogicFileVAP=v.vap", "DebugModeVAP=0", "ProgramNoVAP=3",
            "ProgramFileTRE=t.exe", "STGFileTRE=t.stg", "VXBFileTRE=t.vxb", "ProgramNoTRE=4"))
        {
            var form = (frmSignalControl)dialog.Form;
            // Every file name lands unchanged in its text box, and the two program numbers appear
            // as the text of their number boxes.
            Assert.Equal(new[] { "n.exe", "n1.dat", "n2.dat", "v.dll", "v.pua", "v.vap", "t.exe", "t.stg", "t.vxb", "3", "4" }, new[]
            {
                form.txtProgramFileNEMA.Text, form.txtDataFile1NEMA.Text, form.txtDataFile2NEMA.Text, form.txtProgramFileVAP.Text,
                form.txtInterstagesFileVAP.Text, form.txtLogicFileVAP.Text, form.txtProgramFileTRE.Text, form.txtSTGFileTRE.Text,
                form.txtVXBFileTRE.Text, form.inbProgramNoVAP.Text, form.inbProgramNoTRE.Text,
            });
            Assert.True(form.cbxDebugModeNEMA.Checked);
            Assert.False(form.cbxDebugModeVAP.Checked);
        }
    }

    [Fact]
    public void OkSavesNemaButKeepsLockedDataFiles()
    {
        using (var dialog = new Dialog("SignalControl", "Items=SC1", "ProgramFileNEMA=old.exe", "DataFile1NEMA=old1.dat", "DataFile2NEMA=old2.dat"))
        {
            var form = (frmSignalControl)dialog.Form;
            form.txtProgramFileNEMA.Text = form.txtDataFile1NEMA.Text = form.txtDataFile2NEMA.Text = File;
            form.cbxDebugModeNEMA.Checked = true;
            // Without DataFilesLocked, OK writes the new data file names and the debug flag.
            Assert.True(dialog.ClickOk());
            Assert.Equal(File, dialog["DataFile1NEMA"]);
            Assert.Equal(File, dialog["DataFile2NEMA"]);
            Assert.Equal("1", dialog["DebugModeNEMA"]);
        }
        using (var dialog = new Dialog("SignalControl", "Items=SC1", "ProgramFileNEMA=old.exe", "DataFile1NEMA=old1.dat", "DataFile2NEMA=old2.dat",
            "DataFilesLocked=1"))
        {
            var form = (frmSignalControl)dialog.Form;
            form.txtProgramFileNEMA.Text = form.txtDataFile1NEMA.Text = form.txtDataFile2NEMA.Text = File;
            // The second dialog calls SaveNEMA straight on the native logic object instead of
            // clicking OK; with DataFilesLocked the program file is written, but both data files
            // keep their old names.
            Module1.SaveNEMA((VUILogic.ClSignalControl*)dialog.Logic, false);
            Assert.Equal(File, dialog["ProgramFileNEMA"]);
            Assert.Equal("old1.dat", dialog["DataFile1NEMA"]);
            Assert.Equal("old2.dat", dialog["DataFile2NEMA"]);
        }
    }

    [Fact]
    public void NewAndCopyStopAtTheMaximumCount()
    {
        using (var dialog = new Dialog("SignalControl", "Items=SC1,SC2", "MaxCount=2"))
        {
            var form = (frmSignalControl)dialog.Form;
            // With MaxCount equal to the number of items, New and Copy are disabled; one more
            // allowed slot enables both.
            Assert.False(form.mniSignalControlsNew.Enabled || form.mniSignalControlsCopy.Enabled);
        }
        using (var dialog = new Dialog("SignalControl", "Items=SC1,SC2", "MaxCount=3"))
        {
            var form = (frmSignalControl)dialog.Form;
            Assert.True(form.mniSignalControlsNew.Enabled && form.mniSignalControlsCopy.Enabled);
        }
    }

    [Fact]
    public void CycleTimeFollowsTheFixedOptionAndTheLoadingDataSet()
    {
        using (var dialog = new Dialog("SignalControl", "Items=SC1"))
        {
            var form = (frmSignalControl)dialog.Form;
            form.rbnCycleTimeFix.Checked = true;
            Assert.True(form.inbCycleTime.Enabled);
            // Checking the fixed option marks the data item as changed.
            Assert.Equal("1", dialog["DataItemChanged"]);
            form.rbnCycleTimeVariable.Checked = true;
            // The two options behave as a pair: checking Variable clears Fixed and disables the
            // cycle time box.
            Assert.False(form.rbnCycleTimeFix.Checked);
            Assert.False(form.inbCycleTime.Enabled);
        }
        using (var dialog = new Dialog("SignalControl", "Items=SC1", "GlobalDataSetIsLoading=1"))
        {
            var form = (frmSignalControl)dialog.Form;
            form.rbnCycleTimeFix.Checked = true;
            // While the global data set is loading the box stays disabled, yet the change is still
            // recorded.
            Assert.False(form.inbCycleTime.Enabled);
            Assert.Equal("1", dialog["DataItemChanged"]);
        }
    }

    [Fact]
    public void WttFileCombosNeedTwoEntries()
    {
        using (var dialog = new Dialog("SignalControl", "Items=SC1", "WTTFilesSZP=a.wtt,b.wtt", "WTTFilesLDP=c.wtt"))
        {
            var form = (frmSignalControl)dialog.Form;
            // The form is shown because Visible reports true only for controls on a shown form,
            // and a tab page's controls count as visible only while that page is selected.
            form.Show();
            var tabs = (TabControl)form.tbpLDPConfig.Parent;
            tabs.SelectedTab = form.tbpSigTimTblConfig;
            Assert.True(form.cbxWTTFileSZP.Visible && form.lblWTTFileSZP.Visible);
            tabs.SelectedTab = form.tbpLDPConfig;
            // The LDP page itself is visible, so the hidden combo and label come from its single
            // WTT file and not from the page, while the SZP pair with two files is shown.
            Assert.True(form.tbpLDPConfig.Visible);
            Assert.False(form.cbxWTTFileLDP.Visible || form.lblWTTFileLDP.Visible);
        }
    }

    [Fact]
    public void ReadOnlyModeLocksEditing()
    {
        using (var dialog = new Dialog("SignalControl", "Items=SC1", "ReadOnly=1"))
        {
            var form = (frmSignalControl)dialog.Form;
            Assert.False(form.cbxType.Enabled || form.namName.Enabled || form.numNumber.Enabled);
            Assert.False(form.rbnCycleTimeFix.Enabled || form.rbnCycleTimeVariable.Enabled || form.inbCycleTime.Enabled);
            Assert.False(form.cbxDebugModeNEMA.Enabled || form.inbProgramNoVAP.Enabled || form.inbProgramNoTRE.Enabled);
            Assert.False(form.cbxWTTFileSZP.Enabled || form.lblWTTFileLDP.Enabled);
            Assert.False(form.mniSignalControlsNew.Enabled || form.mniSignalControlsDelete.Enabled || form.mniSignalGroupsNew.Enabled);
            Assert.False(form.txtProgramFileNEMA.Enabled || form.btnVXBFileTRE.Enabled || form.rbnPW1VSP.Enabled);
            // Of the controls checked, only the reload button stays enabled in read-only mode.
            Assert.True(form.btnReloadDataSVA.Enabled);
        }
    }

    [Fact]
    public void WithoutItemsOnlyTheNewMessageShows()
    {
        // Without an Items pair the new message is shown, while the signal group grid and three
        // tab headers are hidden.
        using (var dialog = new Dialog("SignalControl"))
        {
            var form = (frmSignalControl)dialog.Form;
            form.Show();
            Assert.True(form.lblNewMessage.Visible);
            Assert.False(form.grdSignalGroups.Visible);
            Assert.False(form.tbpSignalGroups.Tab.Visible || form.tbpControllerNEMA.Tab.Visible || form.tbpSigTimTblConfig.Tab.Visible);
            Assert.False(form.cbxType.Enabled || form.rbnCycleTimeFix.Enabled || form.cbxWTTFileLDP.Enabled);
            Assert.False(form.mniSignalControlsCopy.Enabled || form.mniSignalControlsDelete.Enabled);
            Assert.True(form.mniSignalControlsNew.Enabled);
        }
    }
}
