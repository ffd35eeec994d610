using System;
using System.Runtime.InteropServices;

// The native classes that the dialog code reads, laid out as the 32-bit image has them: pointers and
// GCHandles are 4-byte ints, and every offset is the one Module1 reads.

namespace VUtils
{
    /// <summary>
    /// +4 pointer to the NUL-terminated UTF-16 buffer (from @new), +8 length in chars.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 32)]
    internal struct VString { }
}

namespace DataBase
{
    /// <summary>
    /// +0 the database file name.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 32)]
    internal struct AnalyzerParameter { }

    [StructLayout(LayoutKind.Explicit, Size = 24)]
    internal struct CdbReduceRoutesParameter
    {
        [FieldOffset(0)] internal bool ReduceNumRoutes;
        [FieldOffset(8)] internal double RelMinVolume;
        [FieldOffset(16)] internal uint AbsMinVolume;
        [FieldOffset(20)] internal uint MaxNumRoutes;
    }
}

namespace VUI
{
    /// <summary>
    /// +8 DataBase.AnalyzerParameter, +40 byte SelectForRead, +44 VString caption.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 76)]
    internal struct CAnalyzerConfiguration { }

    /// <summary>
    /// VStrings at +4 (selected database), +36 (current database), +68 (current input file).
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 100)]
    internal struct CAnalyzerReportsMain { }

    /// <summary>
    /// +432 int lane change rule.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 436)]
    internal struct CDrivingBehaviorParameterSet { }

    [StructLayout(LayoutKind.Explicit, Size = 56)]
    internal struct CNetEvalFilter
    {
        [FieldOffset(4)] internal VUtils.VString Name;
        [FieldOffset(40)] internal double From;
        [FieldOffset(48)] internal double To;
    }

    /// <summary>
    /// +4 int pointer to the "delete links" bool, +8 to the "delete nodes" bool.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 12)]
    internal struct CMultiSelectDelete { }

    [StructLayout(LayoutKind.Explicit, Size = 32)]
    internal struct CReduceRoutesParameter
    {
        [FieldOffset(8)] internal DataBase.CdbReduceRoutesParameter Parameters;
    }

    [StructLayout(LayoutKind.Explicit, Size = 304)]
    internal struct CSignalControl
    {
        [FieldOffset(4)] internal VUtils.VString ProgramFileNEMA;
        [FieldOffset(36)] internal VUtils.VString DataFile1NEMA;
        [FieldOffset(68)] internal VUtils.VString DataFile2NEMA;
        [FieldOffset(100)] internal VUtils.VString ProgramFileVAP;
        [FieldOffset(132)] internal VUtils.VString InterstagesFileVAP;
        [FieldOffset(164)] internal VUtils.VString LogicFileVAP;
        [FieldOffset(196)] internal VUtils.VString ProgramFileTRE;
        [FieldOffset(228)] internal VUtils.VString STGFileTRE;
        [FieldOffset(260)] internal VUtils.VString VXBFileTRE;
        [FieldOffset(292)] internal bool DebugModeNEMA;
        [FieldOffset(293)] internal bool DebugModeVAP;
        [FieldOffset(296)] internal int ProgramNoVAP;
        [FieldOffset(300)] internal int ProgramNoTRE;
    }
}

namespace VUILogic
{
    // Every logic object holds the GCHandle of its form at +4 and the pointer to its data at +8.

    [StructLayout(LayoutKind.Explicit, Size = 12)]
    internal unsafe struct ClAnalyzerConfiguration
    {
        [FieldOffset(4)] private int formHandle;
        [FieldOffset(8)] private int data;
        internal IntPtr FormHandle => (IntPtr)formHandle;
        internal VUI.CAnalyzerConfiguration* Data => (VUI.CAnalyzerConfiguration*)data;
    }

    [StructLayout(LayoutKind.Explicit, Size = 12)]
    internal unsafe struct ClAnalyzerReportsMain
    {
        [FieldOffset(4)] private int formHandle;
        [FieldOffset(8)] private int data;
        internal IntPtr FormHandle => (IntPtr)formHandle;
        internal VUI.CAnalyzerReportsMain* Data => (VUI.CAnalyzerReportsMain*)data;
    }

    /// <summary>
    /// +16 byte "rule locked" (nonzero: the lane change rule is not stored), +20 int index of the
    /// selected parameter set.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 24)]
    internal unsafe struct ClDrivingBehaviorParameterSet
    {
        [FieldOffset(4)] private int formHandle;
        [FieldOffset(8)] private int data;
        internal IntPtr FormHandle => (IntPtr)formHandle;
        internal VUI.CDrivingBehaviorParameterSet* Data => (VUI.CDrivingBehaviorParameterSet*)data;
    }

    [StructLayout(LayoutKind.Explicit, Size = 12)]
    internal unsafe struct ClMultiSelectDelete
    {
        [FieldOffset(4)] private int formHandle;
        [FieldOffset(8)] private int data;
        internal IntPtr FormHandle => (IntPtr)formHandle;
        internal VUI.CMultiSelectDelete* Data => (VUI.CMultiSelectDelete*)data;
    }

    [StructLayout(LayoutKind.Explicit, Size = 12)]
    internal unsafe struct ClNetEvalFilter
    {
        [FieldOffset(4)] private int formHandle;
        [FieldOffset(8)] private int data;
        internal IntPtr FormHandle => (IntPtr)formHandle;
        internal VUI.CNetEvalFilter* Data => (VUI.CNetEvalFilter*)data;
    }

    /// <summary>
    /// Its data are the grid's element rows, which the form holds.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 12)]
    internal struct ClNetworkElemDisplay
    {
        [FieldOffset(4)] private int formHandle;
        internal IntPtr FormHandle => (IntPtr)formHandle;
    }

    [StructLayout(LayoutKind.Explicit, Size = 12)]
    internal unsafe struct ClReduceRoutesParameter
    {
        [FieldOffset(4)] private int formHandle;
        [FieldOffset(8)] private int data;
        internal IntPtr FormHandle => (IntPtr)formHandle;
        internal VUI.CReduceRoutesParameter* Data => (VUI.CReduceRoutesParameter*)data;
    }

    [StructLayout(LayoutKind.Explicit, Size = 16)]
    internal unsafe struct ClSignalControl
    {
        [FieldOffset(4)] private int formHandle;
        [FieldOffset(8)] private int data;
        [FieldOffset(12)] internal bool DataFilesLocked;
        [FieldOffset(13)] internal bool GlobalDataSetIsLoading;
        [FieldOffset(14)] internal bool DataItemChanged;
        internal IntPtr FormHandle => (IntPtr)formHandle;
        internal VUI.CSignalControl* Data => (VUI.CSignalControl*)data;
    }

    /// <summary>
    /// The licence it shows comes from the globals, not from a data block.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 12)]
    internal struct ClLicenseInfo
    {
        [FieldOffset(4)] private int formHandle;
        internal IntPtr FormHandle => (IntPtr)formHandle;
    }
}
