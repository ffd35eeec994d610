/*
 * Static helpers in the Module1 partial class connect native dialog-logic structs to their
 * WinForms dialogs. Most methods get the managed form back from the GCHandle stored in the logic
 * struct's FormHandle, then copy values between the native data struct and the form's controls, or
 * change which controls are enabled or visible. Show* methods push native data into controls,
 * SaveNEMA pulls control values back, and each OnOk overload returns the result of the matching
 * CheckFormData call. The reduce-routes accessors read and write a CdbReduceRoutesParameter
 * directly through a pointer, with no form involved.
 */
using System;
using System.Runtime.InteropServices;
using Infragistics.Win.UltraWinGrid;
using VISSIMFormsCS;

internal unsafe partial class Module1
{
    #region Net evaluation filter
    /// <summary>
    /// Fills the net evaluation filter dialog: the filter name becomes the window caption, and the
    /// From/To bounds go into two real-value edit boxes; logic, its Data pointer and the handle
    /// must all be valid for the whole call.
    /// </summary>
    internal static void ShowNetEvalFilter(VUILogic.ClNetEvalFilter* logic)
    {
        VUI.CNetEvalFilter* data = logic->Data;
        // GCHandle.FromIntPtr throws if FormHandle is zero, and the cast throws if the handle's
        // target is not a frmNetEvalFilter.
        frmNetEvalFilter form = (frmNetEvalFilter)GCHandle.FromIntPtr(logic->FormHandle).Target;
        form.Text = new string(GetChars(&data->Name));
        form.rebVon.Real = data->From;
        form.rebBis.Real = data->To;
    }

    /// <summary>
    /// The dialog's OK result is just the result of CheckFormData for this logic object.
    /// </summary>
    internal static bool OnOk(VUILogic.ClNetEvalFilter* logic)
    {
        return CheckFormData(logic);
    }
    #endregion

    #region Network element display
    /// <summary>
    /// Maps an element ID and label number to a combo ID. Labels 0 to 2 map the same way for every
    /// element, labels 3 to 7 depend on the element, and any pair not listed falls back to 1. For
    /// example, element 1 with label 3 gives 9, while element 2 with label 4 hits the break and
    /// gives 1.
    /// </summary>
    internal static int GetComboIDFromLabel(int ElemID, int LabelNr)
    {
        switch (LabelNr)
        {
            case 0:
            case 1:
            case 2:
                // Example: label 2 gives combo ID 2 + 1 = 3.
                return LabelNr + 1;
            case 3:
                if (ElemID == 1)
                    return 9;
                if (ElemID == 2)
                    return 5;
                // Elements 6 and 7 both give 7 for label 3, and element 7 also gives 7 for label
                // 4.
                if (ElemID == 6 || ElemID == 7)
                    return 7;
                break;
            case 4:
                if (ElemID == 7)
                    return 7;
                if (ElemID == 1)
                    return 8;
                break;
            case 5:
                if (ElemID == 0 || ElemID == 1)
                    return 11;
                if (ElemID == 2)
                    return 6;
                break;
            case 6:
                if (ElemID == 0 || ElemID == 1)
                    return 10;
                break;
            case 7:
                if (ElemID == 3)
                    return 4;
                break;
        }
        // Reached for labels 8 and above, negative labels, and every element/label pair not
        // matched above.
        return 1;
    }

    /// <summary>
    /// Shows only the label-combo rows that apply to the element in the chosen grid row. Each row
    /// index unhidden here equals a combo ID from GetComboIDFromLabel minus one: element 2's combo
    /// IDs 5 and 6 match rows 4 and 5. Rows 0 to 2 are never hidden here, which matches labels 0 to
    /// 2 being valid for every element.
    /// </summary>
    internal static bool UpdateLabelRows(VUILogic.ClNetworkElemDisplay* logic, int rowIndex)
    {
        frmNetworkElemDisplay form = (frmNetworkElemDisplay)GCHandle.FromIntPtr(logic->FormHandle).Target;
        int rowCount = form.ucbLabel.Rows.Count;
        // First hides every row from index 3 onward so rows from an element chosen earlier do not
        // stay visible. The indexing below needs ucbLabel to have at least 11 rows.
        for (int row = 3; row < rowCount; row++)
        {
            form.ucbLabel.Rows[row].Hidden = true;
        }

        UltraGridCell idCell = form.grd_NetworkElemDisplay.Rows[rowIndex].Cells["ID"];
        // Element IDs not listed, such as 4 or 5, end up with only rows 0 to 2 visible.
        switch (form.grd_NetworkElemDisplay.GetIntCell(idCell))
        {
            case 0:
                form.ucbLabel.Rows[9].Hidden = false;
                form.ucbLabel.Rows[10].Hidden = false;
                break;
            case 1:
                form.ucbLabel.Rows[7].Hidden = false;
                form.ucbLabel.Rows[8].Hidden = false;
                form.ucbLabel.Rows[9].Hidden = false;
                form.ucbLabel.Rows[10].Hidden = false;
                break;
            case 2:
                form.ucbLabel.Rows[4].Hidden = false;
                form.ucbLabel.Rows[5].Hidden = false;
                break;
            case 3:
                form.ucbLabel.Rows[3].Hidden = false;
                break;
            case 6:
            case 7:
                form.ucbLabel.Rows[6].Hidden = false;
                break;
        }
        // Always returns true, whatever element was found.
        return true;
    }

    internal static bool OnOk(VUILogic.ClNetworkElemDisplay* logic)
    {
        return CheckFormData(logic);
    }
    #endregion

    #region Reduce routes parameter
    /// <summary>
    /// Plain accessors over the native route-reduction parameter fields. Like the setters below,
    /// they do no range checks, so any value passed in is stored exactly as given.
    /// </summary>
    internal static bool GetReduceNumRoutes(DataBase.CdbReduceRoutesParameter* parameters)
    {
        return parameters->ReduceNumRoutes;
    }

    internal static double GetRelMinVolume(DataBase.CdbReduceRoutesParameter* parameters)
    {
        return parameters->RelMinVolume;
    }

    internal static uint GetAbsMinVolume(DataBase.CdbReduceRoutesParameter* parameters)
    {
        return parameters->AbsMinVolume;
    }

    internal static uint GetMaxNumRoutes(DataBase.CdbReduceRoutesParameter* parameters)
    {
        return parameters->MaxNumRoutes;
    }

    internal static void SetReduceNumRoutes(DataBase.CdbReduceRoutesParameter* parameters, bool val)
    {
        parameters->ReduceNumRoutes = val;
    }

    internal static void SetRelMinVolume(DataBase.CdbReduceRoutesParameter* parameters, double val)
    {
        parameters->RelMinVolume = val;
    }

    internal static void SetAbsMinVolume(DataBase.CdbReduceRoutesParameter* parameters, uint val)
    {
        parameters->AbsMinVolume = val;
    }

    internal static void SetMaxNumRoutes(DataBase.CdbReduceRoutesParameter* parameters, uint val)
    {
        parameters->MaxNumRoutes = val;
    }

    /// <summary>
    /// Returns the address of the Parameters field embedded in data, so the pointer is only usable
    /// while data itself stays valid.
    /// </summary>
    internal static DataBase.CdbReduceRoutesParameter* GetParameters(VUI.CReduceRoutesParameter* data)
    {
        return &data->Parameters;
    }

    /// <summary>
    /// Order matters here: ShowReduceRoutesParameter must set the checkbox before its state is
    /// read, so the enabled state of the inputs follows the stored ReduceNumRoutes flag.
    /// </summary>
    internal static void InitReduceRoutesParameter(VUILogic.ClReduceRoutesParameter* logic)
    {
        frmReduceRoutesParameter form = (frmReduceRoutesParameter)GCHandle.FromIntPtr(logic->FormHandle).Target;
        ShowReduceRoutesParameter(logic);
        EnableReduceRoutesControls(logic, form.chkReduceNumRoutes.Checked);
    }

    /// <summary>
    /// Switches the three labels and their three input boxes together, so each label always matches
    /// its input.
    /// </summary>
    internal static void EnableReduceRoutesControls(VUILogic.ClReduceRoutesParameter* logic, bool enable)
    {
        frmReduceRoutesParameter form = (frmReduceRoutesParameter)GCHandle.FromIntPtr(logic->FormHandle).Target;
        form.lblRelMinVolume.Enabled = enable;
        form.lblAbsMinVolume.Enabled = enable;
        form.lblMaxNumRoutes.Enabled = enable;
        form.rebRelMinVolume.Enabled = enable;
        form.inbAbsMinVolume.Enabled = enable;
        form.inbMaxNumRoutes.Enabled = enable;
    }

    internal static void ShowReduceRoutesParameter(VUILogic.ClReduceRoutesParameter* logic)
    {
        frmReduceRoutesParameter form = (frmReduceRoutesParameter)GCHandle.FromIntPtr(logic->FormHandle).Target;
        DataBase.CdbReduceRoutesParameter* parameters = &logic->Data->Parameters;
        form.chkReduceNumRoutes.Checked = parameters->ReduceNumRoutes;
        form.rebRelMinVolume.Real = parameters->RelMinVolume;
        // Unchecked uint-to-int casts: values up to int.MaxValue pass through unchanged.
        form.inbAbsMinVolume.Integer = (int)parameters->AbsMinVolume;
        form.inbMaxNumRoutes.Integer = (int)parameters->MaxNumRoutes;
    }

    /// <summary>
    /// Turning the option on is always allowed. Turning it off is allowed only if CheckFormData
    /// with true as its second argument succeeds; otherwise the caller gets false.
    /// </summary>
    internal static bool CanChangeReduceNumRoutes(VUILogic.ClReduceRoutesParameter* logic, bool newChecked)
    {
        if (!newChecked && !CheckFormData(logic, true))
            return false;
        return true;
    }

    /// <summary>
    /// Keeps the inputs' enabled state in step with the checkbox after a permitted change.
    /// </summary>
    internal static void ReduceNumRoutesChanged(VUILogic.ClReduceRoutesParameter* logic, bool isChecked)
    {
        EnableReduceRoutesControls(logic, isChecked);
    }

    /// <summary>
    /// Passes false as the second argument, unlike the check in CanChangeReduceNumRoutes, which
    /// passes true.
    /// </summary>
    internal static bool OnOk(VUILogic.ClReduceRoutesParameter* logic)
    {
        return CheckFormData(logic, false);
    }
    #endregion

    #region Signal control
    /// <summary>
    /// Disables New and Copy once the list holds as many items as the network's signal control
    /// container allows, and enables them otherwise. For example, with a maximum of 10, a count of
    /// 10 disables them and a count of 9 enables them.
    /// </summary>
    internal static void UpdateSignalControlMenu(VUILogic.ClSignalControl* logic)
    {
        frmSignalControl form = (frmSignalControl)GCHandle.FromIntPtr(logic->FormHandle).Target;
        if (form.lvwItems.Count >= GetMaximumCount(GetSignalControlContainer(GetNetwork())))
        {
            form.mniSignalControlsCopy.Enabled = false;
            form.mniSignalControlsNew.Enabled = false;
        }
        else
        {
            form.mniSignalControlsCopy.Enabled = true;
            form.mniSignalControlsNew.Enabled = true;
        }
    }

    /// <summary>
    /// Locks the dialog: disables the identity fields, the general and file settings (through
    /// EnableSettings and EnableFileSettings), the editing and import menu items, and the file
    /// fields of every controller tab. Nothing in this method turns any of them back on.
    /// </summary>
    internal static void SetReadOnlyMode(VUILogic.ClSignalControl* logic)
    {
        frmSignalControl form = (frmSignalControl)GCHandle.FromIntPtr(logic->FormHandle).Target;
        form.cbxType.Enabled = false;
        form.lblType.Enabled = false;
        form.numNumber.Enabled = false;
        form.lblNumber.Enabled = false;
        form.namName.Enabled = false;
        form.lblName.Enabled = false;
        EnableSettings(logic, false);
        EnableFileSettings(logic, false);
        form.mniSignalControlsDelete.Enabled = false;
        form.mniSignalControlsNew.Enabled = false;
        form.mniSignalControlsCopy.Enabled = false;
        form.mniSignalControlsImportIVA.Enabled = false;
        form.mniSignalControlsImportSITRAFFIC.Enabled = false;
        form.mniSignalControlsImportSIVIP.Enabled = false;
        form.mniWTTFilesEXTAdd.Enabled = false;
        form.mniWTTFilesEXTDelete.Enabled = false;
        form.mniWTTFilesSVAAdd.Enabled = false;
        form.mniWTTFilesSVADelete.Enabled = false;
        form.mniSignalControlsImport.Enabled = false;
        form.mniSignalGroupsDelete.Enabled = false;
        form.mniSignalGroupsNew.Enabled = false;
        form.txtProgramFileExt.Enabled = false;
        form.lblProgramFileExt.Enabled = false;
        form.btnProgramFileExt.Enabled = false;
        form.txtDialogDLLFileExt.Enabled = false;
        form.lblDialogDLLFileExt.Enabled = false;
        form.btnDialogDLLFileExt.Enabled = false;
        form.txtDataFile1Ext.Enabled = false;
        form.lblDataFile1Ext.Enabled = false;
        form.txtDataFile2Ext.Enabled = false;
        form.lblDataFile2Ext.Enabled = false;
        form.lbxWTTFilesEXT.Enabled = false;
        form.lblProgramFileNEMA.Enabled = false;
        form.txtProgramFileNEMA.Enabled = false;
        form.btnProgramFileNEMA.Enabled = false;
        form.lblDataFile1NEMA.Enabled = false;
        form.txtDataFile1NEMA.Enabled = false;
        form.lblDataFile2NEMA.Enabled = false;
        form.txtDataFile2NEMA.Enabled = false;
        form.lblProgramFileVAP.Enabled = false;
        form.txtProgramFileVAP.Enabled = false;
        form.btnProgramFileVAP.Enabled = false;
        form.lblInterstagesFileVAP.Enabled = false;
        form.txtInterstagesFileVAP.Enabled = false;
        form.btnInterstagesFileVAP.Enabled = false;
        form.lblLogicFileVAP.Enabled = false;
        form.txtLogicFileVAP.Enabled = false;
        form.btnLogicFileVAP.Enabled = false;
        form.lblProgramFileSVA.Enabled = false;
        form.txtProgramFileSVA.Enabled = false;
        form.btnProgramFileSVA.Enabled = false;
        form.lblImportFile1SVA.Enabled = false;
        form.txtImportFile1SVA.Enabled = false;
        form.btnImportFile1SVA.Enabled = false;
        form.lblImportFile2SVA.Enabled = false;
        form.txtImportFile2SVA.Enabled = false;
        form.btnImportFile2SVA.Enabled = false;
        form.lbxWTTFilesSVA.Enabled = false;
        // The one control this method enables rather than disables, so SVA data can still be
        // reloaded in read-only mode.
        form.btnReloadDataSVA.Enabled = true;
        form.lblProgramFileTRE.Enabled = false;
        form.txtProgramFileTRE.Enabled = false;
        form.btnProgramFileTRE.Enabled = false;
        form.lblSTGFileTRE.Enabled = false;
        form.txtSTGFileTRE.Enabled = false;
        form.btnSTGFileTRE.Enabled = false;
        form.lblVXBFileTRE.Enabled = false;
        form.txtVXBFileTRE.Enabled = false;
        form.btnVXBFileTRE.Enabled = false;
        form.lblProgramFileVSP.Enabled = false;
        form.txtProgramFileVSP.Enabled = false;
        form.btnProgramFileVSP.Enabled = false;
        form.lblImportFile1VSP.Enabled = false;
        form.txtImportFile1VSP.Enabled = false;
        form.btnImportFile1VSP.Enabled = false;
        form.txtImportFile2VSP.Enabled = false;
        form.btnImportFile2VSP.Enabled = false;
        form.rbnCVSP.Enabled = false;
        form.rbnPW1VSP.Enabled = false;
    }

    /// <summary>
    /// Switches the dialog to a message-only state: the editing fields are disabled, the signal
    /// group grid and every controller and configuration tab are hidden, and lblNewMessage is
    /// shown. Copy and Delete are disabled, but the New menu item is left as it was.
    /// </summary>
    internal static void ShowNewMessageMode(VUILogic.ClSignalControl* logic)
    {
        frmSignalControl form = (frmSignalControl)GCHandle.FromIntPtr(logic->FormHandle).Target;
        form.cbxType.Enabled = false;
        form.lblType.Enabled = false;
        form.numNumber.Enabled = false;
        form.lblNumber.Enabled = false;
        form.namName.Enabled = false;
        form.lblName.Enabled = false;
        EnableSettings(logic, false);
        EnableFileSettings(logic, false);
        form.grdSignalGroups.Visible = false;
        form.tbpSignalGroups.Tab.Visible = false;
        form.tbpControllerExt.Tab.Visible = false;
        form.tbpControllerNEMA.Tab.Visible = false;
        form.tbpControllerSVA.Tab.Visible = false;
        form.tbpControllerTRE.Tab.Visible = false;
        form.tbpControllerVAP.Tab.Visible = false;
        form.tbpControllerVSP.Tab.Visible = false;
        form.tbpLDPConfig.Tab.Visible = false;
        form.tbpSigTimTblConfig.Tab.Visible = false;
        form.lblNewMessage.Visible = true;
        form.mniSignalControlsCopy.Enabled = false;
        form.mniSignalControlsDelete.Enabled = false;
    }

    /// <summary>
    /// Writes the NEMA tab back into the native data. The program file and debug flag are always
    /// saved; the two data files are saved only while DataFilesLocked is false. ValidateDate
    /// becomes the 1/0 flag passed to get_VFileName.
    /// </summary>
    internal static void SaveNEMA(VUILogic.ClSignalControl* logic, bool ValidateDate)
    {
        frmSignalControl form = (frmSignalControl)GCHandle.FromIntPtr(logic->FormHandle).Target;
        VUI.CSignalControl* data = logic->Data;
        uint validate = ValidateDate ? 1u : 0u;
        AssignString(&data->ProgramFileNEMA, form.txtProgramFileNEMA.get_VFileName(validate));
        if (!logic->DataFilesLocked)
        {
            AssignString(&data->DataFile1NEMA, form.txtDataFile1NEMA.get_VFileName(validate));
            // The second data file is always read with a flag of 0, whatever ValidateDate is.
            AssignString(&data->DataFile2NEMA, form.txtDataFile2NEMA.get_VFileName(0u));
        }
        data->DebugModeNEMA = form.cbxDebugModeNEMA.Checked;
    }

    /// <summary>
    /// The cycle time input is enabled only when the fixed-cycle option is checked and no global
    /// data set is loading. Every call marks the data as changed, so the change is picked up even
    /// when the input ends up disabled.
    /// </summary>
    internal static void CycleTimeFixChanged(VUILogic.ClSignalControl* logic)
    {
        frmSignalControl form = (frmSignalControl)GCHandle.FromIntPtr(logic->FormHandle).Target;
        if (form.rbnCycleTimeFix.Checked)
            form.inbCycleTime.Enabled = !logic->GlobalDataSetIsLoading;
        else
            form.inbCycleTime.Enabled = false;
        logic->DataItemChanged = true;
    }

    /// <summary>
    /// A WTT file combo with fewer than two entries is hidden along with its label, since there is
    /// nothing to choose. Zero or one entry hides it, and two or more show it; the SZP and LDP
    /// combos are checked separately.
    /// </summary>
    internal static void UpdateWTTFileSelection(VUILogic.ClSignalControl* logic)
    {
        frmSignalControl form = (frmSignalControl)GCHandle.FromIntPtr(logic->FormHandle).Target;
        if (form.cbxWTTFileSZP.Items.Count < 2)
        {
            form.cbxWTTFileSZP.Visible = false;
            form.lblWTTFileSZP.Visible = false;
        }
        else
        {
            form.cbxWTTFileSZP.Visible = true;
            form.lblWTTFileSZP.Visible = true;
        }
        if (form.cbxWTTFileLDP.Items.Count < 2)
        {
            form.cbxWTTFileLDP.Visible = false;
            form.lblWTTFileLDP.Visible = false;
        }
        else
        {
            form.cbxWTTFileLDP.Visible = true;
            form.lblWTTFileLDP.Visible = true;
        }
    }

    /// <summary>
    /// The reverse of SaveNEMA, except that all three file names are loaded even when
    /// DataFilesLocked is set.
    /// </summary>
    internal static void ShowNEMA(VUILogic.ClSignalControl* logic)
    {
        frmSignalControl form = (frmSignalControl)GCHandle.FromIntPtr(logic->FormHandle).Target;
        VUI.CSignalControl* data = logic->Data;
        form.txtProgramFileNEMA.VFileName = new string(GetChars(&data->ProgramFileNEMA));
        form.txtDataFile1NEMA.VFileName = new string(GetChars(&data->DataFile1NEMA));
        form.txtDataFile2NEMA.VFileName = new string(GetChars(&data->DataFile2NEMA));
        form.cbxDebugModeNEMA.Checked = data->DebugModeNEMA;
    }

    /// <summary>
    /// Loads the VAP tab: three file names, the debug flag and the program number taken straight
    /// from the native data.
    /// </summary>
    internal static void ShowVAP(VUILogic.ClSignalControl* logic)
    {
        frmSignalControl form = (frmSignalControl)GCHandle.FromIntPtr(logic->FormHandle).Target;
        VUI.CSignalControl* data = logic->Data;
        form.txtProgramFileVAP.VFileName = new string(GetChars(&data->ProgramFileVAP));
        form.txtInterstagesFileVAP.VFileName = new string(GetChars(&data->InterstagesFileVAP));
        form.txtLogicFileVAP.VFileName = new string(GetChars(&data->LogicFileVAP));
        form.cbxDebugModeVAP.Checked = data->DebugModeVAP;
        form.inbProgramNoVAP.Integer = data->ProgramNoVAP;
    }

    /// <summary>
    /// Loads the TRE tab: three file names and the program number taken straight from the native
    /// data.
    /// </summary>
    internal static void ShowTRE(VUILogic.ClSignalControl* logic)
    {
        frmSignalControl form = (frmSignalControl)GCHandle.FromIntPtr(logic->FormHandle).Target;
        VUI.CSignalControl* data = logic->Data;
        form.txtProgramFileTRE.VFileName = new string(GetChars(&data->ProgramFileTRE));
        form.txtSTGFileTRE.VFileName = new string(GetChars(&data->STGFileTRE));
        form.txtVXBFileTRE.VFileName = new string(GetChars(&data->VXBFileTRE));
        form.inbProgramNoTRE.Integer = data->ProgramNoTRE;
    }
    #endregion
}
