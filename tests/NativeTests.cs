/*
 * Call the native helpers in Module1 directly on raw memory from Module1.@new: reserving, filling,
 * copying and releasing int buffers, copying and destroying strings, and comparing positions taken
 * from two buffers.
 */
using System;
using Xunit;
using VString = VUtils.VString;

public unsafe class NativeTests
{
    /// <summary>
    /// Each buffer gets 16 bytes from the native allocator, and its pointer fields are read as
    /// 32-bit ints at byte offsets 4 and 8, so these tests hold only in a 32-bit process.
    /// </summary>
    private static std.fj* NewVector()
    {
        return (std.fj*)Module1.@new(16u);
    }

    [Fact]
    public void IntVectorReservesFillsCopiesAndFrees()
    {
        std.fj* source = NewVector();
        Assert.True(Module1.aht(source, 5u));
        Assert.Equal(5u, Module1.ahp(source));
        Assert.Equal(0u, Module1.ahr(source));

        int* first = (int*)*(int*)((byte*)source + 4);
        int value = 7;
        int* last = Module1.ahv(source, first, 3u, &value);
        *(int*)((byte*)source + 8) = (int)last;
        Assert.Equal(3u, Module1.ahr(source));

        std.fj* target = NewVector();
        Module1.aht(target, 4u);
        int* targetFirst = (int*)*(int*)((byte*)target + 4);
        // The -1 in the fourth slot shows that copying three values stops at three and leaves the
        // rest untouched.
        targetFirst[3] = -1;
        Assert.True(Module1.aky(target, first, last, targetFirst) == targetFirst + 3);
        Assert.Equal(new[] { 7, 7, 7, -1 }, new[] { targetFirst[0], targetFirst[1], targetFirst[2], targetFirst[3] });

        Module1.ahu(source);
        Assert.Equal(0u, Module1.ahp(source));
        Assert.Equal(0, *(int*)((byte*)source + 4));
    }

    [Fact]
    public void ReserveOverTheLimitIsRefused()
    {
        std.fj* vector = NewVector();
        Assert.False(Module1.aht(vector, 0u));
        // 1073741824 is 2 to the 30th; a reserve of zero returns false, while this size throws.
        Assert.Throws<InvalidOperationException>(() => Module1.aht(vector, 1073741824u));
    }

    [Fact]
    public void StringsAreCopiedIntoStorageAndDestroyed()
    {
        var source = (VString*)Module1.@new(32u);
        Module1.ConstructString(source);
        Assert.True(Module1.IsEmpty(source));
        Assert.Equal("", new string(Module1.GetChars(source)));
        Module1.AssignString(source, "Link 12");

        var storage = (VString*)Module1.@new(64u);
        Module1.anm(storage, source);
        Module1.anm(storage + 1, storage);
        // Changing the source afterwards leaves both copies at Link 12, so the copies do not
        // follow later changes to the source.
        Module1.AssignString(source, "changed");
        Assert.Equal("Link 12", new string(Module1.GetChars(storage)));
        Assert.Equal("Link 12", new string(Module1.GetChars(storage + 1)));
        Assert.False(Module1.IsEmpty(storage + 1));

        // storage + 2 is the end of the two-string range; afterwards the first string reports
        // empty and the second yields a null character pointer.
        Module1.akn(storage, storage + 2, null);
        Assert.True(Module1.IsEmpty(storage));
        Assert.True(Module1.GetChars(storage + 1) == null);
    }

    [Fact]
    public void IteratorsOfDifferentVectorsAreNotCompared()
    {
        std.fj* one = NewVector();
        std.fj* other = NewVector();
        Module1.aht(one, 2u);
        Module1.aht(other, 2u);
        byte* positions = (byte*)Module1.@new(16u);
        var a = (std.fk*)positions;
        var b = (std.fk*)(positions + 8);
        Module1.ahz(a, (DataBase.DrivingBehaviorParameterSet.COvertakeOnSameLane*)*(int*)((byte*)one + 4), (std._Container_base*)one);
        Module1.ahz(b, (DataBase.DrivingBehaviorParameterSet.COvertakeOnSameLane*)*(int*)((byte*)one + 4), (std._Container_base*)one);
        Assert.True(Module1.aia(a, b));

        // Positions a and b both start at the first element of one and compare equal; pointing b
        // into the other buffer makes the comparison throw instead of returning false.
        Module1.ahz(b, (DataBase.DrivingBehaviorParameterSet.COvertakeOnSameLane*)*(int*)((byte*)other + 4), (std._Container_base*)other);
        Assert.Throws<ArgumentException>(() => Module1.aia(a, b));
    }
}
