/*
 * Provides ordering, equality and hashing for five-, six- and seven-case choice values of
 * TalnoFen.WebSharper.ChoiceProxy, with each helper taking the value it works on as an explicit
 * @this parameter. The comparison and equality methods all take the same path: they check whether
 * both operands carry the same _tag, settle the answer from the tags alone when they differ, and
 * otherwise switch on the case, cast both operands to that case's nested type and pass the two
 * item fields to an F# HashCompare intrinsic. The variants differ only in where the item comparer
 * comes from: the fixed F# GenericComparer, an IComparer or IEqualityComparer from the caller, or
 * ER-mode generic equality. The hash helpers mix the case index into the item's hash, so two
 * values whose items hash the same but sit in different cases get different hashes. No state is
 * shared and no method calls another, so they can be used in any order.
 */
namespace Choices
{
    /// <summary>
    /// Static helpers with no fields. Each method is generic over the case types, and every
    /// per-case branch follows the same cast-then-compare pattern. A change to one branch usually
    /// has to be repeated in the matching branch of every other method of the same arity to keep
    /// them consistent.
    /// </summary>
    static class ChoiceOps
    {
        /// <summary>
        /// Orders two five-case values. Differing tags decide by their difference, and matching
        /// tags compare the items of the shared case with F# GenericComparer. For example, a value
        /// in case 1 against one in case 3 returns 1 - 3 = -2, so the earlier case sorts first and
        /// neither item is read. Both operands have _tag read with no null test, so a null argument
        /// throws NullReferenceException, and callers must pass non-null values.
        /// </summary>
        internal static int CompareChoice5<T1, T2, T3, T4, T5>(TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5> @this, TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5> obj, Microsoft.FSharp.Core.Unit unitVar)
        {
            // Both tags are taken from the _tag field at once. Only the equal-tags branch goes on
            // to cast, and that check is what lets the per-case casts below assume both values are
            // of the same nested type.
            var matchValue = (@this._tag, obj._tag);
            // When the tags differ, the result is the raw difference. Tag 4 against tag 0 gives 4,
            // and tag 0 against tag 4 gives -4. Callers should rely only on the sign, because the
            // size says nothing about the items.
            if (matchValue.Item1 == matchValue.Item2)
            {
                // The branch is chosen from @this's Tag property, while the guard above compared
                // the _tag fields. obj is then cast to the same nested case type that @this is
                // cast to.
                switch (@this.Tag)
                {
                    case 0:
                    // The default label shares the case-0 body, so any Tag value not listed as 1
                    // through 4 is handled as the first case. If such a value is not actually a
                    // Choice1Of5, the cast throws InvalidCastException instead of producing a
                    // result.
                    default:
                    {
                        var source = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5>.Choice1Of5)@this;
                        var target = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5>.Choice1Of5)obj;
                        // GenericComparer is fetched inside each branch rather than once before
                        // the switch. Every branch gets the same F# comparer, so this overload
                        // always orders items the way F# generic comparison does, with no way for
                        // the caller to change it.
                        var comp = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                        var sourceItem = source.item;
                        var targetItem = target.item;
                        // The result is negative when @this's item sorts before obj's item, zero
                        // when they compare equal, and positive otherwise. It is returned
                        // unchanged, so the item comparison alone decides the order within a case.
                        return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, sourceItem, targetItem);
                    }
                    // The second case repeats the case-0 steps with Choice2Of5 as the cast target.
                    // Only the nested type changes from branch to branch.
                    case 1:
                    {
                        var source1 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5>.Choice2Of5)@this;
                        var target1 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5>.Choice2Of5)obj;
                        var comp1 = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                        var sourceItem = source1.item;
                        var targetItem = target1.item;
                        return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp1, sourceItem, targetItem);
                    }
                    // Third case, cast to Choice3Of5. Because the tags were already found equal,
                    // this cast matches whatever obj holds, provided Tag and _tag agree.
                    case 2:
                    {
                        var source2 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5>.Choice3Of5)@this;
                        var target2 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5>.Choice3Of5)obj;
                        var comp2 = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                        var sourceItem = source2.item;
                        var targetItem = target2.item;
                        return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp2, sourceItem, targetItem);
                    }
                    case 3:
                    {
                        var source3 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5>.Choice4Of5)@this;
                        var target3 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5>.Choice4Of5)obj;
                        var comp3 = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                        var sourceItem = source3.item;
                        var targetItem = target3.item;
                        return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp3, sourceItem, targetItem);
                    }
                    // Fifth and last case. There is no branch for a sixth tag, so any larger Tag
                    // falls to default and is cast as the first case.
                    case 4:
                    {
                        var source4 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5>.Choice5Of5)@this;
                        var target4 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5>.Choice5Of5)obj;
                        var comp4 = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                        var sourceItem = source4.item;
                        var targetItem = target4.item;
                        // As in every branch, the two item fields are compared directly. The other
                        // cases' fields are never read, and nothing else on the value affects the
                        // order.
                        return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp4, sourceItem, targetItem);
                    }
                }
            }
            else
                return matchValue.Item1 - matchValue.Item2;
        }

        /// <summary>
        /// Comparison for when the other operand arrives twice: as an untyped object and as an
        /// already-typed objCast. obj is used only for the null test, while the tag and item come
        /// from objCast. Items are compared with the comp the caller passes, so the caller chooses
        /// the semantics, which can include how items with nested structure are compared.
        /// </summary>
        internal static int CompareChoice5Boxed<T1, T2, T3, T4, T5>(System.Collections.IComparer comp, TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5> @this, object obj, TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5> objCast, Microsoft.FSharp.Core.Unit unitVar)
        {
            // This is a direct cast, not an 'as' test. A null obj passes through the cast and
            // reaches the final return of 1, so any value sorts after null. A non-null object of
            // another type makes the cast throw InvalidCastException before any comparison.
            if ((TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5>)obj != null)
            {
                // From here on only objCast is read. A null objCast paired with a non-null obj
                // therefore throws NullReferenceException when its _tag is read.
                var matchValue = (@this._tag, objCast._tag);
                // Differing cases are ordered by tag index alone, exactly as in CompareChoice5.
                // For example, case 2 against case 0 returns 2 without consulting either item.
                if (matchValue.Item1 == matchValue.Item2)
                {
                    switch (@this.Tag)
                    {
                        case 0:
                        // Tags outside 1 through 4 share the case-0 body and are cast to
                        // Choice1Of5. A value that is not that type would make the cast throw.
                        default:
                        {
                            var source = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5>.Choice1Of5)@this;
                            var target = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5>.Choice1Of5)objCast;
                            var sourceItem = source.item;
                            var targetItem = target.item;
                            // Unlike CompareChoice5, no GenericComparer is fetched here. The
                            // caller's comp goes straight to the intrinsic, so a custom IComparer
                            // changes how the items are ordered while the ordering between cases
                            // stays fixed by tag.
                            return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, sourceItem, targetItem);
                        }
                        case 1:
                        {
                            var source1 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5>.Choice2Of5)@this;
                            var target1 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5>.Choice2Of5)objCast;
                            var sourceItem = source1.item;
                            var targetItem = target1.item;
                            return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, sourceItem, targetItem);
                        }
                        case 2:
                        {
                            var source2 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5>.Choice3Of5)@this;
                            var target2 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5>.Choice3Of5)objCast;
                            var sourceItem = source2.item;
                            var targetItem = target2.item;
                            return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, sourceItem, targetItem);
                        }
                        case 3:
                        {
                            var source3 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5>.Choice4Of5)@this;
                            var target3 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5>.Choice4Of5)objCast;
                            var sourceItem = source3.item;
                            var targetItem = target3.item;
                            return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, sourceItem, targetItem);
                        }
                        // Fifth case, cast to Choice5Of5 from objCast. The comparer used is the
                        // same comp parameter as in every other branch.
                        case 4:
                        {
                            var source4 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5>.Choice5Of5)@this;
                            var target4 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5>.Choice5Of5)objCast;
                            var sourceItem = source4.item;
                            var targetItem = target4.item;
                            return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, sourceItem, targetItem);
                        }
                    }
                }
                else
                    return matchValue.Item1 - matchValue.Item2;
            }
            else
                return 1;
        }

        /// <summary>
        /// Equality against an arbitrary object using the caller's IEqualityComparer. The 'as' test
        /// turns null, and any object that is not this ChoiceProxy type, into false without
        /// throwing. A ChoiceProxy with a different tag is also false, and only values in the same
        /// case reach an item comparison.
        /// </summary>
        internal static bool EqualsChoice5Boxed<T1, T2, T3, T4, T5>(TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5> @this, object obj, System.Collections.IEqualityComparer comp, Microsoft.FSharp.Core.Unit unitVar)
        {
            // This is an 'as' conversion, unlike the direct cast in CompareChoice5Boxed. Equality
            // therefore returns false for a foreign type where that comparison would throw.
            var matchValue = obj as TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5>;
            if (matchValue != null)
            {
                var matchValue1 = (@this._tag, matchValue._tag);
                // A tag mismatch short-circuits to false, so items of different cases are never
                // compared even when their types coincide. With T1 and T2 both int, a Choice1Of5
                // holding 5 and a Choice2Of5 holding 5 are unequal.
                if (matchValue1.Item1 == matchValue1.Item2)
                {
                    switch (@this.Tag)
                    {
                        case 0:
                        // Any Tag not listed shares the first-case body and casts both values to
                        // Choice1Of5.
                        default:
                        {
                            var source = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5>.Choice1Of5)@this;
                            var target = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5>.Choice1Of5)matchValue;
                            var sourceItem = source.item;
                            var targetItem = target.item;
                            // Item equality is decided entirely by the comp passed in. Results for
                            // values such as floating-point NaN therefore depend on which F# or
                            // custom comparer the caller supplies.
                            return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, sourceItem, targetItem);
                        }
                        case 1:
                        {
                            var source1 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5>.Choice2Of5)@this;
                            var target1 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5>.Choice2Of5)matchValue;
                            var sourceItem = source1.item;
                            var targetItem = target1.item;
                            return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, sourceItem, targetItem);
                        }
                        case 2:
                        {
                            var source2 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5>.Choice3Of5)@this;
                            var target2 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5>.Choice3Of5)matchValue;
                            var sourceItem = source2.item;
                            var targetItem = target2.item;
                            return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, sourceItem, targetItem);
                        }
                        case 3:
                        {
                            var source3 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5>.Choice4Of5)@this;
                            var target3 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5>.Choice4Of5)matchValue;
                            var sourceItem = source3.item;
                            var targetItem = target3.item;
                            return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, sourceItem, targetItem);
                        }
                        case 4:
                        {
                            var source4 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5>.Choice5Of5)@this;
                            var target4 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5>.Choice5Of5)matchValue;
                            var sourceItem = source4.item;
                            var targetItem = target4.item;
                            // The last case works like the others. The result is the comparer's
                            // verdict on the two Choice5Of5 items, and no other field is
                            // consulted.
                            return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, sourceItem, targetItem);
                        }
                    }
                }
                else
                    return false;
            }
            else
                return false;
        }

        /// <summary>
        /// Orders two six-case values with F# generic comparison. When the tags differ the tag
        /// difference decides. When they match, both are cast to that case and the items compared.
        /// </summary>
        internal static int CompareChoice6<T1, T2, T3, T4, T5, T6>(TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6> @this, TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6> obj, Microsoft.FSharp.Core.Unit unitVar)
        {
            // The early return on mismatched tags keeps the switch below free of tag checks. For
            // example, a Choice6Of6 value against a Choice1Of6 value returns 5 - 0 = 5. With tags
            // in 0 through 5, the difference stays between -5 and 5.
            if (@this._tag != obj._tag)
                return @this._tag - obj._tag;
            // This is reached only when the _tag values are equal, so each branch casts both
            // operands to the same nested case type.
            switch (@this.Tag)
            {
                case 0:
                // The default label shares case 0, so a Tag outside 1 through 5 is treated as
                // Choice1Of6 and throws InvalidCastException if the value is of another case type.
                default:
                {
                    var source = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6>.Choice1Of6)@this;
                    var target = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6>.Choice1Of6)obj;
                    // A fresh reference to F# GenericComparer is taken in each branch. This
                    // overload has no comparer parameter, so item ordering always follows F#
                    // generic comparison.
                    var comp = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                    var sourceItem = source.item;
                    var targetItem = target.item;
                    return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, sourceItem, targetItem);
                }
                case 1:
                {
                    var source1 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6>.Choice2Of6)@this;
                    var target1 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6>.Choice2Of6)obj;
                    var comp1 = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                    var sourceItem = source1.item;
                    var targetItem = target1.item;
                    return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp1, sourceItem, targetItem);
                }
                case 2:
                {
                    var source2 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6>.Choice3Of6)@this;
                    var target2 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6>.Choice3Of6)obj;
                    var comp2 = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                    var sourceItem = source2.item;
                    var targetItem = target2.item;
                    return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp2, sourceItem, targetItem);
                }
                case 3:
                {
                    var source3 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6>.Choice4Of6)@this;
                    var target3 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6>.Choice4Of6)obj;
                    var comp3 = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                    var sourceItem = source3.item;
                    var targetItem = target3.item;
                    return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp3, sourceItem, targetItem);
                }
                case 4:
                {
                    var source4 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6>.Choice5Of6)@this;
                    var target4 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6>.Choice5Of6)obj;
                    var comp4 = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                    var sourceItem = source4.item;
                    var targetItem = target4.item;
                    return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp4, sourceItem, targetItem);
                }
                // Sixth case, the last. Adding a case would need a branch here and in every other
                // six-case helper, otherwise the new tag would fall to default and be cast as
                // Choice1Of6.
                case 5:
                {
                    var source5 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6>.Choice6Of6)@this;
                    var target5 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6>.Choice6Of6)obj;
                    var comp5 = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                    var sourceItem = source5.item;
                    var targetItem = target5.item;
                    return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp5, sourceItem, targetItem);
                }
            }
        }

        /// <summary>
        /// Orders six-case values using an IComparer supplied by the caller. The other value
        /// arrives already typed as objCast, and there is no null test, so callers must rule out
        /// null beforehand or a NullReferenceException is thrown when _tag is read. Differing cases
        /// order by tag difference, for example case 1 against case 3 gives -2, while matching
        /// cases compare their items through comp.
        /// </summary>
        internal static int CompareChoice6WithComparer<T1, T2, T3, T4, T5, T6>(System.Collections.IComparer comp, TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6> @this, TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6> objCast, Microsoft.FSharp.Core.Unit unitVar)
        {
            var matchValue = (@this._tag, objCast._tag);
            // The tags are compared first so that the item fields are read only after both values
            // are known to be the same case.
            if (matchValue.Item1 == matchValue.Item2)
            {
                switch (@this.Tag)
                {
                    case 0:
                    // Unlisted Tag values, together with 0, go to the Choice1Of6 branch.
                    default:
                    {
                        var source = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6>.Choice1Of6)@this;
                        var target = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6>.Choice1Of6)objCast;
                        var sourceItem = source.item;
                        var targetItem = target.item;
                        // The caller's comp is handed through unchanged. Swapping in a different
                        // IComparer changes the order within a case, while the order between cases
                        // stays fixed by tag index.
                        return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, sourceItem, targetItem);
                    }
                    case 1:
                    {
                        var source1 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6>.Choice2Of6)@this;
                        var target1 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6>.Choice2Of6)objCast;
                        var sourceItem = source1.item;
                        var targetItem = target1.item;
                        return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, sourceItem, targetItem);
                    }
                    case 2:
                    {
                        var source2 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6>.Choice3Of6)@this;
                        var target2 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6>.Choice3Of6)objCast;
                        var sourceItem = source2.item;
                        var targetItem = target2.item;
                        return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, sourceItem, targetItem);
                    }
                    case 3:
                    {
                        var source3 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6>.Choice4Of6)@this;
                        var target3 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6>.Choice4Of6)objCast;
                        var sourceItem = source3.item;
                        var targetItem = target3.item;
                        return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, sourceItem, targetItem);
                    }
                    case 4:
                    {
                        var source4 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6>.Choice5Of6)@this;
                        var target4 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6>.Choice5Of6)objCast;
                        var sourceItem = source4.item;
                        var targetItem = target4.item;
                        return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, sourceItem, targetItem);
                    }
                    case 5:
                    {
                        var source5 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6>.Choice6Of6)@this;
                        var target5 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6>.Choice6Of6)objCast;
                        var sourceItem = source5.item;
                        var targetItem = target5.item;
                        // Final case. As in every branch, the items are the only thing compared
                        // once the tags match.
                        return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, sourceItem, targetItem);
                    }
                }
            }
            else
                return matchValue.Item1 - matchValue.Item2;
        }

        /// <summary>
        /// Hashes a six-case value from its case index and its item's hash under comp. Each branch
        /// sets i to the case index and returns seed + (itemHash + ((i &lt;&lt; 6) + (i &gt;&gt;
        /// 2))). For case 2 that is seed + itemHash + 128, and for case 5 it is seed + itemHash +
        /// 321. Values that EqualsChoice6WithComparer finds equal under the same comp share a case
        /// and have equal items, so they get equal hashes.
        /// </summary>
        internal static int HashChoice6<T1, T2, T3, T4, T5, T6>(System.Collections.IEqualityComparer comp, TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6> @this, Microsoft.FSharp.Core.Unit unitVar)
        {
            // i starts at 0 and is overwritten in every branch. It holds the case index only long
            // enough to be folded into the result.
            int i = 0;
            // Cases 1 through 5 are listed explicitly. 0 and any unlisted Tag fall to default,
            // which casts to Choice1Of6, and a null @this throws when Tag is read.
            switch (@this.Tag)
            {
                case 1:
                {
                    var source = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6>.Choice2Of6)@this;
                    i = 1;
                    // The same seed is added in every branch. It shifts all hashes alike, so it
                    // does not separate cases on its own; the index term does that.
                    var hash = -1640531527;
                    var sourceItem = source.item;
                    // The additions run unchecked by default in C#, so a large item hash wraps
                    // around instead of throwing. For case 1 the index term is (1 << 6) + (1 >> 2)
                    // = 64 + 0 = 64.
                    i = hash + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, sourceItem) + ((i << 6) + (i >> 2)));
                    return i;
                }
                case 2:
                {
                    var source1 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6>.Choice3Of6)@this;
                    i = 2;
                    var hash1 = -1640531527;
                    var sourceItem = source1.item;
                    // For case 2 the index term is (2 << 6) + (2 >> 2) = 128 + 0 = 128, so two
                    // items with the same hash in case 1 and case 2 end up 64 apart.
                    i = hash1 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, sourceItem) + ((i << 6) + (i >> 2)));
                    return i;
                }
                case 3:
                {
                    var source2 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6>.Choice4Of6)@this;
                    i = 3;
                    var hash2 = -1640531527;
                    var sourceItem = source2.item;
                    i = hash2 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, sourceItem) + ((i << 6) + (i >> 2)));
                    return i;
                }
                case 4:
                {
                    var source3 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6>.Choice5Of6)@this;
                    i = 4;
                    var hash3 = -1640531527;
                    var sourceItem = source3.item;
                    // From case 4 on, i >> 2 adds 1: (4 << 6) + (4 >> 2) = 256 + 1 = 257.
                    i = hash3 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, sourceItem) + ((i << 6) + (i >> 2)));
                    return i;
                }
                case 5:
                {
                    var source4 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6>.Choice6Of6)@this;
                    i = 5;
                    var hash4 = -1640531527;
                    var sourceItem = source4.item;
                    // For case 5 the index term is (5 << 6) + (5 >> 2) = 320 + 1 = 321.
                    i = hash4 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, sourceItem) + ((i << 6) + (i >> 2)));
                    return i;
                }
                default:
                {
                    var source5 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6>.Choice1Of6)@this;
                    // For case 0 the index term is (0 << 6) + (0 >> 2) = 0, so the hash is just
                    // the seed plus the item hash.
                    i = 0;
                    var hash5 = -1640531527;
                    var sourceItem = source5.item;
                    i = hash5 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, sourceItem) + ((i << 6) + (i >> 2)));
                    return i;
                }
            }
        }

        /// <summary>
        /// Six-case equality with the caller's IEqualityComparer, where both values are already
        /// typed. A tag mismatch gives false before any cast, and matching cases defer to comp for
        /// the items. Neither argument is null-checked, so a null one throws when its _tag is read.
        /// </summary>
        internal static bool EqualsChoice6WithComparer<T1, T2, T3, T4, T5, T6>(TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6> @this, TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6> that, System.Collections.IEqualityComparer comp, Microsoft.FSharp.Core.Unit unitVar)
        {
            var matchValue = (@this._tag, that._tag);
            // A mismatch makes the method return false here, so no item from one case is ever
            // compared with an item from another.
            if (matchValue.Item1 == matchValue.Item2)
            {
                switch (@this.Tag)
                {
                    case 0:
                    // An unlisted Tag shares the first-case body and casts both values to
                    // Choice1Of6.
                    default:
                    {
                        var source = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6>.Choice1Of6)@this;
                        var target = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6>.Choice1Of6)that;
                        var sourceItem = source.item;
                        var targetItem = target.item;
                        // Equality of the items is whatever comp reports. Pair this with
                        // HashChoice6 using the same comparer so that equal values also hash
                        // alike.
                        return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, sourceItem, targetItem);
                    }
                    case 1:
                    {
                        var source1 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6>.Choice2Of6)@this;
                        var target1 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6>.Choice2Of6)that;
                        var sourceItem = source1.item;
                        var targetItem = target1.item;
                        return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, sourceItem, targetItem);
                    }
                    case 2:
                    {
                        var source2 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6>.Choice3Of6)@this;
                        var target2 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6>.Choice3Of6)that;
                        var sourceItem = source2.item;
                        var targetItem = target2.item;
                        return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, sourceItem, targetItem);
                    }
                    case 3:
                    {
                        var source3 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6>.Choice4Of6)@this;
                        var target3 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6>.Choice4Of6)that;
                        var sourceItem = source3.item;
                        var targetItem = target3.item;
                        return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, sourceItem, targetItem);
                    }
                    case 4:
                    {
                        var source4 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6>.Choice5Of6)@this;
                        var target4 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6>.Choice5Of6)that;
                        var sourceItem = source4.item;
                        var targetItem = target4.item;
                        return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, sourceItem, targetItem);
                    }
                    case 5:
                    {
                        var source5 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6>.Choice6Of6)@this;
                        var target5 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6>.Choice6Of6)that;
                        var sourceItem = source5.item;
                        var targetItem = target5.item;
                        return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, sourceItem, targetItem);
                    }
                }
            }
            else
                return false;
        }

        /// <summary>
        /// Six-case equality with no comparer parameter. Items go to GenericEqualityERIntrinsic,
        /// which is F# ER-mode equality, under which a NaN item equals a NaN item. A tag mismatch
        /// returns false without any cast.
        /// </summary>
        internal static bool EqualsChoice6<T1, T2, T3, T4, T5, T6>(TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6> @this, TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6> obj, Microsoft.FSharp.Core.Unit unitVar)
        {
            var matchValue = (@this._tag, obj._tag);
            // The case is checked before anything else, so Choice2Of6 and Choice3Of6 values
            // holding equal items still compare unequal.
            if (matchValue.Item1 == matchValue.Item2)
            {
                switch (@this.Tag)
                {
                    case 0:
                    // The default label shares case 0, so any Tag outside 1 through 5 casts both
                    // values to Choice1Of6.
                    default:
                    {
                        var source = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6>.Choice1Of6)@this;
                        var target = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6>.Choice1Of6)obj;
                        var sourceItem = source.item;
                        var targetItem = target.item;
                        // ER mode is fixed here. A caller that needs the comparer to choose the
                        // semantics should use EqualsChoice6WithComparer instead.
                        return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(sourceItem, targetItem);
                    }
                    case 1:
                    {
                        var source1 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6>.Choice2Of6)@this;
                        var target1 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6>.Choice2Of6)obj;
                        var sourceItem = source1.item;
                        var targetItem = target1.item;
                        return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(sourceItem, targetItem);
                    }
                    case 2:
                    {
                        var source2 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6>.Choice3Of6)@this;
                        var target2 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6>.Choice3Of6)obj;
                        var sourceItem = source2.item;
                        var targetItem = target2.item;
                        return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(sourceItem, targetItem);
                    }
                    case 3:
                    {
                        var source3 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6>.Choice4Of6)@this;
                        var target3 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6>.Choice4Of6)obj;
                        var sourceItem = source3.item;
                        var targetItem = target3.item;
                        return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(sourceItem, targetItem);
                    }
                    case 4:
                    {
                        var source4 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6>.Choice5Of6)@this;
                        var target4 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6>.Choice5Of6)obj;
                        var sourceItem = source4.item;
                        var targetItem = target4.item;
                        return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(sourceItem, targetItem);
                    }
                    case 5:
                    {
                        var source5 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6>.Choice6Of6)@this;
                        var target5 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6>.Choice6Of6)obj;
                        var sourceItem = source5.item;
                        var targetItem = target5.item;
                        // Sixth case. Like the other branches, it reads only the item field of the
                        // shared case.
                        return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(sourceItem, targetItem);
                    }
                }
            }
            else
                return false;
        }

        /// <summary>
        /// Orders two seven-case values with F# generic comparison. When the tags differ the tag
        /// difference decides. When they match, both are cast to that case and the items compared.
        /// </summary>
        internal static int CompareChoice7<T1, T2, T3, T4, T5, T6, T7>(TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7> @this, TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7> obj, Microsoft.FSharp.Core.Unit unitVar)
        {
            // For example, case 6 against case 2 returns 4. With tags 0 through 6, the difference
            // stays between -6 and 6.
            if (@this._tag != obj._tag)
                return @this._tag - obj._tag;
            switch (@this.Tag)
            {
                case 0:
                // Tags other than 1 through 6 share the Choice1Of7 branch, and the cast throws if
                // the value is of a different case type.
                default:
                {
                    var source = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>.Choice1Of7)@this;
                    var target = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>.Choice1Of7)obj;
                    // Each branch takes its own reference to GenericComparer. All branches use the
                    // same comparer, so the order within a case is always F# generic comparison.
                    var comp = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                    var sourceItem = source.item;
                    var targetItem = target.item;
                    return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, sourceItem, targetItem);
                }
                case 1:
                {
                    var source1 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>.Choice2Of7)@this;
                    var target1 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>.Choice2Of7)obj;
                    var comp1 = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                    var sourceItem = source1.item;
                    var targetItem = target1.item;
                    return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp1, sourceItem, targetItem);
                }
                case 2:
                {
                    var source2 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>.Choice3Of7)@this;
                    var target2 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>.Choice3Of7)obj;
                    var comp2 = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                    var sourceItem = source2.item;
                    var targetItem = target2.item;
                    return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp2, sourceItem, targetItem);
                }
                case 3:
                {
                    var source3 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>.Choice4Of7)@this;
                    var target3 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>.Choice4Of7)obj;
                    var comp3 = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                    var sourceItem = source3.item;
                    var targetItem = target3.item;
                    return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp3, sourceItem, targetItem);
                }
                case 4:
                {
                    var source4 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>.Choice5Of7)@this;
                    var target4 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>.Choice5Of7)obj;
                    var comp4 = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                    var sourceItem = source4.item;
                    var targetItem = target4.item;
                    return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp4, sourceItem, targetItem);
                }
                case 5:
                {
                    var source5 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>.Choice6Of7)@this;
                    var target5 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>.Choice6Of7)obj;
                    var comp5 = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                    var sourceItem = source5.item;
                    var targetItem = target5.item;
                    return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp5, sourceItem, targetItem);
                }
                // Seventh and last case. Choice7Of7 has no counterpart in the six-case helpers,
                // which stop at Choice6Of6.
                case 6:
                {
                    var source6 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>.Choice7Of7)@this;
                    var target6 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>.Choice7Of7)obj;
                    var comp6 = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                    var sourceItem = source6.item;
                    var targetItem = target6.item;
                    return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp6, sourceItem, targetItem);
                }
            }
        }

        /// <summary>
        /// Seven-case comparison with a comparer supplied by the caller. Tag index orders different
        /// cases; within a case, both are cast to that case and the items compared.
        /// </summary>
        internal static int CompareChoice7WithComparer<T1, T2, T3, T4, T5, T6, T7>(System.Collections.IComparer comp, TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7> @this, TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7> objCast, Microsoft.FSharp.Core.Unit unitVar)
        {
            // objCast is dereferenced here with no null test, so a null argument throws
            // NullReferenceException instead of sorting before or after.
            if (@this._tag != objCast._tag)
                return @this._tag - objCast._tag;
            switch (@this.Tag)
            {
                case 0:
                // The default label shares the first-case body, so unlisted Tag values are cast to
                // Choice1Of7.
                default:
                {
                    var source = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>.Choice1Of7)@this;
                    var target = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>.Choice1Of7)objCast;
                    var sourceItem = source.item;
                    var targetItem = target.item;
                    // The caller's comp decides the order of the items, while the guard above has
                    // already fixed the order between cases by tag index.
                    return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, sourceItem, targetItem);
                }
                case 1:
                {
                    var source1 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>.Choice2Of7)@this;
                    var target1 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>.Choice2Of7)objCast;
                    var sourceItem = source1.item;
                    var targetItem = target1.item;
                    return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, sourceItem, targetItem);
                }
                case 2:
                {
                    var source2 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>.Choice3Of7)@this;
                    var target2 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>.Choice3Of7)objCast;
                    var sourceItem = source2.item;
                    var targetItem = target2.item;
                    return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, sourceItem, targetItem);
                }
                case 3:
                {
                    var source3 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>.Choice4Of7)@this;
                    var target3 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>.Choice4Of7)objCast;
                    var sourceItem = source3.item;
                    var targetItem = target3.item;
                    return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, sourceItem, targetItem);
                }
                case 4:
                {
                    var source4 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>.Choice5Of7)@this;
                    var target4 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>.Choice5Of7)objCast;
                    var sourceItem = source4.item;
                    var targetItem = target4.item;
                    return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, sourceItem, targetItem);
                }
                case 5:
                {
                    var source5 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>.Choice6Of7)@this;
                    var target5 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>.Choice6Of7)objCast;
                    var sourceItem = source5.item;
                    var targetItem = target5.item;
                    return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, sourceItem, targetItem);
                }
                case 6:
                {
                    var source6 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>.Choice7Of7)@this;
                    var target6 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>.Choice7Of7)objCast;
                    var sourceItem = source6.item;
                    var targetItem = target6.item;
                    return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, sourceItem, targetItem);
                }
            }
        }

        internal static int HashChoice7<T1, T2, T3, T4, T5, T6, T7>(System.Collections.IEqualityComparer comp, TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7> @this, Microsoft.FSharp.Core.Unit unitVar)
        {
            int i = 0;
            // Cases 1 through 6 are listed explicitly, and 0 goes with any unlisted Tag to
            // default.
            switch (@this.Tag)
            {
                case 1:
                {
                    var source = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>.Choice2Of7)@this;
                    i = 1;
                    // The seed is identical in every branch, so only the index term and the item
                    // hash vary between cases.
                    var hash = -1640531527;
                    var sourceItem = source.item;
                    // The additions wrap silently under C#'s default unchecked arithmetic. For
                    // case 1 the result is seed + itemHash + 64.
                    i = hash + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, sourceItem) + ((i << 6) + (i >> 2)));
                    return i;
                }
                case 2:
                {
                    var source1 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>.Choice3Of7)@this;
                    i = 2;
                    var hash1 = -1640531527;
                    var sourceItem = source1.item;
                    i = hash1 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, sourceItem) + ((i << 6) + (i >> 2)));
                    return i;
                }
                case 3:
                {
                    var source2 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>.Choice4Of7)@this;
                    i = 3;
                    var hash2 = -1640531527;
                    var sourceItem = source2.item;
                    i = hash2 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, sourceItem) + ((i << 6) + (i >> 2)));
                    return i;
                }
                case 4:
                {
                    var source3 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>.Choice5Of7)@this;
                    i = 4;
                    var hash3 = -1640531527;
                    var sourceItem = source3.item;
                    i = hash3 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, sourceItem) + ((i << 6) + (i >> 2)));
                    return i;
                }
                case 5:
                {
                    var source4 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>.Choice6Of7)@this;
                    i = 5;
                    var hash4 = -1640531527;
                    var sourceItem = source4.item;
                    i = hash4 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, sourceItem) + ((i << 6) + (i >> 2)));
                    return i;
                }
                case 6:
                {
                    var source5 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>.Choice7Of7)@this;
                    // For i = 6 the index term is (6 << 6) + (6 >> 2) = 384 + 1 = 385.
                    i = 6;
                    var hash5 = -1640531527;
                    var sourceItem = source5.item;
                    i = hash5 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, sourceItem) + ((i << 6) + (i >> 2)));
                    return i;
                }
                default:
                {
                    var source6 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>.Choice1Of7)@this;
                    // Case 0 adds no index term, so its hash is the seed plus the item hash under
                    // comp.
                    i = 0;
                    var hash6 = -1640531527;
                    var sourceItem = source6.item;
                    i = hash6 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, sourceItem) + ((i << 6) + (i >> 2)));
                    return i;
                }
            }
        }

        /// <summary>
        /// Seven-case equality using a supplied IEqualityComparer. A different case gives false,
        /// and only same-case values are cast to that case and compare items with that comparer.
        /// </summary>
        internal static bool EqualsChoice7WithComparer<T1, T2, T3, T4, T5, T6, T7>(TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7> @this, TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7> that, System.Collections.IEqualityComparer comp, Microsoft.FSharp.Core.Unit unitVar)
        {
            // Returning false on a tag mismatch means items of different cases are never passed to
            // comp.
            if (@this._tag != that._tag)
                return false;
            switch (@this.Tag)
            {
                case 0:
                // An unlisted Tag shares case 0 and casts both values to Choice1Of7.
                default:
                {
                    var source = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>.Choice1Of7)@this;
                    var target = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>.Choice1Of7)that;
                    var sourceItem = source.item;
                    var targetItem = target.item;
                    // The verdict on the items comes entirely from comp. It agrees with
                    // HashChoice7 only when the same comparer is used for both.
                    return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, sourceItem, targetItem);
                }
                case 1:
                {
                    var source1 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>.Choice2Of7)@this;
                    var target1 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>.Choice2Of7)that;
                    var sourceItem = source1.item;
                    var targetItem = target1.item;
                    return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, sourceItem, targetItem);
                }
                case 2:
                {
                    var source2 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>.Choice3Of7)@this;
                    var target2 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>.Choice3Of7)that;
                    var sourceItem = source2.item;
                    var targetItem = target2.item;
                    return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, sourceItem, targetItem);
                }
                case 3:
                {
                    var source3 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>.Choice4Of7)@this;
                    var target3 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>.Choice4Of7)that;
                    var sourceItem = source3.item;
                    var targetItem = target3.item;
                    return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, sourceItem, targetItem);
                }
                case 4:
                {
                    var source4 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>.Choice5Of7)@this;
                    var target4 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>.Choice5Of7)that;
                    var sourceItem = source4.item;
                    var targetItem = target4.item;
                    return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, sourceItem, targetItem);
                }
                case 5:
                {
                    var source5 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>.Choice6Of7)@this;
                    var target5 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>.Choice6Of7)that;
                    var sourceItem = source5.item;
                    var targetItem = target5.item;
                    return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, sourceItem, targetItem);
                }
                case 6:
                {
                    var source6 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>.Choice7Of7)@this;
                    var target6 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>.Choice7Of7)that;
                    var sourceItem = source6.item;
                    var targetItem = target6.item;
                    return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, sourceItem, targetItem);
                }
            }
        }

        /// <summary>
        /// Seven-case equality with F# ER-mode generic equality, under which NaN equals NaN. A
        /// different case gives false, and only same-case values are cast and have their items
        /// compared.
        /// </summary>
        internal static bool EqualsChoice7<T1, T2, T3, T4, T5, T6, T7>(TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7> @this, TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7> obj, Microsoft.FSharp.Core.Unit unitVar)
        {
            // Tags are compared before any cast, so the casts in each branch rely on both values
            // being in the same case.
            if (@this._tag != obj._tag)
                return false;
            switch (@this.Tag)
            {
                case 0:
                // A Tag outside 1 through 6 is handled as the first case and cast to Choice1Of7.
                default:
                {
                    var source = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>.Choice1Of7)@this;
                    var target = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>.Choice1Of7)obj;
                    var sourceItem = source.item;
                    var targetItem = target.item;
                    // ER-mode equality is fixed for this overload. A caller-chosen comparer is
                    // available only through EqualsChoice7WithComparer.
                    return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(sourceItem, targetItem);
                }
                case 1:
                {
                    var source1 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>.Choice2Of7)@this;
                    var target1 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>.Choice2Of7)obj;
                    var sourceItem = source1.item;
                    var targetItem = target1.item;
                    return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(sourceItem, targetItem);
                }
                case 2:
                {
                    var source2 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>.Choice3Of7)@this;
                    var target2 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>.Choice3Of7)obj;
                    var sourceItem = source2.item;
                    var targetItem = target2.item;
                    return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(sourceItem, targetItem);
                }
                case 3:
                {
                    var source3 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>.Choice4Of7)@this;
                    var target3 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>.Choice4Of7)obj;
                    var sourceItem = source3.item;
                    var targetItem = target3.item;
                    return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(sourceItem, targetItem);
                }
                case 4:
                {
                    var source4 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>.Choice5Of7)@this;
                    var target4 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>.Choice5Of7)obj;
                    var sourceItem = source4.item;
                    var targetItem = target4.item;
                    return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(sourceItem, targetItem);
                }
                case 5:
                {
                    var source5 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>.Choice6Of7)@this;
                    var target5 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>.Choice6Of7)obj;
                    var sourceItem = source5.item;
                    var targetItem = target5.item;
                    return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(sourceItem, targetItem);
                }
                case 6:
                {
                    var source6 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>.Choice7Of7)@this;
                    var target6 = (TalnoFen.WebSharper.ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>.Choice7Of7)obj;
                    var sourceItem = source6.item;
                    var targetItem = target6.item;
                    // Last case. As in every branch, only the two Choice7Of7 items decide the
                    // result.
                    return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(sourceItem, targetItem);
                }
            }
        }
    }
}
