/*
 * Checks the structural equality, hashing and ordering of the mobile records and the Priority
 * type. Fields compare in declaration order, and NaN equals itself only through typed Equals. Null
 * sorts first, and comparing with another type throws. The hash is rebuilt by hand to pin its
 * formula.
 */
using System;
using System.Collections;
using Microsoft.FSharp.Core;
using TalnoFen.WebSharper.Mobile;
using Xunit;

public class MobileTests
{
    [Fact]
    public void RecordsCompareHashAndOrderByTheirFields()
    {
        Assert.Equal(new Location(47.6, -122.3), new Location(47.6, -122.3));
        Assert.Equal(new Location(47.6, -122.3).GetHashCode(), new Location(47.6, -122.3).GetHashCode());
        // The first field decides: latitude 1 is below 2, so the second field's 50 against -50
        // never matters.
        Assert.True(new Location(1, 50).CompareTo(new Location(2, -50)) < 0);
        Assert.True(new Acceleration(1, 2, 3).CompareTo(new Acceleration(1, 2, 4)) < 0);
        Assert.True(Priority.Warn.CompareTo(Priority.Debug) > 0);
        Assert.Equal(Priority.Error, Priority.Error);
    }

    [Fact]
    public void NaNEqualsItselfOnlyThroughTypedEquality()
    {
        var location = new Location(double.NaN, 1);
        var acceleration = new Acceleration(0, double.NaN, 0);
        Assert.True(location.Equals(new Location(double.NaN, 1)));
        Assert.False(((IStructuralEquatable)location).Equals(location, LanguagePrimitives.GenericEqualityComparer));
        Assert.True(acceleration.Equals(new Acceleration(0, double.NaN, 0)));
        Assert.False(((IStructuralEquatable)acceleration).Equals(acceleration, LanguagePrimitives.GenericEqualityComparer));
        Assert.Equal(location.GetHashCode(), new Location(double.NaN, 1).GetHashCode());
    }

    [Fact]
    public void NullSortsFirstAndOtherTypesThrow()
    {
        Assert.Equal(1, new Location(0, 0).CompareTo((Location)null));
        Assert.Equal(1, new Acceleration(0, 0, 0).CompareTo((object)null));
        Assert.Equal(1, Priority.Debug.CompareTo((object)null));
        Assert.False(new Location(0, 0).Equals((object)null));
        // The argument is not a Location, so CompareTo throws rather than returning an order.
        Assert.Throws<InvalidCastException>(() => new Location(0, 0).CompareTo("x"));
    }

    [Fact]
    public void HashFoldsTheLastFieldFirst()
    {
        // One fold step: the constant shown, plus the field's hash, plus the running hash shifted
        // left 6 and right 2, all in unchecked int arithmetic.
        Func<int, double, int> step = (hash, field) => -1640531527 + (field.GetHashCode() + ((hash << 6) + (hash >> 2)));
        // The fold starts at 0 with the last field, so for Location the second value is hashed
        // before the first.
        Assert.Equal(step(step(0, -122.3), 47.6), new Location(47.6, -122.3).GetHashCode());
        Assert.Equal(step(step(step(0, 3), 2), 1), new Acceleration(1, 2, 3).GetHashCode());
        // A case with no fields hashes to a fixed integer, here 2 for Warn.
        Assert.Equal(2, Priority.Warn.GetHashCode());
    }
}
