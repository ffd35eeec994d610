/*
 * Declares a long list of native entry points and gives managed bodies to a few memory, string and
 * C runtime routines that those entry points share. @new maps each allocation as its own block
 * below 2 GiB with an 8-byte size header in front, and delete reads that header back, so every
 * pointer passed to delete, including a VString buffer freed by DestroyString, has to come from
 * @new. The VString helpers treat a string as raw memory with a 32-bit buffer address at offset 4
 * and a character count at offset 8, and they leave all copying to VStringCopy. Unlike the two
 * managed constructors, AssignString does not clear the address field first, so its target must
 * already hold a constructed string. DestroyString ends a string's life and can free the string
 * object too, while memmove_s and _invalid_parameter_noinfo replace C runtime behaviour with a
 * bounds check and a managed exception.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	/// <summary>
	/// FixedAddressValueType keeps each static in this group at one address for as long as the
	/// field exists, so native code that was given a pointer to one of them keeps reading and
	/// writing the same storage.
	/// </summary>
	[FixedAddressValueType]
	internal static int ko;

	[FixedAddressValueType]
	internal static c.Progress.State kr;

	[FixedAddressValueType]
	internal static bool kt;

	[FixedAddressValueType]
	internal static c.Progress.State kw;

	[FixedAddressValueType]
	internal static int ky;

	[FixedAddressValueType]
	internal static c.Progress.State lb;

	[FixedAddressValueType]
	internal static c.Progress.State le;

	[FixedAddressValueType]
	internal static uint __exit_list_size_app_domain;

	[FixedAddressValueType]
	internal static c.j lv;

	/// <summary>
	/// The field holds a pointer to a slot that in turn holds a parameterless unmanaged function
	/// pointer; delegate* types exist only in unsafe context, which is why the field is marked
	/// unsafe.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe delegate*<void>* __onexitbegin_app_domain;

	[FixedAddressValueType]
	internal static unsafe delegate*<void>* __onexitend_app_domain;

	/// <summary>
	/// PreserveSig returns the native result untouched, so the runtime never turns a failing result
	/// into a managed exception, and the void* comes back exactly as the native side produced it.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe void* _getFiberPtrId();

	/// <summary>
	/// The library name "__Internal" makes the runtime look the symbol up in the running executable
	/// rather than load a separate library; Cdecl leaves stack cleanup to the caller, and
	/// SetLastError saves the native error code right after the call so Marshal.GetLastPInvokeError
	/// can still read it.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern void _amsg_exit(int p0);

	/// <summary>
	/// __security_init_cookie sets up the value the C runtime uses to check stack buffers, so it
	/// has to run before any native function that relies on that check.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern void __security_init_cookie();

	/// <summary>
	/// StdCall matches the Win32 rule that the callee removes its own arguments; declaring Sleep as
	/// Cdecl would leave the stack unbalanced after every call. p0 is the delay in milliseconds, so
	/// Sleep(0) only gives up the rest of the time slice.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern void Sleep(uint p0);

	/// <summary>
	/// axt is declared twice, with and without a trailing Exception, and the number of arguments at
	/// the call site alone decides which native entry runs.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern void axt(string p0, Exception p1);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern void axt(string p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern void axu();

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern void axv(Exception p0, Exception p1);

	/// <summary>
	/// The EventHandler is marshaled as a native function pointer; if native code keeps that
	/// pointer, the caller must keep the delegate reachable, because once the delegate is collected
	/// the pointer no longer leads to valid code.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern void axw(EventHandler p0);

	/// <summary>
	/// _cexit runs the C runtime's exit-time cleanup, such as registered exit handlers and stream
	/// flushing, without ending the process, so managed code can keep running afterwards.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern void _cexit();

	/// <summary>
	/// terminate is the C++ std::terminate, which by default aborts the process and does not return
	/// to the caller.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern void terminate();

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

	/// <summary>
	/// ThisCall passes p0 as the native object's this pointer, on 32-bit x86 in the ECX register,
	/// so p0 must be the object the method acts on and p1 is its first real argument; the same
	/// holds for every ThisCall declaration below.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe std._Timevec* axy(std._Timevec* p0, std._Timevec* p1);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern int axz();

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern int aya();

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern uint ayb();

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern int ayc();

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern int ayd();

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern uint aye();

	/// <summary>
	/// A double result comes back in a floating-point register rather than the integer one, so the
	/// declared return type has to match the native one exactly or the caller reads an unrelated
	/// value.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern double ayf();

	/// <summary>
	/// ayg is declared three times, with a second std.ak*, a narrow sbyte* string, or nothing after
	/// p0; C# picks the overload from the static argument types, so an sbyte* argument can never
	/// reach the std.ak* form.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe std.ak* ayg(std.ak* p0, std.ak* p1);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe std.ak* ayg(std.ak* p0, sbyte* p1);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe void ayh(std.ak* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe sbyte* ayi(std.ak* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe std.br* ayj(std.br* p0, std.br* p1);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe sbyte* ayk(std.ak* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe std.ce* ayl(std.ce* p0, std.ce* p1);

	/// <summary>
	/// Each call maps a fresh block of p0 + 8 bytes. For p0 = 100 the block is 108 bytes: the
	/// header stores 108, the caller gets the address 8 bytes in, and newHint moves one 4096-byte
	/// page past the block. p0 = 0 still maps a whole page holding only the header, and because
	/// size is a ulong, p0 = 0xFFFFFFFF cannot wrap when 8 is added.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	public static unsafe void* @new(uint p0)
	{
		// This image keeps pointers in 4-byte ints, so every block is mapped below 2 GiB, at the hint
		// just past the last block. An 8-byte header keeps the mapped size for delete.
		ulong size = (ulong)p0 + 8u;
		// The address passed to mmap is only a hint; the kernel may place the block elsewhere,
		// which is why the result is checked against the 2 GiB limit right after.
		void* block = mmap((void*)newHint, (nuint)size, 3, 0x22, -1, 0);
		// A failed mmap returns MAP_FAILED, which is all ones, so it is above 0x80000000 as well
		// and a failed mapping also ends in OutOfMemoryException.
		if ((ulong)block >= 0x80000000uL)
		{
			// The block is unmapped before the throw so a rejected mapping does not stay reserved;
			// newHint is not advanced, so the next call asks for the same address again.
			munmap(block, (nuint)size);
			throw new OutOfMemoryException();
		}
		// The hint advances by the size rounded up to whole 4 KiB pages, keeping it page-aligned:
		// 108 bytes moves it 4096, and 4097 bytes moves it 8192.
		newHint = (nint)block + (nint)((size + 0xFFFu) & ~0xFFFuL);
		*(ulong*)block = size;
		// The caller never sees the header; delete depends on it sitting exactly 8 bytes before
		// the pointer handed out here.
		return (void*)((nint)block + 8);
	}

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern int __CxxQueryExceptionSize();

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe int __CxxDetectRethrow(void* p0);

	/// <summary>
	/// Unlike its Cdecl neighbours, _CxxThrowException is StdCall; it raises p0 as a C++ exception
	/// described by p1 and does not return normally.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);

	[SuppressUnmanagedCodeSecurity]
	public static unsafe void delete(void* p0)
	{
		if (p0 != null)
		{
			void* block = (void*)((nint)p0 - 8);
			// The header holds the unrounded size, for example 108, but munmap removes every page
			// the range touches, so the whole 4096-byte page is released.
			munmap(block, (nuint)(*(ulong*)block));
		}
	}

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe void aym(void* p0);

	/// <summary>
	/// The noinfo form gets no parameter name or source location, so the exception message is
	/// generic and cannot say which argument was invalid.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	public static void _invalid_parameter_noinfo()
	{
		// The CRT's report of an invalid parameter ends the call.
		throw new ArgumentException("Invalid parameter passed to a C runtime function.");
	}

	/// <summary>
	/// The ConstructString overloads take a wide string, a slice (source, position, length), a plain instance,
	/// or a byte string plus an int. The one chosen depends only on the argument types, so a wrong
	/// pointer type silently selects another overload.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe VUtils.VString* ConstructString(VUtils.VString* p0, char* p1);

	/// <summary>
	/// Reads the source's count at offset 8 and its buffer at offset 4. With a source of length 10,
	/// p2 = 3 and p3 = npos, p3 is clipped to 7 and characters 3 through 9 are copied. p2 = 10
	/// gives an empty string and p2 = 11 throws. Like the other managed constructor, it overwrites
	/// p0's buffer field without freeing it, so p0 must be fresh or already destroyed.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	public static unsafe VUtils.VString* ConstructString(VUtils.VString* p0, VUtils.VString* p1, uint p2, uint p3)
	{
		// Copies at most p3 chars from position p2; npos (0xFFFFFFFF) copies to the end.
		uint length = *(uint*)((nint)p1 + 8);
		// p2 equal to the length is allowed and leads to an empty copy; only a start beyond the
		// end is rejected.
		if (p2 > length)
		{
			throw new ArgumentOutOfRangeException(nameof(p2));
		}
		// The test is written as p3 > length - p2 rather than p2 + p3 > length so npos cannot
		// wrap: 3 + 0xFFFFFFFF overflows to 2 in uint and would skip the clipping, while length -
		// p2 cannot underflow because p2 <= length was checked above.
		if (p3 > length - p2)
		{
			p3 = length - p2;
		}
		*(int*)((nint)p0 + 4) = 0;
		// char* arithmetic moves p2 whole characters, that is 2 * p2 bytes, into the source
		// buffer.
		VStringCopy(p0, GetChars(p1) + p2, p3);
		return p0;
	}

	/// <summary>
	/// p0 is treated as raw storage: the old buffer field is overwritten, not freed, so calling
	/// this on a live string loses its buffer instead of releasing it.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	public static unsafe VUtils.VString* ConstructString(VUtils.VString* p0)
	{
		// Even an empty string owns a buffer, holding only its NUL.
		*(int*)((nint)p0 + 4) = 0;
		VStringCopy(p0, null, 0u);
		return p0;
	}

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe void ayo(VUtils.VString* p0);

	/// <summary>
	/// Decides from the count at offset 8 alone and never looks at the buffer, so a string cleared
	/// by DestroyString, whose count is 0, also reports empty.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool IsEmpty(VUtils.VString* p0)
	{
		return *(uint*)((nint)p0 + 8) == 0u;
	}

	[SuppressUnmanagedCodeSecurity]
	public static unsafe char* GetChars(VUtils.VString* p0)
	{
		return (char*)(*(int*)((nint)p0 + 4));
	}

	/// <summary>
	/// The length comes from p1's count field, not from scanning for a terminator, so embedded NUL
	/// characters are copied along with the rest.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	public static unsafe VUtils.VString* AssignString(VUtils.VString* p0, VUtils.VString* p1)
	{
		VStringCopy(p0, GetChars(p1), *(uint*)((nint)p1 + 8));
		return p0;
	}

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe sbyte* ays(VUtils.CVExceptions* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe void ayt(char* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe void ayu(sbyte* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe std.exception* ayv(std.exception* p0, std.exception* p1);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe std.exception* ayv(std.exception* p0, sbyte** p1);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe std.exception* ayv(std.exception* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe void ayw(std.exception* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe sbyte* ayx(std.exception* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe void ayy(std.dx* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe void ayz(std.dy* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe void aza(std.dz* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe void azb(std.ea* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe std.dx* azc(std.dx* p0, std.dx* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe std.ea* azd(std.ea* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe std.ed* aze(std.ed* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe std.eb* azf(std.eb* p0, std.dt.iterator* p1, bool* p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe std.ed* aze(std.ed* p0, std.ed* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe void azg(std.el* p0, std.ec._Node* p1, uint p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe void azh(std.em* p0, std.ec._Node** p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe std.en* azi(std.en* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe uint azj(std.ed* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe std.ec._Node* azk(std.el* p0, uint p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe std.dz* azl(std.dz* p0, std.dz* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe void azm(std.el* p0, std.ec._Node* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe void azn(std.em* p0, std.ec._Node** p1, std.ec._Node** p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe std.dx* azo(std.dx* p0, double p1, VUtils.VString* p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe std.dy* azp(std.dy* p0, int p1, std.dx* p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe std.dz* azq(std.dz* p0, std.dy* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe std.em* azr(std.em* p0, std.ed* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe std.el* azs(std.el* p0, std.ed* p1);

	/// <summary>
	/// Counts characters up to the first NUL, which is not included: "abc" gives 3, and "ab\0cd"
	/// gives 2, so anything after an embedded NUL is dropped. p1 must not be null because the loop
	/// reads it right away.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	public static unsafe VUtils.VString* AssignString(VUtils.VString* p0, char* p1)
	{
		uint length = 0u;
		while (p1[length] != '\0')
		{
			length++;
		}
		VStringCopy(p0, p1, length);
		return p0;
	}

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe char* azt(char* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe int azu(VGlobals.CUnit* p0, VGlobals.CUnit* p1);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe VGlobals.CVUnits* azv(VGlobals.CVUnits* p0, VGlobals.CVUnits* p1);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe void azw(VGlobals.CUnit* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe char* azx(VGlobals.CUnit* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe VGlobals.CVUnits* azy(VGlobals.CVGlobals* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe void baa(VGlobals.CVUnits* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe VGlobals.CUnit* bab(VGlobals.CVUnits* p0, VGlobals.CUnit* p1);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe VGlobals.CUnit* bac(VGlobals.CVUnits* p0, VGlobals.CUnit* p1);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe VGlobals.CUnit* bad(VGlobals.CVUnits* p0, VGlobals.CUnit* p1);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe double bae(VGlobals.CVUnits* p0, double p1);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe double baf(VGlobals.CVUnits* p0, double p1);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe double bag(VGlobals.CVUnits* p0, double p1);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe double bah(VGlobals.CVUnits* p0, double p1);

	/// <summary>
	/// p2 carries a va_list, and there is no buffer-size argument, so p0 must already be large
	/// enough for the whole formatted result; the return value is the number of characters written,
	/// not counting the terminator.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe int _vswprintf(char* p0, char* p1, sbyte* p2);

	/// <summary>
	/// atoi reads a narrow string and returns 0 when it starts with no digits, so a result of 0
	/// cannot tell "0" apart from text that is not a number.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe int atoi(sbyte* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe VUtils.VString* ConstructString(VUtils.VString* p0, sbyte* p1, int p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe sbyte* baj(VUtils.VString* p0);

	/// <summary>
	/// MarshalAs U2 passes the char as a 16-bit value, matching a wide character on the native side
	/// instead of being narrowed to one byte.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe uint bak(VUtils.VString* p0, [MarshalAs(UnmanagedType.U2)] char p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe VUtils.VString* bal(VUtils.VString* p0, VUtils.VString* p1, uint p2, uint p3);

	/// <summary>
	/// MarshalAs U1 reads the native bool as a single byte; without it the runtime expects a 4-byte
	/// BOOL and would also read three bytes the native side never set.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool bam(VUtils.VString* p0, VUtils.VString* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe std.fm* ban(VUtils.VStringVector* p0, std.fm* p1);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe void ayu(char* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe VUtils.VStringVector* bao(DataBase.DrivingBehaviorParameterSet.CAmberBehaviorModel* p0, VUtils.VStringVector* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe VUtils.VStringVector* bap(DataBase.DrivingBehaviorParameterSet.CCarFollowingBehavior* p0, VUtils.VStringVector* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe VUtils.VStringVector* baq(DataBase.DrivingBehaviorParameterSet.CCarFollowingBehavior* p0, VUtils.VStringVector* p1, DataBase.DrivingBehaviorParameterSet.CCarFollowingBehavior.Types p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe VUtils.VStringVector* bar(DataBase.DrivingBehaviorParameterSet.CDesiredPositionAtFreeFlow* p0, VUtils.VStringVector* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe VUtils.VStringVector* bas(DataBase.DrivingBehaviorParameterSet.CGeneralBehavior* p0, VUtils.VStringVector* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe VUtils.VString* bat(DataBase.DrivingBehaviorParameterSet.COvertakeOnSameLane* p0, VUtils.VString* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe VUtils.VString* bau(DataBase.DrivingBehaviorParameterSet.CMinimumLateralDistance* p0, VUtils.VString* p1);

	/// <summary>
	/// p0 and p1 are the destination and its size, p2 and p3 the source and the count. With p1 = 16
	/// and p3 = 20 it returns 22 and copies nothing; with p3 = 16 it copies all 16 bytes and
	/// returns 0. Overlapping ranges are handled because Buffer.MemoryCopy copies the overlapping
	/// source bytes before they are overwritten.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	public static unsafe int memmove_s(void* p0, uint p1, void* p2, uint p3)
	{
		if (p3 > p1)
		{
			// EINVAL
			return 22;
		}
		// Buffer.MemoryCopy takes source first and destination second, the reverse of memmove_s,
		// which is why p2 comes before p0 here.
		Buffer.MemoryCopy(p2, p0, p1, p3);
		return 0;
	}

	/// <summary>
	/// The VGlobals.CVLicenceType queries from bav to bbk take only the object pointer; most return
	/// a one-byte bool, which is why they carry MarshalAs U1, while bbh and bbi return uint and
	/// need no return marshaling.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool bav(VGlobals.CVLicenceType* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool baw(VGlobals.CVLicenceType* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool bax(VGlobals.CVLicenceType* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool bay(VGlobals.CVLicenceType* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool baz(VGlobals.CVLicenceType* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool bba(VGlobals.CVLicenceType* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool bbb(VGlobals.CVLicenceType* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool bbc(VGlobals.CVLicenceType* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool bbd(VGlobals.CVLicenceType* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool bbe(VGlobals.CVLicenceType* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool bbf(VGlobals.CVLicenceType* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool bbg(VGlobals.CVLicenceType* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe uint bbh(VGlobals.CVLicenceType* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe uint bbi(VGlobals.CVLicenceType* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool bbj(VGlobals.CVLicenceType* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool bbk(VGlobals.CVLicenceType* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe char* bbv(VGlobals.CVState* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe VGlobals.CVState* bbw(VGlobals.CVGlobals* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe std.gq* bby(std.gq* p0, int* p1, DataBase.CdbNetworkElemDisplay** p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe void bbz(std.gu* p0, std.gp._Node* p1, uint p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe std.gs* bca(std.gs* p0, std.gn.iterator* p1, bool* p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe std.gw* bcb(std.gw* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe uint bcc(std.gx* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe std.gp._Node* bcd(std.gu* p0, uint p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe void bcf(VUtils.VStringVector* p0, VUtils.VString* p1);

	/// <summary>
	/// The result arrives as the underlying integer of e_ask_resp; four wide strings come before
	/// p4, which is passed as a single signed byte.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe e_ask_resp bcg(char* p0, char* p1, char* p2, char* p3, sbyte p4);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe VUtils.VStringVector* bch(DataBase.CdbNetworkElemDisplay* p0, VUtils.VStringVector* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe std.out_of_range* afd(std.out_of_range* p0, std.ak* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe void bci(std.ios_base.failure* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe void* bcj(std.ios_base* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe int bck(std.ios_base* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool bcl(std.ios_base* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool bcm(std.ios_base* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe void* bcn(std.ios_base.failure* p0, uint p1);

	/// <summary>
	/// bco is declared with and without a second VUtils.VStringVector*, and the argument count
	/// decides which native entry is called.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe VUtils.VStringVector* bco(VUtils.VStringVector* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe VUtils.VStringVector* bco(VUtils.VStringVector* p0, VUtils.VStringVector* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe void bcp(VUtils.VStringVector* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe void* bcq(VUtils.VStringVector* p0, uint p1);

	/// <summary>
	/// The two bcr overloads differ only in the type of p1, VUtils.VString* or
	/// VUtils.CVExceptions*, so a pointer cast at the call site changes which entry runs.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe VUtils.CVExceptions* bcr(VUtils.CVExceptions* p0, VUtils.VString* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe VUtils.CVExceptions* bcr(VUtils.CVExceptions* p0, VUtils.CVExceptions* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe void bcs(VUtils.CVExceptions* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe void bct(VUtils.CVExceptions* p0, VUtils.VString* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe void bcu(VUtils.CVExceptions* p0, VUtils.VString* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe void bcv(VUtils.CVExceptions* p0, uint p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe void bcw(VUtils.CVExceptions* p0, uint p1);

	/// <summary>
	/// Frees the character buffer, clears the buffer and count fields, and frees p0 itself when bit
	/// 0 of p1 is set. With p1 = 0 only the buffer goes and the storage stays usable for a new
	/// construction; p1 = 1 or 3 frees the object too, since only bit 0 is tested.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	public static unsafe void* DestroyString(VUtils.VString* p0, uint p1)
	{
		// delete ignores a null buffer, so destroying an already destroyed string again with p1 =
		// 0 finds a null address and frees nothing.
		delete(GetChars(p0));
		*(int*)((nint)p0 + 4) = 0;
		*(uint*)((nint)p0 + 8) = 0u;
		if ((p1 & 1u) != 0u)
		{
			// With bit 0 set, p0 itself goes to delete, so it must have come from @new; a VString
			// on the stack or inside another object must be destroyed with p1 = 0.
			delete(p0);
		}
		// The same address is returned even after the object has been freed, so a caller that
		// passed bit 0 must not use the result.
		return p0;
	}

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe void bcy(std.ih* p0);

	/// <summary>
	/// This third ayg overload takes only the object pointer, so a call with a single std.ak*
	/// argument always resolves here.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe std.ak* ayg(std.ak* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe std.ak* bcz(std.ak* p0, std.ak* p1);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe uint bda(std.ak* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe std.ak* bdb(std.ak* p0, std.ak* p1, uint p2, uint p3);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe std.ar* bdc(std.ar* p0, int* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe void bdd(std.ij* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe uint bde(std.ik* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe DataBase.SignalControl.CWTT* bdf(std.ik* p0, uint p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe uint bdg(std.il* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe void bdh(std.il* p0, DataBase.SignalControl.CdbSignalgroup* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe void bdi(std.il* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe std.ih* bdj(std.ih* p0, sbyte* p1, int p2, int p3, int p4);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe void bdk(std.ih* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe std.iv* bdl(std.iv* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe std.iw* bdm(std.iw* p0, std.iw* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe std.je* bdn(std.je* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe std.iv* bdl(std.iv* p0, std.ie.iterator* p1, bool* p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe std.je* bdn(std.je* p0, std.je* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe void bdo(std.jm* p0, std.jd._Node* p1, uint p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe void bdp(std.jn* p0, std.jd._Node** p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe std.js* bdq(std.js* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe uint bdr(std.je* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe std.jd._Node* bds(std.jm* p0, uint p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe void bdt(std.jm* p0, std.jd._Node* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe void bdu(std.jn* p0, std.jd._Node** p1, std.jd._Node** p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe void bdv(sbyte* p0, sbyte* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe std.jn* bdw(std.jn* p0, std.je* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe std.jm* bdx(std.jm* p0, std.je* p1);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe char* bdy(VGlobals.CVState* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe char* bdz(VGlobals.CVState* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool bea(VGlobals.CVState* p0);

	/// <summary>
	/// Writes p0 as wide text in base p2 into p1 and returns p1; there is no size argument, so p1
	/// needs room for up to 33 characters, which is 32 binary digits and a terminator. For example
	/// p0 = 255 with p2 = 16 writes "ff".
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe char* _itow(int p0, char* p1, int p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe VUtils.VString* bfs(VUtils.VString* p0, char* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe uint beb(VUtils.VString* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe void bec(VUtils.VStringVector* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe uint bed(VUtils.VStringVector* p0);

	/// <summary>
	/// ayu is declared for narrow, wide and VUtils.VString* arguments, and the static pointer type
	/// at the call site alone picks among the three.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe void ayu(VUtils.VString* p0);

	/// <summary>
	/// bee comes in a narrow sbyte* form and a wide char* form; passing the wrong one compiles
	/// silently against the other overload.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe void bee(sbyte* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe void bee(char* p0);

	/// <summary>
	/// The two bef overloads differ only by the second CdbSignalgroup*, so dropping that argument
	/// calls a different native entry.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe DataBase.SignalControl.CdbSignalgroup* bef(DataBase.SignalControl.CdbSignalgroup* p0, DataBase.SignalControl.CdbSignalgroup* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe DataBase.SignalControl.CdbSignalgroup* bef(DataBase.SignalControl.CdbSignalgroup* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe VUtils.VStringVector* beg(DataBase.SignalControl.CdbSignalControl* p0, VUtils.VStringVector* p1);

	/// <summary>
	/// The two enum arguments travel as their underlying integers, so their values must match what
	/// the native side expects exactly.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe VUtils.VString* beh(DataBase.SignalControl.CdbSignalControl* p0, VUtils.VString* p1, DataBase.SignalControl.CdbSignalControl.Types p2, DataBase.SignalControl.CSCSubType.SCSubTypes p3);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe VUtils.VStringVector* bei(DataBase.SignalControl.CdbSignalControl* p0, VUtils.VStringVector* p1, uint p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe VUtils.VStringVector* bej(DataBase.SignalControl.CdbSignalControl* p0, VUtils.VStringVector* p1, uint p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe VUtils.VStringVector* bek(DataBase.SignalControl.CdbSignalControl* p0, VUtils.VStringVector* p1, uint p2, uint p3);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe VUtils.VStringVector* bel(DataBase.SignalControl.CdbSignalControl* p0, VUtils.VStringVector* p1, uint p2, uint p3);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe VUtils.VStringVector* bem(DataBase.SignalControl.CdbSignalControl* p0, VUtils.VStringVector* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe VUtils.VStringVector* ben(DataBase.SignalControl.CdbSignalControl* p0, VUtils.VStringVector* p1);

	/// <summary>
	/// beo has one form taking two wide strings and one taking two uints, and the argument types
	/// choose between them.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool beo(DataBase.SignalControl.CdbSignalControl* p0, char* p1, char* p2, uint p3, int p4);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool beo(DataBase.SignalControl.CdbSignalControl* p0, uint p1, uint p2, int p3);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool bep(DataBase.SignalControl.CdbSignalControl* p0, uint p1, uint p2, int p3);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe void beq(DataBase.SignalControl.CdbSignalControl* p0, uint p1, uint p2, uint p3, int p4);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe void ber(DataBase.SignalControl.CdbSignalControl* p0, uint p1, uint p2, uint p3, char* p4, int p5);

	/// <summary>
	/// A C# bool takes one byte in memory, so through p2 the native side reads and writes a single
	/// byte.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool bes(DataBase.SignalControl.CdbSignalControl* p0, char* p1, bool* p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe void bet(DataBase.SignalControl.CdbSignalControl* p0, std.fj* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe void beu(DataBase.SignalControl.CdbSignalControl* p0, std.fj* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe VUtils.VString* bev(DataBase.SignalControl.CdbSignalControl* p0, VUtils.VString* p1, DataBase.SignalControl.CdbSignalControl.Types p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe VUtils.VString* bew(DataBase.SignalControl.CdbSignalControl* p0, VUtils.VString* p1, DataBase.SignalControl.CdbSignalControl.Types p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe VUtils.VString* bex(DataBase.SignalControl.CdbSignalControl* p0, VUtils.VString* p1, DataBase.SignalControl.CdbSignalControl.Types p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe VUtils.VStringVector* bey(DataBase.SignalControl.CdbSignalControl* p0, VUtils.VStringVector* p1, DataBase.SignalControl.CdbSignalControl.Types p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe VUtils.VStringVector* bez(DataBase.SignalControl.CdbSignalControl* p0, VUtils.VStringVector* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe void bfa(DataBase.SignalControl.CdbSignalControl* p0, uint p1, char* p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool bfb(DataBase.SignalControl.CdbSignalControl* p0, uint p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool bfc(DataBase.SignalControl.CdbSignalControl* p0, uint p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool bfd(DataBase.SignalControl.CdbSignalControl* p0, uint p1, uint p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe void bfe(DataBase.CdbElement* p0);

	/// <summary>
	/// This declaration is Cdecl rather than ThisCall, so p0 goes on the stack as an ordinary first
	/// argument and not in the this-pointer register.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe std.ar* bff(std.ar* p0, std.ak* p1);

	/// <summary>
	/// MarshalAs U1 makes the runtime read only the one byte of the native bool result.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool bfg(std.ak* p0, std.ak* p1);

	/// <summary>
	/// _purecall is called when a pure virtual function is reached through an object whose virtual
	/// table still holds the placeholder entry, and it normally ends the program.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("__Internal", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern int _purecall();
}
