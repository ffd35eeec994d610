using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// Where @new asks the kernel for its next block: low, so that the 4-byte pointer slots of this
	/// 32-bit image can hold it.
	/// </summary>
	private static nint newHint = 0x10000000;

	[DllImport("libc")]
	private static extern unsafe void* mmap(void* addr, nuint length, int prot, int flags, int fd, nint offset);

	[DllImport("libc")]
	private static extern unsafe int munmap(void* addr, nuint length);

	/// <summary>
	/// npos, the count that copies a string to its end. Native code reads it through this pointer.
	/// </summary>
	internal static readonly unsafe uint* npos = NewNpos();

	private static unsafe uint* NewNpos()
	{
		uint* value = (uint*)@new(4u);
		*value = 0xFFFFFFFFu;
		return value;
	}

	/// <summary>
	/// Reports a vector asked to grow past its largest count.
	/// </summary>
	internal static void ThrowVectorTooLong()
	{
		throw new InvalidOperationException("vector<T> too long");
	}

	/// <summary>
	/// Allocates storage for count ints.
	/// </summary>
	internal static unsafe int* AllocateInts(std.fn* self, uint count)
	{
		return (int*)@new(count * 4u);
	}

	/// <summary>
	/// The placement form of delete. It frees nothing, as in C++: the storage belongs to the caller.
	/// </summary>
	internal static unsafe void delete(void* ptr, void* place)
	{
	}

	/// <summary>
	/// Replaces the buffer of the VString at p0 with a NUL-terminated copy of count chars from src.
	/// The copy is made before the old buffer is freed, so src may lie in it.
	/// </summary>
	private static unsafe void VStringCopy(VUtils.VString* p0, char* src, uint count)
	{
		char* buffer = (char*)@new((count + 1u) * 2u);
		memmove_s(buffer, count * 2u, src, count * 2u);
		buffer[count] = '\0';
		delete(GetChars(p0));
		*(int*)((nint)p0 + 4) = (int)buffer;
		*(uint*)((nint)p0 + 8) = count;
	}

	/// <summary>
	/// Assigns a managed string to a VString.
	/// </summary>
	internal static unsafe void AssignString(VUtils.VString* target, string value)
	{
		fixed (char* chars = value)
		{
			AssignString(target, chars);
		}
	}
}
