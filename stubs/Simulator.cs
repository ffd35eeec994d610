// Stand-in for the traffic simulator: the host program that owns the network and the licence and
// opens these dialogs. It is not rebuilt. This stand-in builds one dialog's native data from
// Name=Value arguments, opens the dialog through Module1 as the simulator would, waits for the user
// and prints the data when the dialog closes. Its licence always refuses: it holds none.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using VISSIMFormsCS;

internal unsafe partial class Module1
{
    /// <summary>
    /// The signal control container's maximum count (MaxCount=).
    /// </summary>
    internal static int MaxCount = int.MaxValue;

    /// <summary>
    /// The network: this stand-in holds none. The dialogs ask it only for the signal control
    /// container's maximum count.
    /// </summary>
    internal static void* GetNetwork()
    {
        return null;
    }

    internal static void* GetSignalControlContainer(void* network)
    {
        return network;
    }

    internal static int GetMaximumCount(void* container)
    {
        return MaxCount;
    }

    private static readonly char* noLicenceText = (char*)Marshal.StringToHGlobalUni("");

    /// <summary>
    /// Cdecl with no arguments, returning the global settings object that the ThisCall accessors
    /// below (azy, bbw, bbx) take as their instance. This stand-in has none.
    /// </summary>
    public static VGlobals.CVGlobals* azz()
    {
        return null;
    }

    /// <summary>
    /// The licence of the globals: this stand-in holds none.
    /// </summary>
    public static VGlobals.CVLicenceType* bbx(VGlobals.CVGlobals* p0)
    {
        return null;
    }

    /// <summary>
    /// Returns wide strings owned by the licence object. Copy them before that object can be
    /// released. With no licence, every text is empty.
    /// </summary>
    public static char* bbl(VGlobals.CVLicenceType* p0) { return noLicenceText; }
    public static char* bbm(VGlobals.CVLicenceType* p0) { return noLicenceText; }
    public static char* bbn(VGlobals.CVLicenceType* p0) { return noLicenceText; }
    public static char* bbo(VGlobals.CVLicenceType* p0) { return noLicenceText; }
    public static char* bbp(VGlobals.CVLicenceType* p0) { return noLicenceText; }
    public static char* bbq(VGlobals.CVLicenceType* p0) { return noLicenceText; }
    public static char* bbr(VGlobals.CVLicenceType* p0) { return noLicenceText; }
    public static char* bbs(VGlobals.CVLicenceType* p0) { return noLicenceText; }
    public static char* bbt(VGlobals.CVLicenceType* p0) { return noLicenceText; }
    public static char* bbu(VGlobals.CVLicenceType* p0) { return noLicenceText; }
}

internal static unsafe class Simulator
{
    private static readonly string[] Dialogs =
    {
        "AnalyzerConfiguration", "AnalyzerReportsMain", "DrivingBehaviorParameterSet", "MultiSelectDelete",
        "NetEvalFilter", "NetworkElemDisplay", "ReduceRoutesParameter", "SignalControl", "LicenseInfo",
    };

    private static readonly string[] SignalControlFiles =
    {
        "ProgramFileNEMA", "DataFile1NEMA", "DataFile2NEMA", "ProgramFileVAP", "InterstagesFileVAP",
        "LogicFileVAP", "ProgramFileTRE", "STGFileTRE", "VXBFileTRE",
    };

    [STAThread]
    private static int Main(string[] args)
    {
        if (args.Length == 0 || !Dialogs.Contains(args[0]))
        {
            Console.WriteLine("Dialogs: " + string.Join(" ", Dialogs));
            return 1;
        }
        Func<IEnumerable<string>> report = Open(args[0], args.Skip(1).ToArray(), out Form form, out _);
        DialogResult result = form.ShowDialog();
        foreach (string line in report())
            Console.WriteLine(line);
        Console.WriteLine(result == DialogResult.OK ? "Result=OK" : "Result=Cancel");
        return 0;
    }

    /// <summary>
    /// Builds the dialog's native data from the Name=Value pairs and opens it. Returns what prints
    /// the data as Name=Value lines.
    /// </summary>
    internal static Func<IEnumerable<string>> Open(string dialog, string[] pairs, out Form form, out void* logic)
    {
        var values = pairs.Select(pair => pair.Split(new[] { '=' }, 2)).ToDictionary(pair => pair[0], pair => pair.Length > 1 ? pair[1] : "");
        string Text(string name) => values.TryGetValue(name, out string value) ? value : "";
        double Real(string name) => Text(name).Length == 0 ? 0.0 : double.Parse(Text(name), CultureInfo.InvariantCulture);
        int Int(string name, int none = 0) => Text(name).Length == 0 ? none : int.Parse(Text(name), CultureInfo.InvariantCulture);
        bool Bool(string name) => Text(name) == "1" || Text(name).Equals("true", StringComparison.OrdinalIgnoreCase);
        string[] List(string name) => Text(name).Length == 0 ? new string[0] : Text(name).Split(',');
        switch (dialog)
        {
            case "AnalyzerConfiguration":
            {
                var data = (VUI.CAnalyzerConfiguration*)Module1.@new((uint)sizeof(VUI.CAnalyzerConfiguration));
                VUtils.VString* filename = Module1.Get_Param_Filename(Module1.Get_Param_AnalyzerParameter(data));
                Module1.ConstructString(filename);
                Module1.Set_Param_Obj(Module1.Get_Param_AnalyzerParameter(data), NewString(Text("Filename")));
                *((byte*)data + 40) = Bool("SelectForRead") ? (byte)1 : (byte)0;
                SetString(Module1.Get_Param_Caption(data), Text("Caption"));
                var opened = Module1.OpenAnalyzerConfiguration(data);
                logic = opened;
                form = FormOf(opened->FormHandle);
                return () => new[]
                {
                    "Filename=" + new string(Module1.GetChars(filename)),
                    "SelectForRead=" + Flag(Module1.Get_Param_SelectForRead(data)),
                    "Caption=" + new string(Module1.GetChars(Module1.Get_Param_Caption(data))),
                };
            }
            case "AnalyzerReportsMain":
            {
                var data = (VUI.CAnalyzerReportsMain*)Module1.@new((uint)sizeof(VUI.CAnalyzerReportsMain));
                SetString(Module1.Get_Param_SelectedDatabase(data), Text("SelectedDatabase"));
                SetString(Module1.Get_Param_CurrentDatabaseFromVissim(data), Text("CurrentDatabase"));
                SetString(Module1.Get_Param_CurrentInputfileFromVissim(data), Text("CurrentInputfile"));
                var opened = Module1.OpenAnalyzerReportsMain(data);
                logic = opened;
                form = FormOf(opened->FormHandle);
                return () => new[]
                {
                    "SelectedDatabase=" + new string(Module1.GetChars(Module1.Get_Param_SelectedDatabase(data))),
                    "CurrentDatabase=" + new string(Module1.GetChars(Module1.Get_Param_CurrentDatabaseFromVissim(data))),
                    "CurrentInputfile=" + new string(Module1.GetChars(Module1.Get_Param_CurrentInputfileFromVissim(data))),
                };
            }
            case "DrivingBehaviorParameterSet":
            {
                var data = (VUI.CDrivingBehaviorParameterSet*)Module1.@new((uint)sizeof(VUI.CDrivingBehaviorParameterSet));
                *(int*)((byte*)data + 432) = Int("LaneChangeRule");
                var opened = Module1.OpenDrivingBehaviorParameterSet(data, List("ParSets"), Int("SelectedParSet", -1), Bool("RuleLocked"),
                    List("OvertakeOnSameLane"), List("MinimumLateralDistance"));
                logic = opened;
                var dialogForm = (frmDrivingBehaviorParameterSet)FormOf(opened->FormHandle);
                form = dialogForm;
                return () => new[]
                {
                    "SelectedParSet=" + *(int*)((byte*)opened + 20),
                    "LaneChangeRule=" + *(int*)((byte*)data + 432),
                    "OvertakeOnSameLane=" + Rows(dialogForm.grdOvertakeOnSameLane.Rows, row => row.Cells["Value"].Value),
                    "MinimumLateralDistance=" + Rows(dialogForm.grdMinimumLateralDistance.Rows, row => row.Cells["Value"].Value),
                };
            }
            case "MultiSelectDelete":
            {
                var data = (VUI.CMultiSelectDelete*)Module1.@new((uint)sizeof(VUI.CMultiSelectDelete));
                var choices = (bool*)Module1.@new(2u);
                *(int*)((byte*)data + 4) = (int)choices;
                *(int*)((byte*)data + 8) = (int)(choices + 1);
                *Module1.GetDeleteLinks(data) = Bool("DeleteLinks");
                *Module1.GetDeleteNodes(data) = Bool("DeleteNodes");
                var opened = Module1.OpenMultiSelectDelete(data);
                logic = opened;
                form = FormOf(opened->FormHandle);
                return () => new[] { "DeleteLinks=" + Flag(*Module1.GetDeleteLinks(data)), "DeleteNodes=" + Flag(*Module1.GetDeleteNodes(data)) };
            }
            case "NetEvalFilter":
            {
                var data = (VUI.CNetEvalFilter*)Module1.@new((uint)sizeof(VUI.CNetEvalFilter));
                SetString(Module1.GetName(data), Text("Name"));
                Module1.SetFrom(data, Real("From"));
                Module1.SetTo(data, Real("To"));
                var opened = Module1.OpenNetEvalFilter(data);
                logic = opened;
                form = FormOf(opened->FormHandle);
                return () => new[]
                {
                    "Name=" + new string(Module1.GetChars(Module1.GetName(data))),
                    "From=" + Number(*Module1.GetFrom(data)),
                    "To=" + Number(*Module1.GetTo(data)),
                };
            }
            case "NetworkElemDisplay":
            {
                var elements = List("Elements").Select(element => element.Split(':'))
                    .Select(element => (int.Parse(element[0], CultureInfo.InvariantCulture), int.Parse(element[1], CultureInfo.InvariantCulture))).ToArray();
                var opened = Module1.OpenNetworkElemDisplay(elements);
                logic = opened;
                var dialogForm = (frmNetworkElemDisplay)FormOf(opened->FormHandle);
                form = dialogForm;
                return () => new[]
                {
                    "Elements=" + Rows(dialogForm.grd_NetworkElemDisplay.Rows, row => row.Cells["ID"].Value + ":" + row.Cells["Label"].Value),
                };
            }
            case "ReduceRoutesParameter":
            {
                var data = (VUI.CReduceRoutesParameter*)Module1.@new((uint)sizeof(VUI.CReduceRoutesParameter));
                DataBase.CdbReduceRoutesParameter* parameters = Module1.GetParameters(data);
                Module1.SetReduceNumRoutes(parameters, Bool("ReduceNumRoutes"));
                Module1.SetRelMinVolume(parameters, Real("RelMinVolume"));
                Module1.SetAbsMinVolume(parameters, (uint)Int("AbsMinVolume"));
                Module1.SetMaxNumRoutes(parameters, (uint)Int("MaxNumRoutes"));
                var opened = Module1.OpenReduceRoutesParameter(data);
                logic = opened;
                form = FormOf(opened->FormHandle);
                return () => new[]
                {
                    "ReduceNumRoutes=" + Flag(Module1.GetReduceNumRoutes(parameters)),
                    "RelMinVolume=" + Number(Module1.GetRelMinVolume(parameters)),
                    "AbsMinVolume=" + Module1.GetAbsMinVolume(parameters),
                    "MaxNumRoutes=" + Module1.GetMaxNumRoutes(parameters),
                };
            }
            case "SignalControl":
            {
                var data = (VUI.CSignalControl*)Module1.@new((uint)sizeof(VUI.CSignalControl));
                VUtils.VString*[] files =
                {
                    &data->ProgramFileNEMA, &data->DataFile1NEMA, &data->DataFile2NEMA, &data->ProgramFileVAP, &data->InterstagesFileVAP,
                    &data->LogicFileVAP, &data->ProgramFileTRE, &data->STGFileTRE, &data->VXBFileTRE,
                };
                for (int i = 0; i < files.Length; i++)
                    SetString(files[i], Text(SignalControlFiles[i]));
                data->DebugModeNEMA = Bool("DebugModeNEMA");
                data->DebugModeVAP = Bool("DebugModeVAP");
                data->ProgramNoVAP = Int("ProgramNoVAP");
                data->ProgramNoTRE = Int("ProgramNoTRE");
                Module1.MaxCount = Int("MaxCount", int.MaxValue);
                var opened = Module1.OpenSignalControl(data, List("Items"), Bool("DataFilesLocked"), Bool("GlobalDataSetIsLoading"), Bool("ReadOnly"),
                    List("WTTFilesSZP"), List("WTTFilesLDP"));
                logic = opened;
                form = FormOf(opened->FormHandle);
                return () => SignalControlFiles.Select((name, i) => name + "=" + new string(Module1.GetChars(files[i]))).Concat(new[]
                {
                    "DebugModeNEMA=" + Flag(data->DebugModeNEMA),
                    "DebugModeVAP=" + Flag(data->DebugModeVAP),
                    "ProgramNoVAP=" + data->ProgramNoVAP,
                    "ProgramNoTRE=" + data->ProgramNoTRE,
                    "DataItemChanged=" + Flag(opened->DataItemChanged),
                });
            }
            case "LicenseInfo":
            {
                var opened = Module1.OpenLicenseInfo();
                logic = opened;
                var dialogForm = (frmLicenseInfo)FormOf(opened->FormHandle);
                form = dialogForm;
                return () => new[] { "Licence=" + string.Join(",", dialogForm.lbxLicence.Items.Cast<object>()) };
            }
        }
        throw new ArgumentException("Unknown dialog: " + dialog, nameof(dialog));
    }

    private static Form FormOf(IntPtr handle)
    {
        return (Form)GCHandle.FromIntPtr(handle).Target;
    }

    /// <summary>
    /// Constructs the VString at target and assigns text to it.
    /// </summary>
    private static void SetString(VUtils.VString* target, string text)
    {
        Module1.ConstructString(target);
        Module1.AssignString(target, text);
    }

    private static VUtils.VString* NewString(string text)
    {
        var target = (VUtils.VString*)Module1.@new((uint)sizeof(VUtils.VString));
        SetString(target, text);
        return target;
    }

    private static string Rows(RowsCollection rows, Func<UltraGridRow, object> value)
    {
        return string.Join(",", Enumerable.Range(0, rows.Count).Select(i => value(rows[i])));
    }

    private static string Flag(bool value)
    {
        return value ? "1" : "0";
    }

    private static string Number(double value)
    {
        return value.ToString("R", CultureInfo.InvariantCulture);
    }
}
