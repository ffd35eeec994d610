/*
 * Builds the simulator's dialogs as plain Windows Forms on top of frmBaseDlg2Btn, each filling the
 * base's pnlContent row by row through the Ui helpers. Every control the logic reads or toggles is
 * a public field, so the Open and logic methods reach it through the form object they keep behind
 * a GCHandle, while pure captions stay local to the constructor. A constructor only lays controls
 * out: values, list items and event handlers are supplied afterwards by whoever opens the dialog.
 * frmAnalyzerMain is different, as it copies its own strings into its labels when it loads.
 */
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using VFormCS;

namespace VISSIMFormsCS
{
    using static Ui;

    // Layout helpers shared by the dialogs below.
    static class Ui
    {
        /// <summary>
        /// Every first-column label is at least 180 pixels wide, so the boxes after it line up in
        /// one column whatever the caption length; a longer caption still grows the label and
        /// pushes its row's boxes right. The 5-pixel top padding lowers the text within its row.
        /// </summary>
        public static Label Caption(string text) =>
            new Label { Text = text, AutoSize = true, MinimumSize = new Size(180, 0), Padding = new Padding(0, 5, 0, 0) };

        /// <summary>
        /// Only the button is made here; clicking it does nothing until a Click handler is hooked
        /// to it.
        /// </summary>
        public static Button Browse() => new Button { Text = "...", Width = 30 };

        public static CheckBox Check(string text) => new CheckBox { Text = text, AutoSize = true };

        /// <summary>
        /// DropDownList lets the user pick only among the items, never type; with nothing picked
        /// SelectedIndex is -1. Handlers that turn the index into a 1-based ID then send 0, and
        /// with the lane change items "Slow lane rule" (index 1) goes out as 2.
        /// </summary>
        public static ComboBox List(params object[] items)
        {
            var box = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 160 };
            box.Items.AddRange(items);
            return box;
        }

        // Adds one row of controls; the next control starts a new row.
        public static void Row(FlowLayoutPanel panel, params Control[] controls)
        {
            panel.Controls.AddRange(controls);
            // controls must hold at least one control: with none, controls[controls.Length - 1]
            // throws IndexOutOfRangeException. Only the last control gets the break, so all given
            // controls share a row while the panel is wide enough; a narrower panel wraps them
            // early.
            panel.SetFlowBreak(controls[controls.Length - 1], true);
        }
    }

    public class frmAnalyzerConfiguration : frmBaseDlg2Btn
    {
        /// <summary>
        /// StoreFilename reads VFileName from this box: an empty name leaves the configuration
        /// invalid, and any other name is copied into the analyzer parameters.
        /// </summary>
        public VFileNameBox txtFilename = new VFileNameBox();
        public bool mSelectForRead;

        public frmAnalyzerConfiguration()
        {
            Text = "Analyzer configuration";
            ClientSize = new Size(480, 120);
            Row(pnlContent, Caption("Database file"), txtFilename);
        }
    }

    namespace AnalyzerReport
    {
        public class frmAnalyzerMain : frmBaseDlg2Btn
        {
            /// <summary>
            /// These three strings must be set before the form loads; OnLoad copies them once, so
            /// later changes do not reach the labels.
            /// </summary>
            public string mSelectedDatabase, mCurrentDatabaseFromVissim, mCurrentInputfileFromVissim;
            public Label lblSelectedDatabase = new Label { AutoSize = true };
            public Label lblCurrentDatabase = new Label { AutoSize = true };
            public Label lblCurrentInputfile = new Label { AutoSize = true };

            public frmAnalyzerMain()
            {
                Text = "Analyzer reports";
                ClientSize = new Size(480, 160);
                Row(pnlContent, lblSelectedDatabase);
                Row(pnlContent, lblCurrentDatabase);
                Row(pnlContent, lblCurrentInputfile);
            }

            protected override void OnLoad(System.EventArgs e)
            {
                // A null string adds nothing: with mSelectedDatabase unset the label reads
                // "Selected database: ".
                lblSelectedDatabase.Text = "Selected database: " + mSelectedDatabase;
                lblCurrentDatabase.Text = "Current database: " + mCurrentDatabaseFromVissim;
                lblCurrentInputfile.Text = "Current input file: " + mCurrentInputfileFromVissim;
                // The labels are filled before base.OnLoad raises Load, so Load handlers already
                // see the texts.
                base.OnLoad(e);
            }
        }
    }

    public class frmDrivingBehaviorParameterSet : frmBaseDlg2Btn
    {
        public VListView lvwParSet = new VListView { Width = 320, Height = 80 };
        /// <summary>
        /// The item order fixes the IDs: OpenDrivingBehaviorParameterSet sends SelectedIndex + 1,
        /// so Free lane selection is 1 and Slow lane rule 2; reordering the items changes what is
        /// sent.
        /// </summary>
        public ComboBox cbxLaneChangeRule = List("Free lane selection", "Slow lane rule");
        public Label lblToSlowerLaneIfCollisionTimeAbove = Caption("To slower lane if collision time above");
        public VRealEditBox rebToSlowerLaneIfCollisionTimeAbove = new VRealEditBox();
        /// <summary>
        /// Same 1-based mapping as the lane change rule: Continuous check is 1, One decision 2.
        /// </summary>
        public ComboBox cbxAmberSignalBehavior = List("Continuous check", "One decision");
        public VRealEditBox rebAlpha = new VRealEditBox(), rebBeta1 = new VRealEditBox(), rebBeta2 = new VRealEditBox();
        /// <summary>
        /// AddRows fills this grid and the lateral distance grid by writing each string to a cell
        /// named Value, so both grids need that column.
        /// </summary>
        public VGrid grdOvertakeOnSameLane = new VGrid { Width = 320, Height = 80 };
        /// <summary>
        /// Delete only calls Set_Param_DeleteOvertakeOnSameLaneRow; what it removes is left to that
        /// call.
        /// </summary>
        public Button btnDeleteOvertakeOnSameLane = new Button { Text = "Delete" };
        public VGrid grdMinimumLateralDistance = new VGrid { Width = 320, Height = 80 };
        public Button btnDeleteMinimumLateralDistance = new Button { Text = "Delete" };

        public frmDrivingBehaviorParameterSet()
        {
            Text = "Driving behavior parameter sets";
            ClientSize = new Size(520, 540);
            Row(pnlContent, lvwParSet);
            Row(pnlContent, Caption("Lane change rule"), cbxLaneChangeRule);
            Row(pnlContent, lblToSlowerLaneIfCollisionTimeAbove, rebToSlowerLaneIfCollisionTimeAbove);
            Row(pnlContent, Caption("Amber signal behavior"), cbxAmberSignalBehavior);
            Row(pnlContent, Caption("Alpha"), rebAlpha);
            Row(pnlContent, Caption("Beta 1"), rebBeta1);
            Row(pnlContent, Caption("Beta 2"), rebBeta2);
            // Each grid caption stands alone on a row, above its grid and that grid's Delete
            // button.
            Row(pnlContent, Caption("Overtake on same lane"));
            Row(pnlContent, grdOvertakeOnSameLane);
            Row(pnlContent, btnDeleteOvertakeOnSameLane);
            Row(pnlContent, Caption("Minimum lateral distance"));
            Row(pnlContent, grdMinimumLateralDistance);
            Row(pnlContent, btnDeleteMinimumLateralDistance);
        }
    }

    public class frmMultiSelectDelete : frmBaseDlg2Btn
    {
        /// <summary>
        /// Get_Param_Valid copies both states to the data's bools and accepts the dialog only when
        /// at least one box is checked.
        /// </summary>
        public CheckBox chkDeleteLinks = Check("Delete links"), chkDeleteNodes = Check("Delete nodes");

        public frmMultiSelectDelete()
        {
            Text = "Delete selection";
            ClientSize = new Size(300, 120);
            Row(pnlContent, chkDeleteLinks);
            Row(pnlContent, chkDeleteNodes);
        }
    }

    public class frmNetEvalFilter : frmBaseDlg2Btn
    {
        /// <summary>
        /// When OK saves, rebVon feeds SetFrom and rebBis SetTo. CheckFormData, when run for this
        /// dialog, requires both to parse as invariant-culture numbers: "1.5" passes, while "1,5"
        /// fails and takes the focus.
        /// </summary>
        public VRealEditBox rebVon = new VRealEditBox(), rebBis = new VRealEditBox();

        public frmNetEvalFilter()
        {
            Text = "Evaluation filter";
            ClientSize = new Size(320, 120);
            Row(pnlContent, Caption("From"), rebVon);
            Row(pnlContent, Caption("To"), rebBis);
        }
    }

    public class frmLicenseInfo : frmBaseDlg2Btn
    {
        /// <summary>
        /// HorizontalScrollbar lets licence lines wider than 520 pixels scroll instead of being cut
        /// off.
        /// </summary>
        public ListBox lbxLicence = new ListBox { Width = 520, Height = 300, HorizontalScrollbar = true };

        public frmLicenseInfo()
        {
            Text = "License information";
            ClientSize = new Size(540, 360);
            Row(pnlContent, lbxLicence);
        }
    }

    public class frmNetworkElemDisplay : frmBaseDlg2Btn
    {
        public VGrid grd_NetworkElemDisplay = new VGrid { Width = 320, Height = 160 };
        /// <summary>
        /// The grid's selection handler looks rows up by combo ID minus one, so a label with combo
        /// ID 3 selects Rows[2]; the IDs 1 to 11 added below must stay in order and without gaps.
        /// </summary>
        public UltraCombo ucbLabel = new UltraCombo { Width = 160 };

        public frmNetworkElemDisplay()
        {
            Text = "Network element display";
            // The logic shows or hides these rows by index (0 to 10).
            for (int id = 1; id <= 11; id++)
                ucbLabel.Rows.Add().Cells["ID"].Value = id;
            // Each grid row carries ID and Label cells, and both are read back on selection to
            // find the matching combo row.
            Row(pnlContent, grd_NetworkElemDisplay);
            Row(pnlContent, Caption("Label"), ucbLabel);
        }
    }

    public class frmReduceRoutesParameter : frmBaseDlg2Btn
    {
        // The logic toggles the check itself.
        public CheckBox chkReduceNumRoutes = new CheckBox { Text = "Reduce number of routes", AutoSize = true, AutoCheck = false };
        public Label lblRelMinVolume = Caption("Relative minimum volume");
        /// <summary>
        /// When the check runs with enabledOnly, a disabled box is skipped even if its text is no
        /// number, while an enabled one holding "abc" takes the focus and fails the check.
        /// </summary>
        public VRealEditBox rebRelMinVolume = new VRealEditBox();
        public Label lblAbsMinVolume = Caption("Absolute minimum volume");
        public VIntEditBox inbAbsMinVolume = new VIntEditBox();
        public Label lblMaxNumRoutes = Caption("Maximum number of routes");
        public VIntEditBox inbMaxNumRoutes = new VIntEditBox();

        public frmReduceRoutesParameter()
        {
            Text = "Reduce routes";
            ClientSize = new Size(400, 180);
            Row(pnlContent, chkReduceNumRoutes);
            Row(pnlContent, lblRelMinVolume, rebRelMinVolume);
            Row(pnlContent, lblAbsMinVolume, inbAbsMinVolume);
            Row(pnlContent, lblMaxNumRoutes, inbMaxNumRoutes);
        }
    }

    public class frmSignalControl : frmBaseDlg2Btn
    {
        /// <summary>
        /// Plain items: the constructor nests each under one of three top-level menus, and none
        /// does anything until a Click handler is attached.
        /// </summary>
        public ToolStripMenuItem mniSignalControlsNew = new ToolStripMenuItem("New"),
            mniSignalControlsCopy = new ToolStripMenuItem("Copy"),
            mniSignalControlsDelete = new ToolStripMenuItem("Delete"),
            mniSignalControlsImport = new ToolStripMenuItem("Import"),
            mniSignalControlsImportIVA = new ToolStripMenuItem("Import IVA"),
            mniSignalControlsImportSITRAFFIC = new ToolStripMenuItem("Import SITRAFFIC"),
            mniSignalControlsImportSIVIP = new ToolStripMenuItem("Import SIVIP"),
            mniSignalGroupsNew = new ToolStripMenuItem("New"),
            mniSignalGroupsDelete = new ToolStripMenuItem("Delete"),
            mniWTTFilesEXTAdd = new ToolStripMenuItem("Add EXT file"),
            mniWTTFilesEXTDelete = new ToolStripMenuItem("Delete EXT file"),
            mniWTTFilesSVAAdd = new ToolStripMenuItem("Add SVA file"),
            mniWTTFilesSVADelete = new ToolStripMenuItem("Delete SVA file");

        public VListView lvwItems = new VListView { Width = 300, Height = 100 };
        public Label lblType = Caption("Type"), lblNumber = Caption("Number"), lblName = Caption("Name");
        /// <summary>
        /// Starts with no items; this form never adds any.
        /// </summary>
        public ComboBox cbxType = List();
        /// <summary>
        /// NumericUpDown keeps its default minimum of 0, so the number runs from 0 to 999999; typed
        /// values outside are clamped to that range.
        /// </summary>
        public NumericUpDown numNumber = new NumericUpDown { Maximum = 999999 };
        public TextBox namName = new TextBox { Width = 260 };
        public RadioButton rbnCycleTimeFix = new RadioButton { Text = "Fixed cycle time", AutoSize = true };
        public RadioButton rbnCycleTimeVariable = new RadioButton { Text = "Variable", AutoSize = true };
        /// <summary>
        /// EnableSettings enables this box only when the fixed option is checked and no global data
        /// set is loading.
        /// </summary>
        public VIntEditBox inbCycleTime = new VIntEditBox();
        /// <summary>
        /// Starts hidden; OpenSignalControl calls ShowNewMessageMode when the item list is empty.
        /// </summary>
        public Label lblNewMessage = new Label { Text = "No signal control yet: create one with New.", AutoSize = true, Visible = false };

        public UltraTabPageControl tbpSignalGroups = new UltraTabPageControl { Text = "Signal groups" },
            tbpControllerExt = new UltraTabPageControl { Text = "External" },
            tbpControllerNEMA = new UltraTabPageControl { Text = "NEMA" },
            tbpControllerVAP = new UltraTabPageControl { Text = "VAP" },
            tbpControllerSVA = new UltraTabPageControl { Text = "SVA" },
            tbpControllerTRE = new UltraTabPageControl { Text = "TRE" },
            tbpControllerVSP = new UltraTabPageControl { Text = "VSP" },
            tbpLDPConfig = new UltraTabPageControl { Text = "LDP" },
            tbpSigTimTblConfig = new UltraTabPageControl { Text = "Signal times" };

        public VGrid grdSignalGroups = new VGrid { Width = 560, Height = 200 };

        public Label lblProgramFileExt = Caption("Program file"), lblDialogDLLFileExt = Caption("Dialog DLL"),
            lblDataFile1Ext = Caption("Data file 1"), lblDataFile2Ext = Caption("Data file 2");
        public VFileNameBox txtProgramFileExt = new VFileNameBox(), txtDialogDLLFileExt = new VFileNameBox(),
            txtDataFile1Ext = new VFileNameBox(), txtDataFile2Ext = new VFileNameBox();
        public Button btnProgramFileExt = Browse(), btnDialogDLLFileExt = Browse();
        public ListBox lbxWTTFilesEXT = new ListBox { Width = 420, Height = 60 };

        public Label lblProgramFileNEMA = Caption("Program file"), lblDataFile1NEMA = Caption("Data file 1"),
            lblDataFile2NEMA = Caption("Data file 2");
        public VFileNameBox txtProgramFileNEMA = new VFileNameBox(), txtDataFile1NEMA = new VFileNameBox(),
            txtDataFile2NEMA = new VFileNameBox();
        public Button btnProgramFileNEMA = Browse();
        public CheckBox cbxDebugModeNEMA = Check("Debug mode");

        public Label lblProgramFileVAP = Caption("Program file"), lblInterstagesFileVAP = Caption("Interstages file"),
            lblLogicFileVAP = Caption("Logic file");
        public VFileNameBox txtProgramFileVAP = new VFileNameBox(), txtInterstagesFileVAP = new VFileNameBox(),
            txtLogicFileVAP = new VFileNameBox();
        public Button btnProgramFileVAP = Browse(), btnInterstagesFileVAP = Browse(), btnLogicFileVAP = Browse();
        public CheckBox cbxDebugModeVAP = Check("Debug mode");
        public VIntEditBox inbProgramNoVAP = new VIntEditBox();

        public Label lblProgramFileSVA = Caption("Program file"), lblImportFile1SVA = Caption("Import file 1"),
            lblImportFile2SVA = Caption("Import file 2");
        public VFileNameBox txtProgramFileSVA = new VFileNameBox(), txtImportFile1SVA = new VFileNameBox(),
            txtImportFile2SVA = new VFileNameBox();
        public Button btnProgramFileSVA = Browse(), btnImportFile1SVA = Browse(), btnImportFile2SVA = Browse();
        public ListBox lbxWTTFilesSVA = new ListBox { Width = 420, Height = 60 };
        public Button btnReloadDataSVA = new Button { Text = "Reload data", AutoSize = true };

        public Label lblProgramFileTRE = Caption("Program file"), lblSTGFileTRE = Caption("STG file"),
            lblVXBFileTRE = Caption("VXB file");
        public VFileNameBox txtProgramFileTRE = new VFileNameBox(), txtSTGFileTRE = new VFileNameBox(),
            txtVXBFileTRE = new VFileNameBox();
        public Button btnProgramFileTRE = Browse(), btnSTGFileTRE = Browse(), btnVXBFileTRE = Browse();
        public VIntEditBox inbProgramNoTRE = new VIntEditBox();

        public Label lblProgramFileVSP = Caption("Program file"), lblImportFile1VSP = Caption("Import file 1");
        public VFileNameBox txtProgramFileVSP = new VFileNameBox(), txtImportFile1VSP = new VFileNameBox(),
            txtImportFile2VSP = new VFileNameBox();
        public Button btnProgramFileVSP = Browse(), btnImportFile1VSP = Browse(), btnImportFile2VSP = Browse();
        /// <summary>
        /// These two are the only radio buttons on the VSP page, so they form a group of their own,
        /// apart from the cycle time pair.
        /// </summary>
        public RadioButton rbnCVSP = new RadioButton { Text = "C", AutoSize = true };
        public RadioButton rbnPW1VSP = new RadioButton { Text = "PW1", AutoSize = true };

        /// <summary>
        /// Both captions read WTT file but sit on different tabs; EnableFileSettings switches each
        /// together with its combo.
        /// </summary>
        public Label lblWTTFileLDP = Caption("WTT file"), lblWTTFileSZP = Caption("WTT file");
        public ComboBox cbxWTTFileLDP = List(), cbxWTTFileSZP = List();

        public frmSignalControl()
        {
            Text = "Signal controls";
            ClientSize = new Size(640, 600);
            var menu = new MenuStrip();
            // The (text, image, items) constructor nests the items under one top-level entry; null
            // means no image.
            menu.Items.Add(new ToolStripMenuItem("Signal controls", null, mniSignalControlsNew, mniSignalControlsCopy,
                mniSignalControlsDelete, mniSignalControlsImport, mniSignalControlsImportIVA,
                mniSignalControlsImportSITRAFFIC, mniSignalControlsImportSIVIP));
            menu.Items.Add(new ToolStripMenuItem("Signal groups", null, mniSignalGroupsNew, mniSignalGroupsDelete));
            menu.Items.Add(new ToolStripMenuItem("WTT files", null, mniWTTFilesEXTAdd, mniWTTFilesEXTDelete,
                mniWTTFilesSVAAdd, mniWTTFilesSVADelete));
            // The strip goes on the form itself, not in pnlContent, so it docks at the top outside
            // the dialog's rows; MainMenuStrip makes it the form's main menu for keyboard access.
            Controls.Add(menu);
            MainMenuStrip = menu;

            // A panel of their own makes the two cycle time options one radio group.
            var cycleTime = new FlowLayoutPanel { AutoSize = true };
            cycleTime.Controls.AddRange(new Control[] { rbnCycleTimeFix, rbnCycleTimeVariable });
            // The control is placed in the content panel now and receives its pages below.
            var tabs = new UltraTabControl { Width = 600, Height = 280 };
            Row(pnlContent, lvwItems);
            Row(pnlContent, lblType, cbxType);
            Row(pnlContent, lblNumber, numNumber);
            Row(pnlContent, lblName, namName);
            Row(pnlContent, cycleTime, inbCycleTime);
            Row(pnlContent, lblNewMessage);
            Row(pnlContent, tabs);

            // Page gives its tab page a filling flow panel with AutoScroll, so long rows wrap and
            // overflow scrolls, and appends the page to tabs: the call order below is the tab
            // order, Signal groups first and Signal times last.
            FlowLayoutPanel Page(UltraTabPageControl page)
            {
                var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
                page.Controls.Add(panel);
                tabs.TabPages.Add(page);
                return panel;
            }

            Row(Page(tbpSignalGroups), grdSignalGroups);

            var ext = Page(tbpControllerExt);
            Row(ext, lblProgramFileExt, txtProgramFileExt, btnProgramFileExt);
            Row(ext, lblDialogDLLFileExt, txtDialogDLLFileExt, btnDialogDLLFileExt);
            Row(ext, lblDataFile1Ext, txtDataFile1Ext);
            Row(ext, lblDataFile2Ext, txtDataFile2Ext);
            Row(ext, lbxWTTFilesEXT);

            var nema = Page(tbpControllerNEMA);
            Row(nema, lblProgramFileNEMA, txtProgramFileNEMA, btnProgramFileNEMA);
            Row(nema, lblDataFile1NEMA, txtDataFile1NEMA);
            Row(nema, lblDataFile2NEMA, txtDataFile2NEMA);
            Row(nema, cbxDebugModeNEMA);

            var vap = Page(tbpControllerVAP);
            Row(vap, lblProgramFileVAP, txtProgramFileVAP, btnProgramFileVAP);
            Row(vap, lblInterstagesFileVAP, txtInterstagesFileVAP, btnInterstagesFileVAP);
            Row(vap, lblLogicFileVAP, txtLogicFileVAP, btnLogicFileVAP);
            Row(vap, cbxDebugModeVAP);
            Row(vap, Caption("Program number"), inbProgramNoVAP);

            var sva = Page(tbpControllerSVA);
            Row(sva, lblProgramFileSVA, txtProgramFileSVA, btnProgramFileSVA);
            Row(sva, lblImportFile1SVA, txtImportFile1SVA, btnImportFile1SVA);
            Row(sva, lblImportFile2SVA, txtImportFile2SVA, btnImportFile2SVA);
            Row(sva, lbxWTTFilesSVA);
            Row(sva, btnReloadDataSVA);

            var tre = Page(tbpControllerTRE);
            Row(tre, lblProgramFileTRE, txtProgramFileTRE, btnProgramFileTRE);
            Row(tre, lblSTGFileTRE, txtSTGFileTRE, btnSTGFileTRE);
            Row(tre, lblVXBFileTRE, txtVXBFileTRE, btnVXBFileTRE);
            Row(tre, Caption("Program number"), inbProgramNoTRE);

            var vsp = Page(tbpControllerVSP);
            Row(vsp, lblProgramFileVSP, txtProgramFileVSP, btnProgramFileVSP);
            Row(vsp, lblImportFile1VSP, txtImportFile1VSP, btnImportFile1VSP);
            // The second VSP import file has no caption field, so its caption is made here and
            // cannot be reached later.
            Row(vsp, Caption("Import file 2"), txtImportFile2VSP, btnImportFile2VSP);
            Row(vsp, rbnCVSP, rbnPW1VSP);

            // The LDP and Signal times pages each hold one row, their WTT file combo, which
            // OpenSignalControl fills from the lists it is given.
            Row(Page(tbpLDPConfig), lblWTTFileLDP, cbxWTTFileLDP);
            Row(Page(tbpSigTimTblConfig), lblWTTFileSZP, cbxWTTFileSZP);
        }
    }
}
