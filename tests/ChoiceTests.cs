/*
 * Checks the equality, hashing and ordering of choice values with five, six and seven cases. One
 * theory runs the same four values for each arity, supplied by Cases, so the three generic forms
 * are held to the same rules. The case decides first and then the item, null sorts first, and
 * typed equality treats NaN as equal to itself. The structural interfaces are checked against the
 * F# generic comparer and equality comparer as well.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.FSharp.Core;
using TalnoFen.WebSharper;
using Xunit;

public class ChoiceTests
{
    /// <summary>
    /// The fourth value equals the first but is built separately, so equality is tested across
    /// instances rather than by reference.
    /// </summary>
    public static IEnumerable<object[]> Cases()
    {
        // For 5, 6 and 7 cases: the first and last case holding 1 and 2, in that order.
        yield return new object[] { ChoiceProxy<int, int, int, int, int>.NewChoice1Of5(1), ChoiceProxy<int, int, int, int, int>.NewChoice1Of5(2), ChoiceProxy<int, int, int, int, int>.NewChoice5Of5(1), ChoiceProxy<int, int, int, int, int>.NewChoice1Of5(1) };
        yield return new object[] { ChoiceProxy<int, int, int, int, int, int>.NewChoice1Of6(1), ChoiceProxy<int, int, int, int, int, int>.NewChoice1Of6(2), ChoiceProxy<int, int, int, int, int, int>.NewChoice6Of6(1), ChoiceProxy<int, int, int, int, int, int>.NewChoice1Of6(1) };
        yield return new object[] { ChoiceProxy<int, int, int, int, int, int, int>.NewChoice1Of7(1), ChoiceProxy<int, int, int, int, int, int, int>.NewChoice1Of7(2), ChoiceProxy<int, int, int, int, int, int, int>.NewChoice7Of7(1), ChoiceProxy<int, int, int, int, int, int, int>.NewChoice1Of7(1) };
    }

    [Fact]
    public void ChoiceValuesCompareEqualAndHashByCaseAndItem()
    {
        var a = ChoiceProxy<string, int, bool, double, char>.NewChoice2Of5(4);
        Assert.Equal(a, ChoiceProxy<string, int, bool, double, char>.NewChoice2Of5(4));
        Assert.Equal(a.GetHashCode(), ChoiceProxy<string, int, bool, double, char>.NewChoice2Of5(4).GetHashCode());
        // The case outranks the item: case 2 holding 4 sorts after case 1 holding "z", even though
        // the two items have different types.
        Assert.True(a.CompareTo(ChoiceProxy<string, int, bool, double, char>.NewChoice1Of5("z")) > 0);
        // Tag counts cases from zero, so the second case has tag 1.
        Assert.Equal(1, a.Tag);
    }

    [Theory]
    [MemberData(nameof(Cases))]
    public void CaseOrdersFirstThenItem(IComparable one, IComparable two, IComparable lastCase, IComparable oneAgain)
    {
        Assert.True(one.CompareTo(two) < 0);
        // The last case holds 1, the same item as one, so this order comes from the case alone;
        // the next assert shows it also outranks case 1 holding the larger item 2.
        Assert.True(one.CompareTo(lastCase) < 0);
        Assert.True(lastCase.CompareTo(two) > 0);
        Assert.Equal(0, one.CompareTo(oneAgain));
        Assert.True(((IStructuralComparable)lastCase).CompareTo(one, LanguagePrimitives.GenericComparer) > 0);
        Assert.True(((IStructuralComparable)one).CompareTo(two, LanguagePrimitives.GenericComparer) < 0);
        // A null argument sorts before any value, giving exactly 1.
        Assert.Equal(1, one.CompareTo(null));
    }

    [Theory]
    [MemberData(nameof(Cases))]
    public void EqualityAndHashingAgree(object one, object two, object lastCase, object oneAgain)
    {
        Assert.True(one.Equals(oneAgain));
        Assert.False(one.Equals(two));
        Assert.False(one.Equals(lastCase));
        Assert.False(one.Equals(null));
        Assert.Equal(one.GetHashCode(), oneAgain.GetHashCode());
        // The hash must differ when only the case differs, here case 1 against the last case, both
        // holding 1.
        Assert.NotEqual(one.GetHashCode(), lastCase.GetHashCode());
        var comparer = LanguagePrimitives.GenericEqualityComparer;
        Assert.True(((IStructuralEquatable)one).Equals(oneAgain, comparer));
        Assert.False(((IStructuralEquatable)one).Equals(lastCase, comparer));
        Assert.Equal(((IStructuralEquatable)one).GetHashCode(comparer), ((IStructuralEquatable)oneAgain).GetHashCode(comparer));
    }

    [Fact]
    public void TypedEqualityTakesNaNAsEqual()
    {
        // Typed Equals treats NaN items as equal, unlike == on doubles, so a value holding NaN
        // still equals its copy.
        Assert.True(ChoiceProxy<double, int, int, int, int>.NewChoice1Of5(double.NaN).Equals(ChoiceProxy<double, int, int, int, int>.NewChoice1Of5(double.NaN)));
        Assert.True(ChoiceProxy<double, int, int, int, int, int>.NewChoice1Of6(double.NaN).Equals(ChoiceProxy<double, int, int, int, int, int>.NewChoice1Of6(double.NaN)));
        Assert.True(ChoiceProxy<double, int, int, int, int, int, int>.NewChoice1Of7(double.NaN).Equals(ChoiceProxy<double, int, int, int, int, int, int>.NewChoice1Of7(double.NaN)));
    }
}
