using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using VFormCS;
using VISSIMFormsCS;
using VISSIMFormsCS.AnalyzerReport;

internal unsafe partial class Module1
{
    // One Open function per dialog, as the simulator opens them: the logic object comes from @new,
    // holds the GCHandle of its new form at +4 and its data at +8, and the form's controls are hooked
    // to the logic before the dialog is shown.

    private static void* NewLogic(uint size, Form form, void* data)
    {
        void* logic = @new(size);
        *(int*)((nint)logic + 4) = (int)GCHandle.ToIntPtr(GCHandle.Alloc(form));
        *(int*)((nint)logic + 8) = (int)data;
        return logic;
    }

    /// <summary>
    /// OK closes the dialog only when its check passes, and stores the form's data (save) first.
    /// </summary>
    private static void HookOk(frmBaseDlg2Btn form, Func<bool> check, Action save = null)
    {
        form.btnOK.Click += (sender, e) =>
        {
            if (!check())
                return;
            save?.Invoke();
            form.DialogResult = DialogResult.OK;
        };
    }

    private static void AddRows(VGrid grid, string[] values)
    {
        foreach (string value in values)
            grid.Rows.Add().Cells["Value"].Value = value;
    }

    internal static VUILogic.ClAnalyzerConfiguration* OpenAnalyzerConfiguration(VUI.CAnalyzerConfiguration* data)
    {
        frmAnalyzerConfiguration form = new frmAnalyzerConfiguration();
        var logic = (VUILogic.ClAnalyzerConfiguration*)NewLogic((uint)sizeof(VUILogic.ClAnalyzerConfiguration), form, data);
        HookOk(form, () => Get_Param_Valid(logic));
        Set_Value(logic);
        return logic;
    }

    internal static VUILogic.ClAnalyzerReportsMain* OpenAnalyzerReportsMain(VUI.CAnalyzerReportsMain* data)
    {
        frmAnalyzerMain form = new frmAnalyzerMain();
        var logic = (VUILogic.ClAnalyzerReportsMain*)NewLogic((uint)sizeof(VUILogic.ClAnalyzerReportsMain), form, data);
        HookOk(form, () => true, () => Get_Values(logic));
        Set_Value(logic);
        return logic;
    }

    /// <summary>
    /// parSets fill the list, selectedParSet (+20) and ruleLocked (+16) are the logic's own state,
    /// and the two string lists are the rows of the two grids.
    /// </summary>
    internal static VUILogic.ClDrivingBehaviorParameterSet* OpenDrivingBehaviorParameterSet(VUI.CDrivingBehaviorParameterSet* data,
        string[] parSets, int selectedParSet, bool ruleLocked, string[] overtakeOnSameLane, string[] minimumLateralDistance)
    {
        frmDrivingBehaviorParameterSet form = new frmDrivingBehaviorParameterSet();
        var logic = (VUILogic.ClDrivingBehaviorParameterSet*)NewLogic((uint)sizeof(VUILogic.ClDrivingBehaviorParameterSet), form, data);
        *((byte*)logic + 16) = ruleLocked ? (byte)1 : (byte)0;
        *(int*)((byte*)logic + 20) = selectedParSet;
        form.lvwParSet.Items.AddRange(parSets);
        AddRows(form.grdOvertakeOnSameLane, overtakeOnSameLane);
        AddRows(form.grdMinimumLateralDistance, minimumLateralDistance);
        // The combos hand their selection as the ID, from 1; no selection is ID 0.
        form.cbxLaneChangeRule.SelectedIndexChanged += (sender, e) => Set_Param_LaneChangeRule(logic, (uint)(form.cbxLaneChangeRule.SelectedIndex + 1));
        form.cbxAmberSignalBehavior.SelectedIndexChanged += (sender, e) => Set_Param_AmberSignalBehavior(logic, (uint)(form.cbxAmberSignalBehavior.SelectedIndex + 1));
        form.btnDeleteOvertakeOnSameLane.Click += (sender, e) => Set_Param_DeleteOvertakeOnSameLaneRow(logic);
        form.btnDeleteMinimumLateralDistance.Click += (sender, e) => Set_Param_DeleteMinimumLateralDistanceRow(logic);
        HookOk(form, () => true, () => Get_Param_SelectedParSet(logic));
        Set_Param_SelectedParSet(logic);
        return logic;
    }

    internal static VUILogic.ClMultiSelectDelete* OpenMultiSelectDelete(VUI.CMultiSelectDelete* data)
    {
        frmMultiSelectDelete form = new frmMultiSelectDelete();
        var logic = (VUILogic.ClMultiSelectDelete*)NewLogic((uint)sizeof(VUILogic.ClMultiSelectDelete), form, data);
        form.chkDeleteLinks.CheckedChanged += (sender, e) => DeleteLinksChanged(logic);
        form.chkDeleteNodes.CheckedChanged += (sender, e) => DeleteNodesChanged(logic);
        HookOk(form, () => aoh(logic));
        aoe(logic);
        return logic;
    }

    internal static VUILogic.ClNetEvalFilter* OpenNetEvalFilter(VUI.CNetEvalFilter* data)
    {
        frmNetEvalFilter form = new frmNetEvalFilter();
        var logic = (VUILogic.ClNetEvalFilter*)NewLogic((uint)sizeof(VUILogic.ClNetEvalFilter), form, data);
        HookOk(form, () => OnOk(logic), () => SaveNetEvalFilter(logic));
        aou(logic);
        return logic;
    }

    /// <summary>
    /// The elements are the grid's rows. Selecting one shows the label rows of its ID and selects
    /// its label in the combo.
    /// </summary>
    internal static VUILogic.ClNetworkElemDisplay* OpenNetworkElemDisplay((int ID, int Label)[] elements)
    {
        frmNetworkElemDisplay form = new frmNetworkElemDisplay();
        var logic = (VUILogic.ClNetworkElemDisplay*)NewLogic((uint)sizeof(VUILogic.ClNetworkElemDisplay), form, null);
        VGrid grid = form.grd_NetworkElemDisplay;
        foreach (var element in elements)
        {
            UltraGridRow row = grid.Rows.Add();
            row.Cells["ID"].Value = element.ID;
            row.Cells["Label"].Value = element.Label;
        }
        grid.SelectedIndexChanged += (sender, e) =>
        {
            int index = grid.SelectedDataIndex;
            if (index < 0)
                return;
            UpdateLabelRows(logic, index);
            UltraGridRow row = grid.Rows[index];
            form.ucbLabel.SelectedRow = form.ucbLabel.Rows[GetComboIDFromLabel(grid.GetIntCell(row.Cells["ID"]), grid.GetIntCell(row.Cells["Label"])) - 1];
        };
        HookOk(form, () => OnOk(logic));
        return logic;
    }

    internal static VUILogic.ClReduceRoutesParameter* OpenReduceRoutesParameter(VUI.CReduceRoutesParameter* data)
    {
        frmReduceRoutesParameter form = new frmReduceRoutesParameter();
        var logic = (VUILogic.ClReduceRoutesParameter*)NewLogic((uint)sizeof(VUILogic.ClReduceRoutesParameter), form, data);
        // The box does not check itself: the change is asked for first.
        form.chkReduceNumRoutes.Click += (sender, e) =>
        {
            bool newChecked = !form.chkReduceNumRoutes.Checked;
            if (!CanChangeReduceNumRoutes(logic, newChecked))
                return;
            form.chkReduceNumRoutes.Checked = newChecked;
            ReduceNumRoutesChanged(logic, newChecked);
        };
        HookOk(form, () => OnOk(logic), () => SaveReduceRoutesParameter(logic));
        InitReduceRoutesParameter(logic);
        return logic;
    }

    /// <summary>
    /// items fill the list of signal controls and the WTT file lists their combos; the three flags
    /// are the logic's own state.
    /// </summary>
    internal static VUILogic.ClSignalControl* OpenSignalControl(VUI.CSignalControl* data, string[] items,
        bool dataFilesLocked, bool globalDataSetIsLoading, bool readOnly, string[] wttFilesSZP, string[] wttFilesLDP)
    {
        frmSignalControl form = new frmSignalControl();
        var logic = (VUILogic.ClSignalControl*)NewLogic((uint)sizeof(VUILogic.ClSignalControl), form, data);
        logic->DataFilesLocked = dataFilesLocked;
        logic->GlobalDataSetIsLoading = globalDataSetIsLoading;
        form.lvwItems.Items.AddRange(items);
        form.cbxWTTFileSZP.Items.AddRange(wttFilesSZP);
        form.cbxWTTFileLDP.Items.AddRange(wttFilesLDP);
        // The two options form one group, so the fixed one changes whenever either is chosen.
        form.rbnCycleTimeFix.CheckedChanged += (sender, e) => CycleTimeFixChanged(logic);
        HookOk(form, () => true, () => SaveNEMA(logic, true));
        ShowNEMA(logic);
        ShowVAP(logic);
        ShowTRE(logic);
        UpdateWTTFileSelection(logic);
        UpdateSignalControlMenu(logic);
        if (items.Length == 0)
            ShowNewMessageMode(logic);
        if (readOnly)
            SetReadOnlyMode(logic);
        return logic;
    }

    internal static VUILogic.ClLicenseInfo* OpenLicenseInfo()
    {
        frmLicenseInfo form = new frmLicenseInfo();
        var logic = (VUILogic.ClLicenseInfo*)NewLogic((uint)sizeof(VUILogic.ClLicenseInfo), form, null);
        HookOk(form, () => true);
        anu(logic);
        return logic;
    }
}
