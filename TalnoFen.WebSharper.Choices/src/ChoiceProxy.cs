/*
 * Defines generic tagged unions of five, six and seven cases, marked with the F# SumType mapping
 * so that F# treats them as union types. Each abstract base stores an integer tag that its sealed
 * nested case class fixes, from 0 for the first case to one less than the case count. Because the
 * constructors are internal, code outside the assembly builds values only through the static
 * NewChoiceKOfN methods. Comparison, equality and hashing first settle null arguments locally,
 * then hand off to the Choices.ChoiceOps helpers. The exceptions are the five-case hash and typed
 * equality, which work on the item that BoxedItem returns.
 */
namespace TalnoFen.WebSharper
{
    /// <summary>
    /// A union of 5 cases, Choice1Of5 to Choice5Of5, each holding one item. Values order by
    /// case first and item second; equality and hashing follow the same rule.
    /// </summary>
    [System.Serializable]
    [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
    public abstract class ChoiceProxy<T1, T2, T3, T4, T5> : System.IEquatable<ChoiceProxy<T1, T2, T3, T4, T5>>, System.Collections.IStructuralEquatable, System.IComparable<ChoiceProxy<T1, T2, T3, T4, T5>>, System.IComparable, System.Collections.IStructuralComparable
    {
        /// <summary>
        /// Set once by a case constructor to a value from 0 to 4 and never changed. BoxedItem casts
        /// on it, so it must match the runtime case class.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly int _tag;

        /// <summary>
        /// Internal, so only the nested case classes can derive, and each passes its own fixed tag.
        /// </summary>
        internal ChoiceProxy(int _tag)
        {
            this._tag = _tag;
        }

        /// <summary>
        /// Zero-based case index: Choice1Of5 reports 0 and Choice5Of5 reports 4.
        /// </summary>
        public int Tag
        {
            get
            {
                return _tag;
            }
        }

        /// <summary>
        /// Returns the base type so callers can hold any case in one variable. The item is stored
        /// as given, including null for reference types.
        /// </summary>
        public static ChoiceProxy<T1, T2, T3, T4, T5> NewChoice1Of5(T1 item)
        {
            return new Choice1Of5(item);
        }

        public static ChoiceProxy<T1, T2, T3, T4, T5> NewChoice2Of5(T2 item)
        {
            return new Choice2Of5(item);
        }

        public static ChoiceProxy<T1, T2, T3, T4, T5> NewChoice3Of5(T3 item)
        {
            return new Choice3Of5(item);
        }

        public static ChoiceProxy<T1, T2, T3, T4, T5> NewChoice4Of5(T4 item)
        {
            return new Choice4Of5(item);
        }

        /// <summary>
        /// The last case, with tag 4: NewChoice5Of5(x).Tag is 4, not 5.
        /// </summary>
        public static ChoiceProxy<T1, T2, T3, T4, T5> NewChoice5Of5(T5 item)
        {
            return new Choice5Of5(item);
        }

        /// <summary>
        /// Each case class is sealed and adds one readonly item. Its constructor passes a fixed tag
        /// to the base, so Tag and the runtime class agree.
        /// </summary>
        [System.Serializable]
        public sealed class Choice1Of5 : ChoiceProxy<T1, T2, T3, T4, T5>
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly T1 item;

            internal Choice1Of5(T1 item) : base(0)
            {
                this.item = item;
            }
        }

        [System.Serializable]
        public sealed class Choice2Of5 : ChoiceProxy<T1, T2, T3, T4, T5>
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly T2 item;

            internal Choice2Of5(T2 item) : base(1)
            {
                this.item = item;
            }
        }

        [System.Serializable]
        public sealed class Choice3Of5 : ChoiceProxy<T1, T2, T3, T4, T5>
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly T3 item;

            internal Choice3Of5(T3 item) : base(2)
            {
                this.item = item;
            }
        }

        [System.Serializable]
        public sealed class Choice4Of5 : ChoiceProxy<T1, T2, T3, T4, T5>
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly T4 item;

            internal Choice4Of5(T4 item) : base(3)
            {
                this.item = item;
            }
        }

        [System.Serializable]
        public sealed class Choice5Of5 : ChoiceProxy<T1, T2, T3, T4, T5>
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly T5 item;

            internal Choice5Of5(T5 item) : base(4)
            {
                this.item = item;
            }
        }

        /// <summary>
        /// A non-null argument defers to CompareChoice5, which orders by case first. A null
        /// argument returns 1, so null sorts below every value.
        /// </summary>
        public int CompareTo(ChoiceProxy<T1, T2, T3, T4, T5> obj)
        {
            if ((this) != null)
            {
                if ((obj) != null)
                {
                    return Choices.ChoiceOps.CompareChoice5(this, obj, null);
                }
                else
                {
                    return 1;
                }
            }
            else if ((obj) != null)
            {
                return -1;
            }
            else
            {
                return 0;
            }
        }

        public int CompareTo(object obj)
        {
            // A direct cast: another type throws InvalidCastException, and null sorts first.
            return CompareTo((ChoiceProxy<T1, T2, T3, T4, T5>)(obj));
        }

        /// <summary>
        /// The cast runs before the helper is called, so a non-ChoiceProxy argument throws
        /// InvalidCastException. Unlike the six- and seven-case versions, null is not checked here;
        /// both the raw and the cast argument go to CompareChoice5Boxed.
        /// </summary>
        public int CompareTo(object obj, System.Collections.IComparer comp)
        {
            return Choices.ChoiceOps.CompareChoice5Boxed(comp, this, obj, (ChoiceProxy<T1, T2, T3, T4, T5>)(obj), null);
        }

        /// <summary>
        /// The item of whichever case this value holds, boxed, so that hashing and typed equality
        /// need one arm each rather than one per case.
        /// </summary>
        private object BoxedItem()
        {
            // Tag 0 falls through to the default arm. For example, NewChoice3Of5(x) has tag 2,
            // casts to Choice3Of5 and returns x boxed. Since constructors set only 0 to 4, each
            // cast matches the runtime class.
            switch (this.Tag)
            {
                case 1:
                    return ((Choice2Of5)(object)this).item;
                case 2:
                    return ((Choice3Of5)(object)this).item;
                case 3:
                    return ((Choice4Of5)(object)this).item;
                case 4:
                    return ((Choice5Of5)(object)this).item;
                default:
                    return ((Choice1Of5)(object)this).item;
            }
        }

        /// <summary>
        /// The comparer is used only for the item's hash. The tag part is fixed, so equal values,
        /// which share a tag and hold equal items, give equal hashes.
        /// </summary>
        public int GetHashCode(System.Collections.IEqualityComparer comp)
        {
            if ((this) != null)
            {
                // The same scheme as the six- and seven-case hashes: the constant, the item's hash
                // and the tag mixed in as (tag << 6) + (tag >> 2).
                int i = this.Tag;
                // Worked tag part: tag 2 gives (2 << 6) + (2 >> 2) = 128 + 0 = 128, and tag 4
                // gives 256 + 1 = 257. The same item under two different cases therefore hashes
                // differently.
                return -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<object>(comp, BoxedItem()) + ((i << 6) + (i >> 2)));
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Sealed and routed through F#'s generic equality comparer, so the hash agrees with the
        /// structural Equals below.
        /// </summary>
        public sealed override int GetHashCode()
        {
            return GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// The argument is passed on unconverted, so EqualsChoice5Boxed decides what a
        /// non-ChoiceProxy or null argument yields.
        /// </summary>
        public bool Equals(object obj, System.Collections.IEqualityComparer comp)
        {
            if ((this) != null)
            {
                return Choices.ChoiceOps.EqualsChoice5Boxed(this, obj, comp, null);
            }
            else
            {
                return (obj) == null;
            }
        }

        /// <summary>
        /// Different tags return false without touching the items. Only matching tags box and
        /// compare both items.
        /// </summary>
        public bool Equals(ChoiceProxy<T1, T2, T3, T4, T5> obj)
        {
            if ((this) != null)
            {
                if ((obj) != null)
                {
                    // ER equality of the items, as in the six- and seven-case values: NaN equals NaN.
                    if ((this._tag) == (obj._tag))
                    {
                        // Both items are boxed, so the F# generic equality picks its behaviour
                        // from the items' runtime types.
                        return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<object>(this.BoxedItem(), obj.BoxedItem());
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return (obj) == null;
            }
        }

        /// <summary>
        /// A null or a value of another type fails the as-cast and gives false. Anything else goes
        /// to the typed Equals, so both overloads agree.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            ChoiceProxy<T1, T2, T3, T4, T5> tmp_obj = obj as ChoiceProxy<T1, T2, T3, T4, T5>;
            if (tmp_obj != null)
            {
                return Equals(tmp_obj);
            }
            else
            {
                return false;
            }
        }
    }

    /// <summary>
    /// A union of 6 cases, Choice1Of6 to Choice6Of6, each holding one item. Values order by
    /// case first and item second; equality and hashing follow the same rule.
    /// </summary>
    [System.Serializable]
    [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
    public abstract class ChoiceProxy<T1, T2, T3, T4, T5, T6> : System.IEquatable<ChoiceProxy<T1, T2, T3, T4, T5, T6>>, System.Collections.IStructuralEquatable, System.IComparable<ChoiceProxy<T1, T2, T3, T4, T5, T6>>, System.IComparable, System.Collections.IStructuralComparable
    {
        /// <summary>
        /// Holds 0 to 5, one per case, set by the case constructors and read through Tag.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly int _tag;

        internal ChoiceProxy(int _tag)
        {
            this._tag = _tag;
        }

        public int Tag
        {
            get
            {
                return _tag;
            }
        }

        /// <summary>
        /// Six factories mirror the six cases. NewChoice1Of6 yields tag 0, and NewChoice6Of6 yields
        /// tag 5.
        /// </summary>
        public static ChoiceProxy<T1, T2, T3, T4, T5, T6> NewChoice1Of6(T1 item)
        {
            return new Choice1Of6(item);
        }

        public static ChoiceProxy<T1, T2, T3, T4, T5, T6> NewChoice2Of6(T2 item)
        {
            return new Choice2Of6(item);
        }

        public static ChoiceProxy<T1, T2, T3, T4, T5, T6> NewChoice3Of6(T3 item)
        {
            return new Choice3Of6(item);
        }

        public static ChoiceProxy<T1, T2, T3, T4, T5, T6> NewChoice4Of6(T4 item)
        {
            return new Choice4Of6(item);
        }

        public static ChoiceProxy<T1, T2, T3, T4, T5, T6> NewChoice5Of6(T5 item)
        {
            return new Choice5Of6(item);
        }

        public static ChoiceProxy<T1, T2, T3, T4, T5, T6> NewChoice6Of6(T6 item)
        {
            return new Choice6Of6(item);
        }

        /// <summary>
        /// Case classes follow the five-case pattern: sealed, one readonly item, and a fixed tag
        /// passed to the base.
        /// </summary>
        [System.Serializable]
        public sealed class Choice1Of6 : ChoiceProxy<T1, T2, T3, T4, T5, T6>
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly T1 item;

            internal Choice1Of6(T1 item) : base(0)
            {
                this.item = item;
            }
        }

        [System.Serializable]
        public sealed class Choice2Of6 : ChoiceProxy<T1, T2, T3, T4, T5, T6>
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly T2 item;

            internal Choice2Of6(T2 item) : base(1)
            {
                this.item = item;
            }
        }

        [System.Serializable]
        public sealed class Choice3Of6 : ChoiceProxy<T1, T2, T3, T4, T5, T6>
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly T3 item;

            internal Choice3Of6(T3 item) : base(2)
            {
                this.item = item;
            }
        }

        [System.Serializable]
        public sealed class Choice4Of6 : ChoiceProxy<T1, T2, T3, T4, T5, T6>
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly T4 item;

            internal Choice4Of6(T4 item) : base(3)
            {
                this.item = item;
            }
        }

        [System.Serializable]
        public sealed class Choice5Of6 : ChoiceProxy<T1, T2, T3, T4, T5, T6>
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly T5 item;

            internal Choice5Of6(T5 item) : base(4)
            {
                this.item = item;
            }
        }

        [System.Serializable]
        public sealed class Choice6Of6 : ChoiceProxy<T1, T2, T3, T4, T5, T6>
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly T6 item;

            internal Choice6Of6(T6 item) : base(5)
            {
                this.item = item;
            }
        }

        /// <summary>
        /// Same null handling as the five-case form: a null argument returns 1, and otherwise
        /// CompareChoice6 orders by tag and then by item.
        /// </summary>
        public int CompareTo(ChoiceProxy<T1, T2, T3, T4, T5, T6> obj)
        {
            if ((this) != null)
            {
                if ((obj) != null)
                {
                    return Choices.ChoiceOps.CompareChoice6(this, obj, null);
                }
                else
                {
                    return 1;
                }
            }
            else if ((obj) != null)
            {
                return -1;
            }
            else
            {
                return 0;
            }
        }

        public int CompareTo(object obj)
        {
            // A direct cast: another type throws InvalidCastException, and null sorts first.
            return CompareTo((ChoiceProxy<T1, T2, T3, T4, T5, T6>)(obj));
        }

        /// <summary>
        /// The cast comes first, so a value of another type throws, while null passes through. A
        /// null argument returns 1 and never reaches CompareChoice6WithComparer, which gets the
        /// caller's comparer for the items.
        /// </summary>
        public int CompareTo(object obj, System.Collections.IComparer comp)
        {
            ChoiceProxy<T1, T2, T3, T4, T5, T6> comparebetterInput = (ChoiceProxy<T1, T2, T3, T4, T5, T6>)(obj);
            if ((this) != null)
            {
                if ((comparebetterInput) != null)
                {
                    return Choices.ChoiceOps.CompareChoice6WithComparer(comp, this, comparebetterInput, null);
                }
                else
                {
                    return 1;
                }
            }
            else if ((comparebetterInput) != null)
            {
                return -1;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Hashing is done entirely by HashChoice6 with the given comparer, not by the boxed-item
        /// formula of the five-case union.
        /// </summary>
        public int GetHashCode(System.Collections.IEqualityComparer comp)
        {
            if ((this) != null)
            {
                return Choices.ChoiceOps.HashChoice6(comp, this, null);
            }
            else
            {
                return 0;
            }
        }

        public sealed override int GetHashCode()
        {
            return GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Uses an as-cast, so a value of another type returns false rather than throwing as
        /// CompareTo(object, IComparer) does. A null argument also returns false here.
        /// </summary>
        public bool Equals(object obj, System.Collections.IEqualityComparer comp)
        {
            if ((this) != null)
            {
                ChoiceProxy<T1, T2, T3, T4, T5, T6> that = (obj) as ChoiceProxy<T1, T2, T3, T4, T5, T6>;
                if (that != null)
                {
                    return Choices.ChoiceOps.EqualsChoice6WithComparer(this, that, comp, null);
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return (obj) == null;
            }
        }

        /// <summary>
        /// A null argument returns false. Otherwise EqualsChoice6 compares tags and items without
        /// any comparer argument.
        /// </summary>
        public bool Equals(ChoiceProxy<T1, T2, T3, T4, T5, T6> obj)
        {
            if ((this) != null)
            {
                if ((obj) != null)
                {
                    return Choices.ChoiceOps.EqualsChoice6(this, obj, null);
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return (obj) == null;
            }
        }

        /// <summary>
        /// A non-matching or null object is false before any helper runs. The typed overload then
        /// decides.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            ChoiceProxy<T1, T2, T3, T4, T5, T6> tmp_obj = obj as ChoiceProxy<T1, T2, T3, T4, T5, T6>;
            if (tmp_obj != null)
            {
                return Equals(tmp_obj);
            }
            else
            {
                return false;
            }
        }
    }

    /// <summary>
    /// A union of 7 cases, Choice1Of7 to Choice7Of7, each holding one item. Values order by
    /// case first and item second; equality and hashing follow the same rule.
    /// </summary>
    [System.Serializable]
    [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
    public abstract class ChoiceProxy<T1, T2, T3, T4, T5, T6, T7> : System.IEquatable<ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>>, System.Collections.IStructuralEquatable, System.IComparable<ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>>, System.IComparable, System.Collections.IStructuralComparable
    {
        /// <summary>
        /// Holds 0 to 6, one per case, matching the Choice1Of7 to Choice7Of7 order.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly int _tag;

        internal ChoiceProxy(int _tag)
        {
            this._tag = _tag;
        }

        public int Tag
        {
            get
            {
                return _tag;
            }
        }

        /// <summary>
        /// The seven factories are the public way to build values. NewChoice7Of7 yields tag 6.
        /// </summary>
        public static ChoiceProxy<T1, T2, T3, T4, T5, T6, T7> NewChoice1Of7(T1 item)
        {
            return new Choice1Of7(item);
        }

        public static ChoiceProxy<T1, T2, T3, T4, T5, T6, T7> NewChoice2Of7(T2 item)
        {
            return new Choice2Of7(item);
        }

        public static ChoiceProxy<T1, T2, T3, T4, T5, T6, T7> NewChoice3Of7(T3 item)
        {
            return new Choice3Of7(item);
        }

        public static ChoiceProxy<T1, T2, T3, T4, T5, T6, T7> NewChoice4Of7(T4 item)
        {
            return new Choice4Of7(item);
        }

        public static ChoiceProxy<T1, T2, T3, T4, T5, T6, T7> NewChoice5Of7(T5 item)
        {
            return new Choice5Of7(item);
        }

        public static ChoiceProxy<T1, T2, T3, T4, T5, T6, T7> NewChoice6Of7(T6 item)
        {
            return new Choice6Of7(item);
        }

        public static ChoiceProxy<T1, T2, T3, T4, T5, T6, T7> NewChoice7Of7(T7 item)
        {
            return new Choice7Of7(item);
        }

        /// <summary>
        /// Case classes follow the same pattern, with tags 0 to 6 passed to the base constructor.
        /// </summary>
        [System.Serializable]
        public sealed class Choice1Of7 : ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly T1 item;

            internal Choice1Of7(T1 item) : base(0)
            {
                this.item = item;
            }
        }

        [System.Serializable]
        public sealed class Choice2Of7 : ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly T2 item;

            internal Choice2Of7(T2 item) : base(1)
            {
                this.item = item;
            }
        }

        [System.Serializable]
        public sealed class Choice3Of7 : ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly T3 item;

            internal Choice3Of7(T3 item) : base(2)
            {
                this.item = item;
            }
        }

        [System.Serializable]
        public sealed class Choice4Of7 : ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly T4 item;

            internal Choice4Of7(T4 item) : base(3)
            {
                this.item = item;
            }
        }

        [System.Serializable]
        public sealed class Choice5Of7 : ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly T5 item;

            internal Choice5Of7(T5 item) : base(4)
            {
                this.item = item;
            }
        }

        [System.Serializable]
        public sealed class Choice6Of7 : ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly T6 item;

            internal Choice6Of7(T6 item) : base(5)
            {
                this.item = item;
            }
        }

        [System.Serializable]
        public sealed class Choice7Of7 : ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly T7 item;

            internal Choice7Of7(T7 item) : base(6)
            {
                this.item = item;
            }
        }

        /// <summary>
        /// Null argument returns 1; otherwise CompareChoice7 decides, case before item.
        /// </summary>
        public int CompareTo(ChoiceProxy<T1, T2, T3, T4, T5, T6, T7> obj)
        {
            if ((this) != null)
            {
                if ((obj) != null)
                {
                    return Choices.ChoiceOps.CompareChoice7(this, obj, null);
                }
                else
                {
                    return 1;
                }
            }
            else if ((obj) != null)
            {
                return -1;
            }
            else
            {
                return 0;
            }
        }

        public int CompareTo(object obj)
        {
            // A direct cast: another type throws InvalidCastException, and null sorts first.
            return CompareTo((ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>)(obj));
        }

        /// <summary>
        /// The cast is done before any check, so an object of another type throws
        /// InvalidCastException, while null compares as lower and returns 1.
        /// </summary>
        public int CompareTo(object obj, System.Collections.IComparer comp)
        {
            ChoiceProxy<T1, T2, T3, T4, T5, T6, T7> comparebetterInput = (ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>)(obj);
            if ((this) != null)
            {
                if ((comparebetterInput) != null)
                {
                    return Choices.ChoiceOps.CompareChoice7WithComparer(comp, this, comparebetterInput, null);
                }
                else
                {
                    return 1;
                }
            }
            else if ((comparebetterInput) != null)
            {
                return -1;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// HashChoice7 receives the comparer and this value. Only the null branch returns the
        /// constant 0.
        /// </summary>
        public int GetHashCode(System.Collections.IEqualityComparer comp)
        {
            if ((this) != null)
            {
                return Choices.ChoiceOps.HashChoice7(comp, this, null);
            }
            else
            {
                return 0;
            }
        }

        public sealed override int GetHashCode()
        {
            return GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Same shape as the six-case version: a wrong type or null gives false, and a matching
        /// value goes to EqualsChoice7WithComparer with the caller's comparer.
        /// </summary>
        public bool Equals(object obj, System.Collections.IEqualityComparer comp)
        {
            if ((this) != null)
            {
                ChoiceProxy<T1, T2, T3, T4, T5, T6, T7> that = (obj) as ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>;
                if (that != null)
                {
                    return Choices.ChoiceOps.EqualsChoice7WithComparer(this, that, comp, null);
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return (obj) == null;
            }
        }

        /// <summary>
        /// The typed overload hands non-null arguments to EqualsChoice7, while a null argument
        /// returns false.
        /// </summary>
        public bool Equals(ChoiceProxy<T1, T2, T3, T4, T5, T6, T7> obj)
        {
            if ((this) != null)
            {
                if ((obj) != null)
                {
                    return Choices.ChoiceOps.EqualsChoice7(this, obj, null);
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return (obj) == null;
            }
        }

        /// <summary>
        /// Like the other two unions, any object that is not this seven-case type, including null,
        /// is unequal.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            ChoiceProxy<T1, T2, T3, T4, T5, T6, T7> tmp_obj = obj as ChoiceProxy<T1, T2, T3, T4, T5, T6, T7>;
            if (tmp_obj != null)
            {
                return Equals(tmp_obj);
            }
            else
            {
                return false;
            }
        }
    }
}
