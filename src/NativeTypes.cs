// Native types of the C++ image that the decompiled code names only by pointer or as a tag.
// They carry no layout here: the code reaches their fields through byte offsets.
namespace std
{
    /// <summary>
    /// Each struct here is empty, and C# gives an empty struct a size of 1 byte, so sizeof and
    /// pointer arithmetic on these types never match the native sizes: adding 1 to a pointer of one
    /// of them moves it one byte, so any step through native memory has to be counted in bytes from
    /// a byte* cast.
    /// </summary>
    internal struct _Container_base { }
    internal struct _Different_checked_iterator_base_type_tag { }
    internal struct _Nonscalar_ptr_iterator_tag { }
    internal struct _Range_checked_iterator_tag { }
    internal struct _Scalar_ptr_iterator_tag { }
    internal struct _Timevec { }
    internal struct _Unchanged_checked_iterator_base_type_tag { }
    internal struct _Undefined_move_tag { }
    internal struct ak { }
    internal struct ar { }
    internal struct bq { }
    internal struct br { }
    internal struct bt { }
    internal struct cb { }
    internal struct cc { }
    internal struct ce { }
    internal struct ch { }
    /// <summary>
    /// The nested types give only the scoped names that signatures use, such as dt.iterator. Being
    /// empty, they add nothing to the size of the struct that holds them.
    /// </summary>
    internal struct dt { internal struct iterator { } }
    internal struct dx { }
    internal struct dy { }
    internal struct dz { }
    internal struct ea { }
    internal struct eb { }
    internal struct ec { internal struct _Node { } }
    internal struct ed { }
    internal struct el { }
    internal struct em { }
    internal struct en { }
    /// <summary>
    /// exception, ios_base.failure and out_of_range carry the names of the C++ standard library
    /// exception classes, but none of their fields. A pointer to one can only be passed on or
    /// compared, never read through.
    /// </summary>
    internal struct exception { }
    internal struct fe { }
    internal struct ff { }
    internal struct fg { }
    internal struct fh { }
    internal struct fi { }
    internal struct fj { }
    internal struct fk { }
    internal struct fl { }
    internal struct fm { }
    internal struct fn { }
    internal struct fp { }
    internal struct fq { }
    internal struct fr { }
    internal struct fs { }
    internal struct ft { }
    internal struct fv { }
    internal struct fx { }
    internal struct gn { internal struct iterator { } }
    internal struct gp { internal struct _Node { } }
    internal struct gq { }
    internal struct gs { }
    internal struct gu { }
    internal struct gw { }
    internal struct gx { }
    internal struct ie { internal struct iterator { } }
    internal struct ih { }
    internal struct ij { }
    internal struct ik { }
    internal struct il { }
    internal struct ios_base { internal struct failure { } }
    internal struct iv { }
    internal struct iw { }
    internal struct jd { internal struct _Node { } }
    internal struct je { }
    internal struct jm { }
    internal struct jn { }
    internal struct js { }
    internal struct out_of_range { }
    internal struct random_access_iterator_tag { }
}

namespace DataBase
{
    internal struct CdbElement { }
    internal struct CdbNetworkElemDisplay { }
}

namespace DataBase.DrivingBehaviorParameterSet
{
    internal struct CAmberBehaviorModel { }
    internal struct CCarFollowingBehavior { internal struct Types { } }
    internal struct CDesiredPositionAtFreeFlow { }
    internal struct CGeneralBehavior { }
    internal struct CMinimumLateralDistance { }
    internal struct COvertakeOnSameLane { }
}

namespace DataBase.SignalControl
{
    internal struct CdbSignalControl { internal struct Types { } }
    internal struct CdbSignalgroup { }
    internal struct CSCSubType { internal struct SCSubTypes { } }
    internal struct CWTT { }
}

namespace VGlobals
{
    /// <summary>
    /// Each of these pointer types can be passed only where that same type is expected. The
    /// compiler will not accept a CVLicenceType* where a CVGlobals* is wanted, although both are
    /// empty and hold the same kind of address.
    /// </summary>
    internal struct CUnit { }
    internal struct CVGlobals { }
    internal struct CVLicenceType { }
    internal struct CVState { }
    internal struct CVUnits { }
}

namespace VUtils
{
    internal struct CVExceptions { }
    internal struct VStringVector { }
}

namespace c
{
    internal struct j { }
    internal struct Progress { internal struct State { } }
}

/// <summary>
/// With no members, e_ask_resp has int as its underlying type. Any value of it exists only as a
/// cast number, and ToString gives that number rather than a name.
/// </summary>
internal enum e_ask_resp { }
/// <summary>
/// _s__ThrowInfo and _EXCEPTION_POINTERS sit in the global namespace, where the MSVC throw
/// descriptor and the Win32 pair of exception record and context pointers live natively. Empty
/// here, they let neither of those fields be read.
/// </summary>
internal struct _s__ThrowInfo { }
internal struct _EXCEPTION_POINTERS { }
