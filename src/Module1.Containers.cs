/*
 * Low-level helpers for three-pointer containers whose header keeps the first, last and
 * end-of-storage pointers at offsets 4, 8 and 12. The elements are 32-byte VString values, 8-byte
 * COvertakeOnSameLane records, 24-byte CMinimumLateralDistance records or 4-byte ints. Size and
 * capacity helpers divide pointer differences by the element size. Reservation allocates storage
 * and sets all three pointers, and teardown destroys strings from first to last, then frees the
 * block and zeroes the header. Position helpers pair a container pointer with an element pointer
 * and call _invalid_parameter_noinfo on an out-of-range pointer or a container mismatch. The file
 * ends with accessors for multi-select-delete and network-evaluation-filter objects, including the
 * OK-button rule of the delete form.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using VISSIMFormsCS;
using VUI;
using VUILogic;
using CMinimumLateralDistance = DataBase.DrivingBehaviorParameterSet.CMinimumLateralDistance;
using COvertakeOnSameLane = DataBase.DrivingBehaviorParameterSet.COvertakeOnSameLane;
using VString = VUtils.VString;

internal partial class Module1
{
	/// <summary>
	/// Tears down a container of VString elements: destroys each string, frees the block and leaves
	/// the header empty, so a second call only rewrites zeros.
	/// </summary>
	internal unsafe static void ahc(std.bq* self)
	{
		VString* current;
		VString* last;
		// A zero first pointer means no storage was ever allocated, so destruction and freeing are
		// skipped and only the header is cleared.
		uint first = (uint)(*(int*)((nint)self + 4));
		if (first != 0u)
		{
			last = (VString*)(*(int*)((nint)self + 8));
			current = (VString*)first;
			// Only the strings between first and last are live; the slots from last up to
			// end-of-storage were never constructed and are not destroyed.
			if (current != last)
			{
				do
				{
					DestroyString(current, 0u);
					// VString elements are 32 bytes apart, so the cursor advances by 32 bytes per
					// string.
					current = (VString*)((nint)current + 32);
				}
				while (current != last);
			}
			// The block is freed through the first pointer re-read from the header, after all
			// strings in it are destroyed.
			delete((void*)(*(int*)((nint)self + 4)));
		}
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		*(int*)((nint)self + 12) = 0;
	}

	/// <summary>
	/// Copying from an allocator of type bt takes nothing from it; the object is returned as is.
	/// </summary>
	internal unsafe static std.cc* ahd(std.cc* self, std.bt* _Al)
	{
		return self;
	}

	/// <summary>
	/// Assignment from another bt object changes nothing and returns the target.
	/// </summary>
	[SpecialName]
	internal unsafe static std.bt* ahe(std.bt* self, std.bt* other)
	{
		return self;
	}

	/// <summary>
	/// Capacity in 8-byte elements: (end - first) &gt;&gt; 3. For example, first 0x1000 and end
	/// 0x1040 give 8.
	/// </summary>
	internal unsafe static uint ahf(std.fh* self)
	{
		// An unallocated container (first == 0) reports 0 rather than subtracting from a null
		// pointer.
		int first = *(int*)((nint)self + 4);
		if (first == 0)
		{
			return 0;
		}
		return (uint)(*(int*)((nint)self + 12) - first >> 3);
	}

	/// <summary>
	/// Size in 8-byte elements: (last - first) &gt;&gt; 3. This is the count of constructed
	/// records, not of allocated slots.
	/// </summary>
	internal unsafe static uint ahg(std.fh* self)
	{
		int first = *(int*)((nint)self + 4);
		if (first == 0)
		{
			return 0;
		}
		return (uint)(*(int*)((nint)self + 8) - first >> 3);
	}

	/// <summary>
	/// Capacity in 24-byte elements, by plain division because 24 is not a power of two. For
	/// example, end - first = 72 gives 3.
	/// </summary>
	internal unsafe static uint ahk(std.fi* self)
	{
		int first = *(int*)((nint)self + 4);
		if (first == 0)
		{
			return 0;
		}
		return (uint)((*(int*)((nint)self + 12) - first) / 24);
	}

	/// <summary>
	/// Size in 24-byte elements, (last - first) / 24. It is 0 when no storage exists.
	/// </summary>
	internal unsafe static uint ahl(std.fi* self)
	{
		int first = *(int*)((nint)self + 4);
		if (first == 0)
		{
			return 0;
		}
		return (uint)((*(int*)((nint)self + 8) - first) / 24);
	}

	/// <summary>
	/// Capacity in 4-byte ints, (end - first) &gt;&gt; 2. For example, 20 bytes of storage give 5.
	/// </summary>
	internal unsafe static uint ahp(std.fj* self)
	{
		int first = *(int*)((nint)self + 4);
		if (first == 0)
		{
			return 0;
		}
		return (uint)(*(int*)((nint)self + 12) - first >> 2);
	}

	/// <summary>
	/// Builds a position at the last element pointer, pairing the container pointer (self) with
	/// last, and calls the invalid-parameter handler if first lies beyond last.
	/// </summary>
	internal unsafe static std.fg* ahq(std.fj* self, std.fg* result)
	{
		int* last = (int*)(*(int*)((nint)self + 8));
		*(int*)result = 0;
		if ((uint)(*(int*)((nint)self + 4)) > (nuint)last)
		{
			_invalid_parameter_noinfo();
		}
		*(int*)result = (int)self;
		*(int*)((nint)result + 4) = (int)last;
		return result;
	}

	/// <summary>
	/// Size in 4-byte ints, (last - first) &gt;&gt; 2. It is 0 when first is null.
	/// </summary>
	internal unsafe static uint ahr(std.fj* self)
	{
		int first = *(int*)((nint)self + 4);
		if (first == 0)
		{
			return 0;
		}
		return (uint)(*(int*)((nint)self + 8) - first >> 2);
	}

	/// <summary>
	/// Reserves room for _Capacity ints. It returns false for zero and leaves the header empty in
	/// that case; otherwise first = last = buffer and end = buffer + capacity * 4.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool aht(std.fj* self, uint _Capacity)
	{
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		*(int*)((nint)self + 12) = 0;
		// The header is zeroed first, so a zero request or a throw leaves a consistent empty
		// container.
		if (_Capacity == 0)
		{
			return false;
		}
		// 1073741823 is the largest count whose byte size (count * 4) fits in 32 bits; a larger
		// request would overflow the end-pointer arithmetic.
		if (1073741823u < _Capacity)
		{
			ThrowVectorTooLong();
		}
		int* buffer = AllocateInts((std.fn*)self, _Capacity);
		*(int*)((nint)self + 4) = (int)buffer;
		*(int*)((nint)self + 8) = (int)buffer;
		*(int*)((nint)self + 12) = (int)((int)_Capacity * 4 + (nint)buffer);
		// For example, _Capacity 5 sets end to buffer + 20 with last still at buffer, so the
		// container is empty but has room for 5 ints.
		return true;
	}

	/// <summary>
	/// Frees the int storage, if any, and zeroes all three header pointers. Ints need no
	/// per-element destruction.
	/// </summary>
	internal unsafe static void ahu(std.fj* self)
	{
		uint first = (uint)(*(int*)((nint)self + 4));
		if (first != 0u)
		{
			delete((void*)first);
		}
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		*(int*)((nint)self + 12) = 0;
	}

	/// <summary>
	/// Writes *_Val into _Count consecutive ints starting at _Ptr and returns the pointer just past
	/// them. For example, _Count 3 returns _Ptr + 12.
	/// </summary>
	internal unsafe static int* ahv(std.fj* self, int* _Ptr, uint _Count, int* _Val)
	{
		int* current = _Ptr;
		for (uint remaining = _Count; remaining > 0u; remaining--, current++)
		{
			*current = *_Val;
		}
		return (int*)((int)(_Count * 4u) + (nint)_Ptr);
	}

	/// <summary>
	/// Constructing from a fn allocator copies nothing and returns the object unchanged.
	/// </summary>
	internal unsafe static std.fp* ahw(std.fp* self, std.fn* _Al)
	{
		return self;
	}

	internal unsafe static std.fn* ahx(std.fn* self)
	{
		return self;
	}

	[SpecialName]
	internal unsafe static std.fn* ahx(std.fn* self, std.fn* other)
	{
		return self;
	}

	/// <summary>
	/// Makes a position for a COvertakeOnSameLane element. The pointer must lie in [first, last] of
	/// _Pvector, with last itself allowed as the one-past-end position.
	/// </summary>
	internal unsafe static std.fe* agp(std.fe* self, COvertakeOnSameLane* _Ptr, std._Container_base* _Pvector)
	{
		*(int*)self = 0;
		// A null container, or a pointer before first or after last, goes to the invalid-parameter
		// handler before the fields are written.
		if (_Pvector == null || (uint)(*(int*)((nint)_Pvector + 4)) > (nuint)_Ptr || (nuint)_Ptr > (uint)(*(int*)((nint)_Pvector + 8)))
		{
			_invalid_parameter_noinfo();
		}
		*(int*)self = (int)_Pvector;
		*(int*)((nint)self + 4) = (int)_Ptr;
		return self;
	}

	/// <summary>
	/// Default position: both the container and the element pointer are zero, so it belongs to no
	/// container.
	/// </summary>
	internal unsafe static std.fk* ahz(std.fk* self)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		return self;
	}

	/// <summary>
	/// Two positions are equal when their element pointers match. Both must first belong to the
	/// same non-null container.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool aia(std.fk* self, std.fk* _Right)
	{
		uint container = (uint)(*(int*)self);
		// Comparing positions from different containers, or from a default (zero) one, triggers
		// the invalid-parameter handler.
		if (container == 0u || (int)container != *(int*)_Right)
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((nint)self + 4) == *(int*)((nint)_Right + 4);
	}

	/// <summary>
	/// Same range-checked construction as for the 8-byte records, for 24-byte
	/// CMinimumLateralDistance elements.
	/// </summary>
	internal unsafe static std.ff* agt(std.ff* self, CMinimumLateralDistance* _Ptr, std._Container_base* _Pvector)
	{
		*(int*)self = 0;
		if (_Pvector == null || (uint)(*(int*)((nint)_Pvector + 4)) > (nuint)_Ptr || (nuint)_Ptr > (uint)(*(int*)((nint)_Pvector + 8)))
		{
			_invalid_parameter_noinfo();
		}
		*(int*)self = (int)_Pvector;
		*(int*)((nint)self + 4) = (int)_Ptr;
		return self;
	}

	internal unsafe static std.fl* aic(std.fl* self)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		return self;
	}

	/// <summary>
	/// Position equality for the 24-byte element kind, with the same same-container precondition.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool aid(std.fl* self, std.fl* _Right)
	{
		uint container = (uint)(*(int*)self);
		if (container == 0u || (int)container != *(int*)_Right)
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((nint)self + 4) == *(int*)((nint)_Right + 4);
	}

	internal unsafe static std.fq* aif(std.fq* self)
	{
		*(int*)self = 0;
		return self;
	}

	internal unsafe static std.fr* aig(std.fr* self)
	{
		*(int*)self = 0;
		return self;
	}

	/// <summary>
	/// 134217727 is the largest count of 32-byte VString elements whose byte size still fits in 32
	/// bits (134217727 * 32 = 4294967264).
	/// </summary>
	internal unsafe static uint aih(std.bq* self)
	{
		return 134217727u;
	}

	/// <summary>
	/// Destroys the VString elements in [_First, _Last) without freeing their storage; an empty
	/// range does nothing.
	/// </summary>
	internal unsafe static void aii(std.bq* self, VString* _First, VString* _Last)
	{
		VString* ptr = _First;
		if (_First != _Last)
		{
			do
			{
				DestroyString(ptr, 0u);
				ptr = (VString*)((nint)ptr + 32);
			}
			while (ptr != _Last);
		}
	}

	/// <summary>
	/// Frees the block as a whole; the count argument is not used.
	/// </summary>
	internal unsafe static void aik(std.bt* self, VString* _Ptr, uint count)
	{
		delete((void*)_Ptr);
	}

	/// <summary>
	/// Destroying a COvertakeOnSameLane range does no work here; only the storage release elsewhere
	/// applies.
	/// </summary>
	internal unsafe static void aim(std.fh* self, COvertakeOnSameLane* _First, COvertakeOnSameLane* _Last)
	{
	}

	internal unsafe static void aio(std.fi* self, CMinimumLateralDistance* _First, CMinimumLateralDistance* _Last)
	{
	}

	/// <summary>
	/// Builds a position at the first element pointer, paired with the container pointer (self);
	/// first lying past last goes to the invalid-parameter handler.
	/// </summary>
	internal unsafe static std.fg* aiq(std.fj* self, std.fg* result)
	{
		int* first = (int*)(*(int*)((nint)self + 4));
		*(int*)result = 0;
		if ((nuint)first > (uint)(*(int*)((nint)self + 8)))
		{
			_invalid_parameter_noinfo();
		}
		*(int*)result = (int)self;
		*(int*)((nint)result + 4) = (int)first;
		return result;
	}

	/// <summary>
	/// 1073741823 is the largest int count whose byte size fits in 32 bits.
	/// </summary>
	internal unsafe static uint air(std.fj* self)
	{
		return 1073741823u;
	}

	internal unsafe static void ais(std.fj* self, int* _First, int* _Last)
	{
	}

	internal unsafe static void aiv(std.fn* self, int* _Ptr, uint count)
	{
		delete((void*)_Ptr);
	}

	/// <summary>
	/// Distance between two positions in 8-byte elements. For example, pointers 0x1040 and 0x1000
	/// give 8. The positions must share a non-null container.
	/// </summary>
	internal unsafe static int aiy(std.fe* self, std.fk* _Right)
	{
		uint container = (uint)(*(int*)self);
		if (container == 0u || (int)container != *(int*)_Right)
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((nint)self + 4) - *(int*)((nint)_Right + 4) >> 3;
	}

	/// <summary>
	/// Overload that both initializes the position and range-checks _Ptr against first..last of
	/// _Pvector.
	/// </summary>
	internal unsafe static std.fk* ahz(std.fk* self, COvertakeOnSameLane* _Ptr, std._Container_base* _Pvector)
	{
		*(int*)self = 0;
		if (_Pvector == null || (uint)(*(int*)((nint)_Pvector + 4)) > (nuint)_Ptr || (nuint)_Ptr > (uint)(*(int*)((nint)_Pvector + 8)))
		{
			_invalid_parameter_noinfo();
		}
		*(int*)self = (int)_Pvector;
		*(int*)((nint)self + 4) = (int)_Ptr;
		return self;
	}

	/// <summary>
	/// Distance in 24-byte elements. For example, a 48-byte gap gives 2.
	/// </summary>
	internal unsafe static int ajc(std.ff* self, std.fl* _Right)
	{
		uint container = (uint)(*(int*)self);
		if (container == 0u || (int)container != *(int*)_Right)
		{
			_invalid_parameter_noinfo();
		}
		return (*(int*)((nint)self + 4) - *(int*)((nint)_Right + 4)) / 24;
	}

	internal unsafe static std.fl* aic(std.fl* self, CMinimumLateralDistance* _Ptr, std._Container_base* _Pvector)
	{
		*(int*)self = 0;
		if (_Pvector == null || (uint)(*(int*)((nint)_Pvector + 4)) > (nuint)_Ptr || (nuint)_Ptr > (uint)(*(int*)((nint)_Pvector + 8)))
		{
			_invalid_parameter_noinfo();
		}
		*(int*)self = (int)_Pvector;
		*(int*)((nint)self + 4) = (int)_Ptr;
		return self;
	}

	/// <summary>
	/// Position for a VString element. The element pointer stored at offset 4 is what aml, ane and
	/// ann read back.
	/// </summary>
	internal unsafe static std.cb* ajf(std.cb* self, VString* _Ptr, std._Container_base* _Pvector)
	{
		*(int*)self = 0;
		if (_Pvector == null || (uint)(*(int*)((nint)_Pvector + 4)) > (nuint)_Ptr || (nuint)_Ptr > (uint)(*(int*)((nint)_Pvector + 8)))
		{
			_invalid_parameter_noinfo();
		}
		*(int*)self = (int)_Pvector;
		*(int*)((nint)self + 4) = (int)_Ptr;
		return self;
	}

	internal unsafe static std.fg* ajg(std.fg* self, int* _Ptr, std._Container_base* _Pvector)
	{
		*(int*)self = 0;
		if (_Pvector == null || (uint)(*(int*)((nint)_Pvector + 4)) > (nuint)_Ptr || (nuint)_Ptr > (uint)(*(int*)((nint)_Pvector + 8)))
		{
			_invalid_parameter_noinfo();
		}
		*(int*)self = (int)_Pvector;
		*(int*)((nint)self + 4) = (int)_Ptr;
		return self;
	}

	/// <summary>
	/// Distance in ints between two positions, (a - b) &gt;&gt; 2. For example, a 12-byte gap gives
	/// 3.
	/// </summary>
	internal unsafe static int aji(std.fg* self, std.fs* _Right)
	{
		uint container = (uint)(*(int*)self);
		if (container == 0u || (int)container != *(int*)_Right)
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((nint)self + 4) - *(int*)((nint)_Right + 4) >> 2;
	}

	internal unsafe static std.ch* ajj(std.ch* self)
	{
		*(int*)self = 0;
		return self;
	}

	internal unsafe static uint ajk(std.bt* self)
	{
		return 134217727u;
	}

	/// <summary>
	/// 536870911 is the largest count of 8-byte elements whose byte size fits in 32 bits.
	/// </summary>
	internal unsafe static uint ajl(std.fh* self)
	{
		return 536870911u;
	}

	internal unsafe static void ajn(std.ft* self, COvertakeOnSameLane* _Ptr, uint count)
	{
		delete((void*)_Ptr);
	}

	/// <summary>
	/// 178956970 is the whole part of 0xFFFFFFFF / 24, the largest count of 24-byte elements that
	/// fits in 32 bits (178956970 * 24 = 4294967280).
	/// </summary>
	internal unsafe static uint ajp(std.fi* self)
	{
		return 178956970u;
	}

	internal unsafe static void ajr(std.fv* self, CMinimumLateralDistance* _Ptr, uint count)
	{
		delete((void*)_Ptr);
	}

	internal unsafe static uint ajt(std.fn* self)
	{
		return 1073741823u;
	}

	internal unsafe static int ajv(std.fk* self, std.fk* _Right)
	{
		uint container = (uint)(*(int*)self);
		if (container == 0u || (int)container != *(int*)_Right)
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((nint)self + 4) - *(int*)((nint)_Right + 4) >> 3;
	}

	internal unsafe static int ajx(std.fl* self, std.fl* _Right)
	{
		uint container = (uint)(*(int*)self);
		if (container == 0u || (int)container != *(int*)_Right)
		{
			_invalid_parameter_noinfo();
		}
		return (*(int*)((nint)self + 4) - *(int*)((nint)_Right + 4)) / 24;
	}

	internal unsafe static std.fs* ajz(std.fs* self, int* _Ptr, std._Container_base* _Pvector)
	{
		*(int*)self = 0;
		if (_Pvector == null || (uint)(*(int*)((nint)_Pvector + 4)) > (nuint)_Ptr || (nuint)_Ptr > (uint)(*(int*)((nint)_Pvector + 8)))
		{
			_invalid_parameter_noinfo();
		}
		*(int*)self = (int)_Pvector;
		*(int*)((nint)self + 4) = (int)_Ptr;
		return self;
	}

	internal unsafe static int aka(std.fs* self, std.fs* _Right)
	{
		uint container = (uint)(*(int*)self);
		if (container == 0u || (int)container != *(int*)_Right)
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((nint)self + 4) - *(int*)((nint)_Right + 4) >> 2;
	}

	internal unsafe static std.fx* akb(std.fx* self)
	{
		*(int*)self = 0;
		return self;
	}

	internal unsafe static uint akc(std.ft* self)
	{
		return 536870911u;
	}

	internal unsafe static uint akd(std.fv* self)
	{
		return 178956970u;
	}

	/// <summary>
	/// Fills _Count ints from _First with *_Val. Zero count writes nothing.
	/// </summary>
	internal unsafe static void akm(int* _First, uint _Count, int* _Val, std.fn* _Al)
	{
		for (; 0u < _Count; _Count--, _First++)
		{
			*_First = *_Val;
		}
	}

	/// <summary>
	/// Destroys each 32-byte VString in [_First, _Last); the storage itself stays allocated.
	/// </summary>
	internal unsafe static void akn(VString* _First, VString* _Last, std.bt* _Al)
	{
		VString* ptr = _First;
		if (_First != _Last)
		{
			do
			{
				DestroyString(ptr, 0u);
				ptr = (VString*)((nint)ptr + 32);
			}
			while (ptr != _Last);
		}
	}

	internal unsafe static void akp(COvertakeOnSameLane* _First, COvertakeOnSameLane* _Last, std.ft* _Al)
	{
	}

	internal unsafe static void akt(CMinimumLateralDistance* _First, CMinimumLateralDistance* _Last, std.fv* _Al)
	{
	}

	internal unsafe static void akx(int* _First, int* _Last, std.fn* _Al)
	{
	}

	/// <summary>
	/// Copies the ints in [_First, _Last) to _Ptr and returns _Ptr plus the copied count. memmove_s
	/// allows the source and target ranges to overlap.
	/// </summary>
	internal unsafe static int* aky(std.fj* self, int* _First, int* _Last, int* _Ptr)
	{
		// The int count comes from the byte gap: for example, a 12-byte range gives count 3,
		// byteCount 12, and the result is _Ptr + 12.
		uint count = (uint)(int)((nint)_Last - (nint)_First >> 2);
		int byteCount = (int)count * 4;
		nint end = byteCount + (nint)_Ptr;
		if (count > 0u)
		{
			memmove_s((void*)_Ptr, (uint)byteCount, (void*)_First, (uint)byteCount);
		}
		return (int*)end;
	}

	/// <summary>
	/// Assigns *_Val to every int in [_First, _Last). An empty range is left untouched.
	/// </summary>
	internal unsafe static void akz(int* _First, int* _Last, int* _Val)
	{
		int* ptr = _First;
		if (_First != _Last)
		{
			do
			{
				*ptr = *_Val;
				ptr = (int*)((nint)ptr + 4);
			}
			while (ptr != _Last);
		}
	}

	/// <summary>
	/// Backward copy: _Dest marks the end of the target, so the ints land in [_Dest - byteCount,
	/// _Dest) and the start of that span is returned. For example, 3 ints with _Dest = D return D -
	/// 12.
	/// </summary>
	internal unsafe static int* ala(int* _First, int* _Last, int* _Dest)
	{
		int count = (int)((nint)_Last - (nint)_First >> 2);
		int byteCount = count * 4;
		int* start = (int*)((nint)_Dest - byteCount);
		if (count > 0)
		{
			memmove_s((void*)start, (uint)byteCount, (void*)_First, (uint)byteCount);
		}
		return start;
	}

	/// <summary>
	/// Reads the element pointer held at _It.
	/// </summary>
	internal unsafe static COvertakeOnSameLane* alf(COvertakeOnSameLane** _It)
	{
		return *_It;
	}

	internal unsafe static std.random_access_iterator_tag* alg(std.random_access_iterator_tag* self, COvertakeOnSameLane** first, COvertakeOnSameLane** second)
	{
		return self;
	}

	/// <summary>
	/// Returns an empty tag value that carries no data.
	/// </summary>
	internal unsafe static std._Nonscalar_ptr_iterator_tag alh(COvertakeOnSameLane** first, COvertakeOnSameLane** second)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	internal unsafe static CMinimumLateralDistance* alk(CMinimumLateralDistance** _It)
	{
		return *_It;
	}

	internal unsafe static std.random_access_iterator_tag* all(std.random_access_iterator_tag* self, CMinimumLateralDistance** first, CMinimumLateralDistance** second)
	{
		return self;
	}

	internal unsafe static std._Nonscalar_ptr_iterator_tag alm(CMinimumLateralDistance** first, CMinimumLateralDistance** second)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	internal unsafe static std._Scalar_ptr_iterator_tag alp(int** first, int** second)
	{
		return default(std._Scalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Fill with a count. The allocator and tag arguments take no part in the writes.
	/// </summary>
	internal unsafe static void alq(int* _First, uint _Count, int* _Val, std.fn* allocator, std._Scalar_ptr_iterator_tag tag, std._Range_checked_iterator_tag checkedTag)
	{
		for (; 0u < _Count; _Count--, _First++)
		{
			*_First = *_Val;
		}
	}

	internal unsafe static std._Nonscalar_ptr_iterator_tag alr(VString** first, VString** second)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Loop form of the string-range destruction; it checks the empty case before each
	/// DestroyString call.
	/// </summary>
	internal unsafe static void akn(VString* _First, VString* _Last, std.bt* _Al, std._Nonscalar_ptr_iterator_tag tag)
	{
		for (; _First != _Last; _First = (VString*)((nint)_First + 32))
		{
			DestroyString(_First, 0u);
		}
	}

	internal unsafe static void akp(COvertakeOnSameLane* _First, COvertakeOnSameLane* _Last, std.ft* _Al, std._Nonscalar_ptr_iterator_tag tag)
	{
	}

	internal unsafe static std._Undefined_move_tag alu(COvertakeOnSameLane** _It)
	{
		return default(std._Undefined_move_tag);
	}

	internal unsafe static void akt(CMinimumLateralDistance* _First, CMinimumLateralDistance* _Last, std.fv* _Al, std._Nonscalar_ptr_iterator_tag tag)
	{
	}

	internal unsafe static std._Undefined_move_tag aly(CMinimumLateralDistance** _It)
	{
		return default(std._Undefined_move_tag);
	}

	internal unsafe static void akx(int* _First, int* _Last, std.fn* _Al, std._Scalar_ptr_iterator_tag tag)
	{
	}

	/// <summary>
	/// Copies [_First, _Last) to _Dest and returns _Dest + count. The allocator is unused and
	/// overlapping ranges are allowed through memmove_s.
	/// </summary>
	internal unsafe static int* ama(int* _First, int* _Last, int* _Dest, std.fn* _Al)
	{
		uint count = (uint)(int)((nint)_Last - (nint)_First >> 2);
		int byteCount = (int)count * 4;
		nint end = byteCount + (nint)_Dest;
		if (count > 0u)
		{
			memmove_s((void*)_Dest, (uint)byteCount, (void*)_First, (uint)byteCount);
		}
		return (int*)end;
	}

	internal unsafe static int* amb(int** _It)
	{
		return *_It;
	}

	internal unsafe static void amc(int* _First, int* _Last, int* _Val)
	{
		if (_First != _Last)
		{
			do
			{
				*_First = *_Val;
				_First = (int*)((nint)_First + 4);
			}
			while (_First != _Last);
		}
	}

	internal unsafe static std.random_access_iterator_tag* amd(std.random_access_iterator_tag* self, int** first, int** second)
	{
		return self;
	}

	internal unsafe static std._Undefined_move_tag ame(int** _It)
	{
		return default(std._Undefined_move_tag);
	}

	/// <summary>
	/// Backward-copy variant, the same arithmetic as ala. The result is the start of the written
	/// span ending at _Dest.
	/// </summary>
	internal unsafe static int* amf(int* _First, int* _Last, int* _Dest, std.random_access_iterator_tag _First_dest_cat, std._Undefined_move_tag moveTag, std._Range_checked_iterator_tag checkedTag)
	{
		int count = (int)((nint)_Last - (nint)_First >> 2);
		int byteCount = count * 4;
		int* start = (int*)((nint)_Dest - byteCount);
		if (count > 0)
		{
			memmove_s((void*)start, (uint)byteCount, (void*)_First, (uint)byteCount);
		}
		return start;
	}

	/// <summary>
	/// Destroys a single VString in place without freeing its memory.
	/// </summary>
	internal unsafe static void amg(std.bt* self, VString* _Ptr)
	{
		DestroyString(_Ptr, 0u);
	}

	internal unsafe static void ami(std.ft* self, COvertakeOnSameLane* _Ptr)
	{
	}

	internal unsafe static void amk(std.fv* self, CMinimumLateralDistance* _Ptr)
	{
	}

	/// <summary>
	/// Returns the raw element pointer stored in a VString position at offset 4.
	/// </summary>
	internal unsafe static VString* aml(std.cb* _It)
	{
		return (VString*)(*(int*)((nint)_It + 4));
	}

	internal unsafe static std._Nonscalar_ptr_iterator_tag amm(std.cb* first, VString** second)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	internal unsafe static COvertakeOnSameLane* alf(COvertakeOnSameLane** _It, std._Unchanged_checked_iterator_base_type_tag tag)
	{
		return *_It;
	}

	internal unsafe static CMinimumLateralDistance* alk(CMinimumLateralDistance** _It, std._Unchanged_checked_iterator_base_type_tag tag)
	{
		return *_It;
	}

	internal unsafe static void amq(int* _First, uint _Count, int* _Val)
	{
		for (; 0u < _Count; _Count--, _First++)
		{
			*_First = *_Val;
		}
	}

	/// <summary>
	/// Forward int copy with tag arguments; it returns the end of the written span.
	/// </summary>
	internal unsafe static int* amv(int* _First, int* _Last, int* _Dest, std.fn* _Al, std._Undefined_move_tag moveTag, std._Range_checked_iterator_tag checkedTag)
	{
		uint count = (uint)(int)((nint)_Last - (nint)_First >> 2);
		int byteCount = (int)count * 4;
		nint end = byteCount + (nint)_Dest;
		if (count > 0u)
		{
			memmove_s((void*)_Dest, (uint)byteCount, (void*)_First, (uint)byteCount);
		}
		return (int*)end;
	}

	internal unsafe static int* amb(int** _It, std._Unchanged_checked_iterator_base_type_tag tag)
	{
		return *_It;
	}

	/// <summary>
	/// Backward int copy with tag arguments; it returns the start of the written span.
	/// </summary>
	internal unsafe static int* amw(int* _First, int* _Last, int* _Dest, std.random_access_iterator_tag categoryTag, std._Scalar_ptr_iterator_tag tag, std._Range_checked_iterator_tag checkedTag)
	{
		int count = (int)((nint)_Last - (nint)_First >> 2);
		int byteCount = count * 4;
		int* start = (int*)((nint)_Dest - byteCount);
		if (count > 0)
		{
			memmove_s((void*)start, (uint)byteCount, (void*)_First, (uint)byteCount);
		}
		return start;
	}

	internal unsafe static void amx(VString* _Ptr)
	{
		DestroyString(_Ptr, 0u);
	}

	internal unsafe static void amz(COvertakeOnSameLane* _Ptr)
	{
	}

	internal unsafe static void anb(CMinimumLateralDistance* _Ptr)
	{
	}

	/// <summary>
	/// Copy-constructs a VString at _Ptr from the whole of _Val (offset 0, length npos). If
	/// ConstructString throws, the finally block runs the placement delete for that address.
	/// </summary>
	internal unsafe static void anc(std.bt* self, VString* _Ptr, VString* _Val)
	{
		void* place = (void*)_Ptr;
		VString* ptr = _Ptr;
		bool constructed = false;
		try
		{
			// A null target skips construction and still counts as success, so no placement delete
			// runs.
			if (_Ptr != null)
			{
				ConstructString(_Ptr, _Val, 0u, *npos);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)ptr, place);
			}
		}
	}

	internal unsafe static VString* ane(std.cb* _It, std._Different_checked_iterator_base_type_tag tag)
	{
		return (VString*)(*(int*)((nint)_It + 4));
	}

	internal unsafe static std.random_access_iterator_tag* anf(std.random_access_iterator_tag* self, int** _It)
	{
		return self;
	}

	internal unsafe static void ang(int* _First, uint _Count, int* _Val, std.random_access_iterator_tag categoryTag, std._Range_checked_iterator_tag checkedTag)
	{
		for (; 0u < _Count; _Count--, _First++)
		{
			*_First = *_Val;
		}
	}

	internal unsafe static int* anl(int* _First, int* _Last, int* _Dest, std.fn* _Al)
	{
		uint count = (uint)(int)((nint)_Last - (nint)_First >> 2);
		int byteCount = (int)count * 4;
		nint end = byteCount + (nint)_Dest;
		if (count > 0u)
		{
			memmove_s((void*)_Dest, (uint)byteCount, (void*)_First, (uint)byteCount);
		}
		return (int*)end;
	}

	/// <summary>
	/// Same placement copy-construction as anc, without the bt argument.
	/// </summary>
	internal unsafe static void anm(VString* _Ptr, VString* _Val)
	{
		void* place = (void*)_Ptr;
		VString* ptr = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				ConstructString(_Ptr, _Val, 0u, *npos);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)ptr, place);
			}
		}
	}

	/// <summary>
	/// Reads the element pointer of a VString position, as aml does.
	/// </summary>
	internal unsafe static VString* ann(std.cb* self)
	{
		return (VString*)(*(int*)((nint)self + 4));
	}

	internal unsafe static void ang(int* _First, uint _Count, int* _Val, std._Range_checked_iterator_tag checkedTag)
	{
		for (; 0u < _Count; _Count--, _First++)
		{
			*_First = *_Val;
		}
	}

	/// <summary>
	/// Forward int copy; it returns _Dest advanced by the number of ints copied.
	/// </summary>
	internal unsafe static int* anq(int* _First, int* _Last, int* _Dest, std.fn* allocator, std._Scalar_ptr_iterator_tag tag, std._Range_checked_iterator_tag checkedTag)
	{
		uint count = (uint)(int)((nint)_Last - (nint)_First >> 2);
		int byteCount = (int)count * 4;
		nint end = byteCount + (nint)_Dest;
		if (count > 0u)
		{
			memmove_s((void*)_Dest, (uint)byteCount, (void*)_First, (uint)byteCount);
		}
		return (int*)end;
	}

	/// <summary>
	/// Forwards to anv.
	/// </summary>
	internal unsafe static void anu(ClLicenseInfo* self)
	{
		anv(self);
	}

	/// <summary>
	/// Returns the pointer stored at offset 4, not the address of that field, so the caller reads
	/// the flag it points to.
	/// </summary>
	internal unsafe static bool* GetDeleteLinks(CMultiSelectDelete* self)
	{
		return (bool*)(*(int*)((nint)self + 4));
	}

	/// <summary>
	/// Like GetDeleteLinks, this returns the pointer stored at offset 8.
	/// </summary>
	internal unsafe static bool* GetDeleteNodes(CMultiSelectDelete* self)
	{
		return (bool*)(*(int*)((nint)self + 8));
	}

	internal unsafe static void aoe(ClMultiSelectDelete* self)
	{
		Set_Value(self);
	}

	/// <summary>
	/// The bool is marshalled as one byte (U1) to the native caller.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool aoh(ClMultiSelectDelete* self)
	{
		return Get_Param_Valid(self);
	}

	/// <summary>
	/// Resolves the form through the GCHandle stored at offset 4. OK is enabled only when at least
	/// one of the two boxes is checked, so with both unchecked the dialog cannot confirm.
	/// </summary>
	internal unsafe static void UpdateOkButton(ClMultiSelectDelete* self)
	{
		frmMultiSelectDelete form = (frmMultiSelectDelete)((GCHandle)new IntPtr(*(int*)((nint)self + 4))).Target;
		form.btnOK.Enabled = form.chkDeleteLinks.Checked || form.chkDeleteNodes.Checked;
	}

	/// <summary>
	/// Re-evaluates the OK button whenever the links checkbox changes.
	/// </summary>
	internal unsafe static void DeleteLinksChanged(ClMultiSelectDelete* self)
	{
		UpdateOkButton(self);
	}

	/// <summary>
	/// Re-evaluates the OK button whenever the nodes checkbox changes.
	/// </summary>
	internal unsafe static void DeleteNodesChanged(ClMultiSelectDelete* self)
	{
		UpdateOkButton(self);
	}

	/// <summary>
	/// Returns the address of the lower bound field at offset 40; writing through it changes the
	/// filter, as SetFrom does.
	/// </summary>
	internal unsafe static double* GetFrom(CNetEvalFilter* self)
	{
		return (double*)((nint)self + 40);
	}

	/// <summary>
	/// Offset 48 holds the upper bound, which is written by SetTo.
	/// </summary>
	internal unsafe static double* GetTo(CNetEvalFilter* self)
	{
		return (double*)((nint)self + 48);
	}

	/// <summary>
	/// The name is an inline VString at offset 4. At 32 bytes it ends at offset 36, before the
	/// doubles at 40 and 48.
	/// </summary>
	internal unsafe static VString* GetName(CNetEvalFilter* self)
	{
		return (VString*)((nint)self + 4);
	}

	/// <summary>
	/// Stores the lower bound read back by GetFrom. It is not checked against the upper bound.
	/// </summary>
	internal unsafe static void SetFrom(CNetEvalFilter* self, double from)
	{
		*(double*)((nint)self + 40) = from;
	}

	internal unsafe static void SetTo(CNetEvalFilter* self, double to)
	{
		*(double*)((nint)self + 48) = to;
	}

	/// <summary>
	/// Forwards to ShowNetEvalFilter.
	/// </summary>
	internal unsafe static void aou(ClNetEvalFilter* self)
	{
		ShowNetEvalFilter(self);
	}
}
