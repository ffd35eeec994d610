using System.Globalization;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using VFormCS;
using VISSIMFormsCS;

internal unsafe partial class Module1
{
    #region Form data check
    internal static bool CheckFormData(VUILogic.ClNetEvalFilter* logic)
    {
        return CheckFormData((Control)GCHandle.FromIntPtr(logic->FormHandle).Target, false);
    }

    internal static bool CheckFormData(VUILogic.ClNetworkElemDisplay* logic)
    {
        return CheckFormData((Control)GCHandle.FromIntPtr(logic->FormHandle).Target, false);
    }

    internal static bool CheckFormData(VUILogic.ClReduceRoutesParameter* logic, bool enabledOnly)
    {
        return CheckFormData((Control)GCHandle.FromIntPtr(logic->FormHandle).Target, enabledOnly);
    }

    /// <summary>
    /// Every real and integer box under parent (with enabledOnly, every enabled one) must hold a
    /// number. The first that does not gets the focus and the check fails; no message is shown.
    /// </summary>
    private static bool CheckFormData(Control parent, bool enabledOnly)
    {
        foreach (Control control in parent.Controls)
        {
            bool number = true;
            if (control is VRealEditBox)
                number = double.TryParse(control.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out _);
            else if (control is VIntEditBox)
                number = int.TryParse(control.Text, NumberStyles.Integer, CultureInfo.InvariantCulture, out _);
            if (!number && (control.Enabled || !enabledOnly))
            {
                control.Focus();
                return false;
            }
            if (!CheckFormData(control, enabledOnly))
                return false;
        }
        return true;
    }
    #endregion

    #region Net evaluation filter
    /// <summary>
    /// Writes From and To back to the filter; the name is not edited here. The reverse of
    /// ShowNetEvalFilter.
    /// </summary>
    internal static void SaveNetEvalFilter(VUILogic.ClNetEvalFilter* logic)
    {
        frmNetEvalFilter form = (frmNetEvalFilter)GCHandle.FromIntPtr(logic->FormHandle).Target;
        SetFrom(logic->Data, form.rebVon.Real);
        SetTo(logic->Data, form.rebBis.Real);
    }
    #endregion

    #region Reduce routes parameter
    /// <summary>
    /// Writes the check box and the three boxes back to the parameters. The reverse of
    /// ShowReduceRoutesParameter.
    /// </summary>
    internal static void SaveReduceRoutesParameter(VUILogic.ClReduceRoutesParameter* logic)
    {
        frmReduceRoutesParameter form = (frmReduceRoutesParameter)GCHandle.FromIntPtr(logic->FormHandle).Target;
        DataBase.CdbReduceRoutesParameter* parameters = GetParameters(logic->Data);
        SetReduceNumRoutes(parameters, form.chkReduceNumRoutes.Checked);
        SetRelMinVolume(parameters, form.rebRelMinVolume.Real);
        SetAbsMinVolume(parameters, (uint)form.inbAbsMinVolume.Integer);
        SetMaxNumRoutes(parameters, (uint)form.inbMaxNumRoutes.Integer);
    }
    #endregion

    #region Analyzer configuration
    /// <summary>
    /// The configuration is valid once the file name box holds a name, which is then stored in its
    /// analyzer parameters.
    /// </summary>
    internal static bool StoreFilename(VUILogic.ClAnalyzerConfiguration* logic)
    {
        frmAnalyzerConfiguration form = (frmAnalyzerConfiguration)GCHandle.FromIntPtr(logic->FormHandle).Target;
        if (form.txtFilename.VFileName.Length == 0)
            return false;
        // Set_Param_Obj copies from a VString: this one is freed, storage and all, once copied.
        VUtils.VString* filename = ConstructString((VUtils.VString*)@new((uint)sizeof(VUtils.VString)));
        AssignString(filename, form.txtFilename.VFileName);
        Set_Param_Obj(Get_Param_AnalyzerParameter(logic->Data), filename);
        DestroyString(filename, 1u);
        return true;
    }
    #endregion

    #region Multi-select delete
    /// <summary>
    /// Checks the two boxes as the data's bools say, then enables OK by them.
    /// </summary>
    internal static void Set_Value(VUILogic.ClMultiSelectDelete* logic)
    {
        frmMultiSelectDelete form = (frmMultiSelectDelete)GCHandle.FromIntPtr(logic->FormHandle).Target;
        form.chkDeleteLinks.Checked = *GetDeleteLinks(logic->Data);
        form.chkDeleteNodes.Checked = *GetDeleteNodes(logic->Data);
        UpdateOkButton(logic);
    }

    /// <summary>
    /// Writes both choices back through the data's bool pointers. Valid when one of them is chosen.
    /// </summary>
    internal static bool Get_Param_Valid(VUILogic.ClMultiSelectDelete* logic)
    {
        frmMultiSelectDelete form = (frmMultiSelectDelete)GCHandle.FromIntPtr(logic->FormHandle).Target;
        *GetDeleteLinks(logic->Data) = form.chkDeleteLinks.Checked;
        *GetDeleteNodes(logic->Data) = form.chkDeleteNodes.Checked;
        return form.chkDeleteLinks.Checked || form.chkDeleteNodes.Checked;
    }
    #endregion

    #region Licence info
    /// <summary>
    /// Lists the ten texts of the licence, one line each.
    /// </summary>
    internal static void anv(VUILogic.ClLicenseInfo* logic)
    {
        frmLicenseInfo form = (frmLicenseInfo)GCHandle.FromIntPtr(logic->FormHandle).Target;
        VGlobals.CVLicenceType* licence = bbx(azz());
        form.lbxLicence.Items.Clear();
        form.lbxLicence.Items.Add(new string(bbl(licence)));
        form.lbxLicence.Items.Add(new string(bbm(licence)));
        form.lbxLicence.Items.Add(new string(bbn(licence)));
        form.lbxLicence.Items.Add(new string(bbo(licence)));
        form.lbxLicence.Items.Add(new string(bbp(licence)));
        form.lbxLicence.Items.Add(new string(bbq(licence)));
        form.lbxLicence.Items.Add(new string(bbr(licence)));
        form.lbxLicence.Items.Add(new string(bbs(licence)));
        form.lbxLicence.Items.Add(new string(bbt(licence)));
        form.lbxLicence.Items.Add(new string(bbu(licence)));
    }
    #endregion

    #region Signal control
    /// <summary>
    /// Enables or disables the cycle time, debug and program number settings. When enabling, the
    /// cycle time box follows CycleTimeFixChanged's rule, without marking the item changed.
    /// </summary>
    internal static void EnableSettings(VUILogic.ClSignalControl* logic, bool enable)
    {
        frmSignalControl form = (frmSignalControl)GCHandle.FromIntPtr(logic->FormHandle).Target;
        form.rbnCycleTimeFix.Enabled = enable;
        form.rbnCycleTimeVariable.Enabled = enable;
        form.inbCycleTime.Enabled = enable && form.rbnCycleTimeFix.Checked && !logic->GlobalDataSetIsLoading;
        form.cbxDebugModeNEMA.Enabled = enable;
        form.cbxDebugModeVAP.Enabled = enable;
        form.inbProgramNoVAP.Enabled = enable;
        form.inbProgramNoTRE.Enabled = enable;
    }

    internal static void EnableFileSettings(VUILogic.ClSignalControl* logic, bool enable)
    {
        frmSignalControl form = (frmSignalControl)GCHandle.FromIntPtr(logic->FormHandle).Target;
        form.cbxWTTFileSZP.Enabled = enable;
        form.lblWTTFileSZP.Enabled = enable;
        form.cbxWTTFileLDP.Enabled = enable;
        form.lblWTTFileLDP.Enabled = enable;
    }
    #endregion
}
