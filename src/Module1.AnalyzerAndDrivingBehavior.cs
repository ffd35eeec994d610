using System.Runtime.InteropServices;

internal partial class Module1
{
    // =========================================
    // ClAnalyzerParameters logic
    // =========================================
    #region ClAnalyzerParameters

    // -- GET _PARAM_FILENAME --

    /// <summary>
    ///  Returns the database file name held by the analyzer parameters.
    /// </summary>
    /// <param name="_this"></param>
    internal static unsafe VUtils.VString* Get_Param_Filename(DataBase.AnalyzerParameter* _this)
    {
        // The file name must be the first field of AnalyzerParameter, at offset 0, for this plain
        // cast to hold.
        return (VUtils.VString*)_this;
    }

    // -- SET _PARAM_OBJ --

    /// <summary>
    ///  Update the contents of this with the provided database file name.
    /// </summary>
    /// <param name="_this"></param>
    /// <param name="dbFilename"></param>
    internal static unsafe void Set_Param_Obj(
      DataBase.AnalyzerParameter* _this, VUtils.VString* dbFilename)
    {
       // The target is the offset-0 string, the same one Get_Param_Filename returns.
       AssignString((VUtils.VString*)_this, dbFilename);
    }

    #endregion ClAnalyzerParameters

    // ====================
    // ClAnalyzerConfiguration logic
    // ====================

    #region CAnalyzerConfiguration

    /// <summary>
    ///  Returns the analyzer parameters of the configuration.
    /// </summary>
    /// <param name="_this"></param>
    internal static unsafe DataBase.AnalyzerParameter* Get_Param_AnalyzerParameter(VUI.CAnalyzerConfiguration* _this)
    {
        // These offsets (8, 40, 44) must match the native layout of CAnalyzerConfiguration;
        // set_Param_ConfigVar reads the same offsets.
        return (DataBase.AnalyzerParameter*)((byte*)_this + 8);
    }

    /// <summary>
    ///  Returns whether the database is selected for reading.
    /// </summary>
    /// <param name="_this"></param>
    internal static unsafe bool Get_Param_SelectForRead(VUI.CAnalyzerConfiguration* _this)
    {
        // Any nonzero byte counts as true.
        return *((byte*)_this + 40) != 0;
    }

    /// <summary>
    ///  Returns the caption of the configuration form.
    /// </summary>
    /// <param name="_this"></param>
    internal static unsafe VUtils.VString* Get_Param_Caption(VUI.CAnalyzerConfiguration* _this)
    {
        return (VUtils.VString*)((byte*)_this + 44);
    }

    /// <summary>
    ///  Transfers the configuration values into the form.
    /// </summary>
    /// <param name="_this"></param>
    internal static unsafe void Set_Value(VUILogic.ClAnalyzerConfiguration* _this)
    {
        set_Param_ConfigVar(_this);
    }

    /// <summary>
    /// Updates the values of the configuration form
    /// </summary>
    /// <param name="_this"></param>
    internal static unsafe void
    set_Param_ConfigVar(
    VUILogic.ClAnalyzerConfiguration* _this)
    {
        // The slot at byte offset 8 is read as a 4-byte int and cast to a pointer, so this layout
        // only holds where native pointers are 4 bytes wide.
        VUI.CAnalyzerConfiguration* formClass = (VUI.CAnalyzerConfiguration*)*(int*)((byte*)_this + 8);

        // The int at offset 4 is a GCHandle; a zero value makes the GCHandle conversion throw, and
        // a handle to another type makes the cast throw.
        var form = (VISSIMFormsCS.frmAnalyzerConfiguration)((GCHandle)(System.IntPtr)(*(int*)((byte*)_this + 4))).Target;

        // Offset 8 is the AnalyzerParameter block, and its first field is the file name, so this
        // is the same string Get_Param_Filename returns.
        form.txtFilename.VFileName = new string(GetChars((VUtils.VString*)((byte*)formClass + 8)));

        form.mSelectForRead = *((byte*)formClass + 40) != 0;

        // The title is replaced only when IsEmpty returns false for the caption; otherwise the form
        // keeps the title it already has.
        if (!IsEmpty((VUtils.VString*)((byte*)formClass + 44)))
            form.Text = new string(GetChars((VUtils.VString*)((byte*)formClass + 44)));
    }

    /// <summary>
    ///  Returns whether the configuration is valid.
    /// </summary>
    /// <param name="_this"></param>
    internal static unsafe bool Get_Param_Valid(VUILogic.ClAnalyzerConfiguration* _this)
    {
        return StoreFilename(_this);
    }

    #endregion CAnalyzerConfiguration

    // ========================================
    // ClAnalyzerReportsMain logic
    // ========================================
    #region ClAnalyzerReportsMain

    /// <summary>
    ///  Returns the selected database.
    /// </summary>
    /// <param name="_this"></param>
    internal static unsafe VUtils.VString* Get_Param_SelectedDatabase(VUI.CAnalyzerReportsMain* _this)
    {
        return (VUtils.VString*)((byte*)_this + 4);
    }

    /// <summary>
    ///  Returns the current database from Vissim.
    /// </summary>
    /// <param name="_this"></param>
    internal static unsafe VUtils.VString* Get_Param_CurrentDatabaseFromVissim(VUI.CAnalyzerReportsMain* _this)
    {
        return (VUtils.VString*)((byte*)_this + 36);
    }

    /// <summary>
    ///  Returns the current input file from Vissim.
    /// </summary>
    /// <param name="_this"></param>
    internal static unsafe VUtils.VString* Get_Param_CurrentInputfileFromVissim(VUI.CAnalyzerReportsMain* _this)
    {
        return (VUtils.VString*)((byte*)_this + 68);
    }

    /// <summary>
    ///  Nothing is read back from the reports main form.
    /// </summary>
    /// <param name="_this"></param>
    internal static unsafe void Get_Values(VUILogic.ClAnalyzerReportsMain* _this)
    {
    }

    /// <summary>
    ///  Sets the database and input file values of the reports main form.
    /// </summary>
    /// <param name="_this"></param>
    internal static unsafe void Set_Value(VUILogic.ClAnalyzerReportsMain* _this)
    {
        // This is int arithmetic, not byte arithmetic: +2 ints is byte offset 8 (the native form
        // class) and +1 int is byte offset 4 (the form handle), the same slots used for the
        // configuration.
        VUI.CAnalyzerReportsMain* formClass = (VUI.CAnalyzerReportsMain*)*(((int*)_this) + 2);

        var form = (VISSIMFormsCS.AnalyzerReport.frmAnalyzerMain)((GCHandle)(System.IntPtr)(*(((int*)_this) + 1))).Target;

        // The three strings lie 32 bytes apart (4, 36, 68), the same offsets the getters above
        // use.
        form.mSelectedDatabase = new string(GetChars((VUtils.VString*)((byte*)formClass + 4)));
        form.mCurrentDatabaseFromVissim = new string(GetChars((VUtils.VString*)((byte*)formClass + 36)));
        form.mCurrentInputfileFromVissim = new string(GetChars((VUtils.VString*)((byte*)formClass + 68)));
    }

    #endregion ClAnalyzerReportsMain

    // ========================================
    // ClDrivingBehaviorParameterSet logic
    // ========================================
    #region ClDrivingBehaviorParameterSet

    /// <summary>
    ///  Selects the current parameter set in the list of the form.
    /// </summary>
    /// <param name="_this"></param>
    internal static unsafe void Set_Param_SelectedParSet(VUILogic.ClDrivingBehaviorParameterSet* _this)
    {
        var form = (VISSIMFormsCS.frmDrivingBehaviorParameterSet)((GCHandle)(System.IntPtr)(*(int*)((byte*)_this + 4))).Target;
        // The index at byte offset 20 is passed to the list as is.
        form.lvwParSet.SelectedIndex = *(int*)((byte*)_this + 20);
    }

    /// <summary>
    ///  Stores the parameter set selected in the list of the form.
    /// </summary>
    /// <param name="_this"></param>
    internal static unsafe void Get_Param_SelectedParSet(VUILogic.ClDrivingBehaviorParameterSet* _this)
    {
        var form = (VISSIMFormsCS.frmDrivingBehaviorParameterSet)((GCHandle)(System.IntPtr)(*(int*)((byte*)_this + 4))).Target;
        // The list's index goes back to byte offset 20 as is, the slot Set_Param_SelectedParSet reads.
        *(int*)((byte*)_this + 20) = form.lvwParSet.SelectedIndex;
    }

    /// <summary>
    ///  Enables the collision time input for the selected lane change rule and stores the rule.
    /// </summary>
    /// <param name="_this"></param>
    /// <param name="ID"></param>
    internal static unsafe void Set_Param_LaneChangeRule(VUILogic.ClDrivingBehaviorParameterSet* _this, uint ID)
    {
        // ID 0 changes neither the form nor the native parameter set.
        if (ID != 0u)
        {
            VUI.CDrivingBehaviorParameterSet* parSet = (VUI.CDrivingBehaviorParameterSet*)*(int*)((byte*)_this + 8);
            var form = (VISSIMFormsCS.frmDrivingBehaviorParameterSet)((GCHandle)(System.IntPtr)(*(int*)((byte*)_this + 4))).Target;

            // ID 1 disables and ID 2 enables the collision time input; any other nonzero ID leaves
            // it as it is but is still stored.
            if (ID == 1u)
            {
                form.rebToSlowerLaneIfCollisionTimeAbove.Enabled = false;
                form.lblToSlowerLaneIfCollisionTimeAbove.Enabled = false;
            }
            else if (ID == 2u)
            {
                form.rebToSlowerLaneIfCollisionTimeAbove.Enabled = true;
                form.lblToSlowerLaneIfCollisionTimeAbove.Enabled = true;
            }

            // The rule is written to the native parameter set at byte 432 only while the byte at
            // offset 16 is zero; otherwise only the inputs change.
            if (*((byte*)_this + 16) == 0)
            {
                *(int*)((byte*)parSet + 432) = (int)ID;
            }
        }
    }

    /// <summary>
    ///  Enables the alpha and beta inputs for the selected amber signal behavior.
    /// </summary>
    /// <param name="_this"></param>
    /// <param name="ID"></param>
    internal static unsafe void Set_Param_AmberSignalBehavior(VUILogic.ClDrivingBehaviorParameterSet* _this, uint ID)
    {
        // Unlike the lane change rule, this ID is never written back to the native parameter set;
        // only the inputs are toggled.
        if (ID != 0u)
        {
            var form = (VISSIMFormsCS.frmDrivingBehaviorParameterSet)((GCHandle)(System.IntPtr)(*(int*)((byte*)_this + 4))).Target;

            if (ID == 1u)
            {
                form.rebAlpha.Enabled = false;
                form.rebBeta1.Enabled = false;
                form.rebBeta2.Enabled = false;
            }
            else if (ID == 2u)
            {
                form.rebAlpha.Enabled = true;
                form.rebBeta1.Enabled = true;
                form.rebBeta2.Enabled = true;
            }
        }
    }

    /// <summary>
    ///  Removes the selected row of the overtake on same lane grid.
    /// </summary>
    /// <param name="_this"></param>
    internal static unsafe void Set_Param_DeleteOvertakeOnSameLaneRow(VUILogic.ClDrivingBehaviorParameterSet* _this)
    {
        var form = (VISSIMFormsCS.frmDrivingBehaviorParameterSet)((GCHandle)(System.IntPtr)(*(int*)((byte*)_this + 4))).Target;
        int selectedIndex = form.grdOvertakeOnSameLane.SelectedDataIndex;
        form.grdOvertakeOnSameLane.RemoveRow(selectedIndex);
    }

    /// <summary>
    ///  Removes the selected row of the minimum lateral distance grid.
    /// </summary>
    /// <param name="_this"></param>
    internal static unsafe void Set_Param_DeleteMinimumLateralDistanceRow(VUILogic.ClDrivingBehaviorParameterSet* _this)
    {
        var form = (VISSIMFormsCS.frmDrivingBehaviorParameterSet)((GCHandle)(System.IntPtr)(*(int*)((byte*)_this + 4))).Target;
        int selectedIndex = form.grdMinimumLateralDistance.SelectedDataIndex;
        form.grdMinimumLateralDistance.RemoveRow(selectedIndex);
    }

    #endregion ClDrivingBehaviorParameterSet
}
