/*
 * Three immutable types with structural equality, ordering and hashing. Location holds two
 * doubles, Acceleration holds three, and Priority is one of four fixed cases identified by an
 * integer tag. Each type provides typed, untyped and comparer-taking forms of Equals, CompareTo
 * and GetHashCode, and the untyped and parameterless forms forward to the typed or comparer-taking
 * ones. Comparisons check fields in declaration order and stop at the first difference.
 * Acceleration hands its comparisons to the static AccelerationOrdering helper. Hashes fold the
 * fields in reverse declaration order through FSharp.Core's generic hashing with a comparer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Text;

namespace TalnoFen.WebSharper.Mobile
{
    /// <summary>
    /// Immutable pair of doubles with value semantics: two instances with the same Latitude and
    /// Longitude are equal, hash alike and compare as 0. The CompilationMapping attributes let
    /// FSharp.Core reflection see it as a record whose fields are ordered Latitude (0), then
    /// Longitude (1).
    /// </summary>
    [System.Serializable()]
    [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    public sealed class Location : System.IEquatable<Location>, System.Collections.IStructuralEquatable, System.IComparable<Location>, System.IComparable, System.Collections.IStructuralComparable
    {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly double LatitudeValue;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly double LongitudeValue;

        [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
        public double Latitude
        {
            get
            {
                return this.LatitudeValue;
            }
        }

        [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
        public double Longitude
        {
            get
            {
                return this.LongitudeValue;
            }
        }
        /// <summary>
        /// Stores the arguments as given, with no range check, so values outside ±90/±180, NaN or
        /// infinities are all accepted.
        /// </summary>
        public Location(double latitude, double longitude)
        {

            this.LatitudeValue = latitude;

            this.LongitudeValue = longitude;
        }

        /// <summary>
        /// Typed ordering: a non-null instance sorts after null. Otherwise the work goes to the
        /// comparer-taking overload with FSharp.Core's GenericComparer, so both entry points share
        /// one field order.
        /// </summary>
        public int CompareTo(Location obj)
        {
            if ((this) != null)
            {

                if ((obj) != null)
                {

                    // Delegates so that the latitude-then-longitude rule lives in one place.
                    return CompareTo(obj, LanguagePrimitives.GenericComparer);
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

        /// <summary>
        /// The cast throws InvalidCastException when obj is a non-Location object. A null obj
        /// passes the cast and then sorts before this instance.
        /// </summary>
        public int CompareTo(object obj)
        {

            Location other = (Location)(obj);
            return CompareTo(other);

        }

        /// <summary>
        /// Orders by latitude first and uses longitude only to break a tie. For example, (10, 50)
        /// against (10, 20) gives a latitude result of 0, then 50 &gt; 20, so the result is 1. (9,
        /// 99) against (10, 0) returns -1 from latitude alone.
        /// </summary>
        public int CompareTo(object obj, System.Collections.IComparer comp)
        {

            Location other = (Location)(obj);
            if ((this) != null)
            {

                if ((other) != null)
                {
                    double latitude = this.LatitudeValue;

                    double otherLatitude = other.LatitudeValue;
                    int latitudeResult;

                    // The three plain comparisons cover every pair of ordinary doubles. Only a NaN
                    // on either side makes all three false and drops through to the comparer
                    // below.
                    if ((latitude) < otherLatitude)
                    {

                        latitudeResult = -1;
                    }
                    else if ((latitude) > otherLatitude)
                    {

                        latitudeResult = 1;
                    }
                    else if ((latitude) == otherLatitude)
                    {

                        latitudeResult = 0;
                    }
                    else
                    {

                        // The NaN case is resolved by the supplied comparer, so its result depends
                        // on what the caller passed in.
                        latitudeResult = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comp, latitude, otherLatitude);
                    }
                    // A nonzero latitude result decides the order outright, and longitude is never
                    // read.
                    if ((latitudeResult) != 0)
                    {

                        return latitudeResult;
                    }
                    double longitude = this.LongitudeValue;

                    double otherLongitude = other.LongitudeValue;
                    if ((longitude) < otherLongitude)
                    {

                        return -1;
                    }
                    else if ((longitude) > otherLongitude)
                    {

                        return 1;
                    }
                    else if ((longitude) == otherLongitude)
                    {

                        return 0;
                    }
                    else
                    {

                        // As with latitude, a NaN longitude is ordered by the supplied comparer.
                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comp, longitude, otherLongitude);
                    }
                }
                else
                {

                    return 1;
                }
            }
            else if ((other) != null)
            {

                return -1;
            }
            else
            {

                return 0;
            }

        }

        /// <summary>
        /// Folds longitude first, then latitude, into an accumulator that starts at 0. Each step
        /// adds a constant, the field's hash from the comparer, and the previous value shifted left
        /// by 6 plus shifted right by 2. Because the previous value feeds each step, swapping the
        /// two coordinates normally changes the hash.
        /// </summary>
        public int GetHashCode(System.Collections.IEqualityComparer comp)
        {
            if ((this) != null)
            {
                int hashResult = 0;

                // With hashResult still 0 the shift term is 0, so after this line the value is the
                // constant plus the longitude hash.
                hashResult = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, this.LongitudeValue) + ((hashResult << 6) + (hashResult >> 2)));

                // Mixes the latitude hash with the longitude-based value from the previous line.
                // The order of these two lines fixes the hash, so reordering them would change
                // every Location hash.
                hashResult = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, this.LatitudeValue) + ((hashResult << 6) + (hashResult >> 2)));

                return hashResult;
            }
            else
            {

                return 0;
            }
        }

        /// <summary>
        /// Uses FSharp.Core's generic equality comparer, so the parameterless hash matches the
        /// structural hash used by F# collections.
        /// </summary>
        public sealed override int GetHashCode()
        {

            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);

        }

        /// <summary>
        /// Structural equality under a comparer, although the comparer is never consulted here.
        /// Fields are checked with ==, so a NaN coordinate never equals anything, itself included.
        /// A non-Location obj gives false.
        /// </summary>
        public bool Equals(object obj, System.Collections.IEqualityComparer comp)
        {
            if ((this) != null)
            {
                Location other = (obj) as Location;
                if (other != null)
                {

                    // Longitude is checked only once the latitudes match, and a latitude mismatch
                    // returns false immediately.
                    if ((this.LatitudeValue) == (other.LatitudeValue))
                    {

                        return (this.LongitudeValue) == other.LongitudeValue;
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
        /// Typed equality that counts two NaNs in the same field as equal. For example, (NaN, 5)
        /// equals (NaN, 5) here, while the comparer-taking overload returns false for the same
        /// pair. A null argument gives false.
        /// </summary>
        public bool Equals(Location obj)
        {
            if ((this) != null)
            {

                if ((obj) != null)
                {
                    double latitude = this.LatitudeValue;

                    double otherLatitude = obj.LatitudeValue;

                    // Latitudes match either when both are NaN or when == holds. Positive and
                    // negative zero count as equal through ==.
                    if ((double.IsNaN(latitude) && double.IsNaN(otherLatitude)) || (latitude) == otherLatitude)
                    {
                        double longitude = this.LongitudeValue;

                        double otherLongitude = obj.LongitudeValue;
                        // The both-NaN test comes first because == alone would report two NaN
                        // longitudes as unequal.
                        if ((double.IsNaN(longitude)) && (double.IsNaN(otherLongitude)))
                        {

                            return true;
                        }
                        else
                        {

                            return (longitude) == otherLongitude;
                        }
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
        /// Untyped Equals forwards to the typed overload, so it shares the NaN-equal behaviour. A
        /// null or a different type gives false.
        /// </summary>
        public sealed override bool Equals(object obj)
        {

            Location other = obj as Location;
            if (other != null)
            {

                return Equals(other);
            }
            else
            {

                return false;
            }

        }
    }

    /// <summary>
    /// Immutable triple of doubles exposed as X, Y and Z, with value semantics. Equality, ordering
    /// and hashing use all three fields, ordered X (0), Y (1), Z (2).
    /// </summary>
    [System.Serializable()]
    [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    public sealed class Acceleration : System.IEquatable<Acceleration>, System.Collections.IStructuralEquatable, System.IComparable<Acceleration>, System.IComparable, System.Collections.IStructuralComparable
    {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly double XValue;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly double YValue;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly double ZValue;

        [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
        public double X
        {
            get
            {
                return this.XValue;
            }
        }

        [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
        public double Y
        {
            get
            {
                return this.YValue;
            }
        }

        [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
        public double Z
        {
            get
            {
                return this.ZValue;
            }
        }
        public Acceleration(double x, double y, double z)
        {

            this.XValue = x;

            this.YValue = y;

            this.ZValue = z;
        }

        /// <summary>
        /// Typed ordering: a non-null instance sorts after null. Otherwise
        /// AccelerationOrdering.Compare does the field-by-field work with FSharp.Core's
        /// GenericComparer.
        /// </summary>
        public int CompareTo(Acceleration obj)
        {
            if ((this) != null)
            {

                if ((obj) != null)
                {

                    // The trailing null fills the unused Unit parameter of the helper.
                    return Ordering.AccelerationOrdering.Compare(this, obj, null);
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

        /// <summary>
        /// The cast throws InvalidCastException when obj is a non-Acceleration object. A null
        /// passes the cast and sorts first.
        /// </summary>
        public int CompareTo(object obj)
        {

            Acceleration other = (Acceleration)(obj);
            return CompareTo(other);

        }

        /// <summary>
        /// Same null handling as the typed overload, but it passes the caller's comparer to
        /// CompareWithComparer, so all three axes are compared by that comparer.
        /// </summary>
        public int CompareTo(object obj, System.Collections.IComparer comp)
        {

            Acceleration other = (Acceleration)(obj);
            if ((this) != null)
            {

                if ((other) != null)
                {

                    return Ordering.AccelerationOrdering.CompareWithComparer(comp, this, other, null);
                }
                else
                {

                    return 1;
                }
            }
            else if ((other) != null)
            {

                return -1;
            }
            else
            {

                return 0;
            }

        }

        /// <summary>
        /// Folds Z, then Y, then X into an accumulator starting at 0, using the same add-and-shift
        /// step as Location. Each earlier result is shifted into the next, so the same three values
        /// in a different arrangement normally hash differently.
        /// </summary>
        public int GetHashCode(System.Collections.IEqualityComparer comp)
        {
            if ((this) != null)
            {
                int hashResult = 0;

                // The shift term is 0 on this first step, so the result is the constant plus the
                // hash of Z.
                hashResult = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, this.ZValue) + ((hashResult << 6) + (hashResult >> 2)));

                hashResult = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, this.YValue) + ((hashResult << 6) + (hashResult >> 2)));

                hashResult = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, this.XValue) + ((hashResult << 6) + (hashResult >> 2)));

                return hashResult;
            }
            else
            {

                return 0;
            }
        }

        /// <summary>
        /// Parameterless hash through FSharp.Core's generic equality comparer, matching the
        /// structural hash F# collections use.
        /// </summary>
        public sealed override int GetHashCode()
        {

            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);

        }

        /// <summary>
        /// Compares X, then Y, then Z with ==, stopping at the first mismatch. The comparer is not
        /// used, and any NaN component makes the result false.
        /// </summary>
        public bool Equals(object obj, System.Collections.IEqualityComparer comp)
        {
            if ((this) != null)
            {
                Acceleration other = (obj) as Acceleration;
                if (other != null)
                {

                    if ((this.XValue) == (other.XValue))
                    {

                        if ((this.YValue) == (other.YValue))
                        {

                            return (this.ZValue) == other.ZValue;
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

                    return false;
                }
            }
            else
            {

                return (obj) == null;
            }
        }

        /// <summary>
        /// Typed equality in which each component matches when both sides are NaN or when == holds.
        /// For example, (1, NaN, 0) equals (1, NaN, 0) here but not under the comparer-taking
        /// overload.
        /// </summary>
        public bool Equals(Acceleration obj)
        {
            if ((this) != null)
            {

                if ((obj) != null)
                {
                    double x = this.XValue;

                    double otherX = obj.XValue;

                    if ((double.IsNaN(x) && double.IsNaN(otherX)) || (x) == otherX)
                    {
                        double y = this.YValue;

                        double otherY = obj.YValue;
                        if ((double.IsNaN(y) && double.IsNaN(otherY)) || (y) == otherY)
                        {
                            double z = this.ZValue;

                            double otherZ = obj.ZValue;
                            // The both-NaN check must come before == because == is false for NaN
                            // against NaN.
                            if ((double.IsNaN(z)) && (double.IsNaN(otherZ)))
                            {

                                return true;
                            }
                            else
                            {

                                return (z) == otherZ;
                            }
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

                    return false;
                }
            }
            else
            {

                return (obj) == null;
            }
        }

        /// <summary>
        /// Untyped Equals forwards to the typed overload and returns false for null or any other
        /// type.
        /// </summary>
        public sealed override bool Equals(object obj)
        {

            Acceleration other = obj as Acceleration;
            if (other != null)
            {

                return Equals(other);
            }
            else
            {

                return false;
            }

        }
    }

    /// <summary>
    /// Closed set of four cases, Debug, Info, Warn and Error, with tags 0 to 3. The constructor is
    /// internal and each case property returns a shared static instance, so outside code can obtain
    /// only those four objects. Equality, ordering and hashing all come from the tag, so Debug &lt;
    /// Info &lt; Warn &lt; Error.
    /// </summary>
    [System.Serializable()]
    [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
    [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Auto, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
    public class Priority : System.IEquatable<Priority>, System.Collections.IStructuralEquatable, System.IComparable<Priority>, System.IComparable, System.Collections.IStructuralComparable
    {

        /// <summary>
        /// Tag value 0 to 3 selects the case. Every member of this class reads it directly or
        /// through Tag.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly int _tag;

        /// <summary>
        /// One shared instance per case, created once during static initialization and returned by
        /// the matching static property.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly Priority _unique_Debug = new Priority(0);

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly Priority _unique_Info = new Priority(1);

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly Priority _unique_Warn = new Priority(2);

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly Priority _unique_Error = new Priority(3);

        /// <summary>
        /// Internal, so only code in this assembly can create a Priority, with whatever tag it
        /// passes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal Priority(int _tag)
        {
            this._tag = _tag;
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static Priority Debug
        {
            [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)]
            get
            {
                return _unique_Debug;
            }
        }

        /// <summary>
        /// Tests the tag rather than reference identity, so it also holds for any instance built
        /// with tag 0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsDebug
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            get
            {
                return (Tag) == (0);
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static Priority Info
        {
            [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 1)]
            get
            {
                return _unique_Info;
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool IsInfo
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            get
            {
                return (Tag) == (1);
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static Priority Warn
        {
            [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 2)]
            get
            {
                return _unique_Warn;
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool IsWarn
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            get
            {
                return (Tag) == (2);
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static Priority Error
        {
            [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 3)]
            get
            {
                return _unique_Error;
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool IsError
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            get
            {
                return (Tag) == (3);
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Tag
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            get
            {
                return _tag;
            }
        }

        /// <summary>
        /// Used by the DebuggerDisplay attribute on the class to show the value in the debugger.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal string __DebugDisplay()
        {
            // Formats the value through FSharp.Core's printf machinery with the given format
            // string, producing the case as an F# printer would print it.
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Priority, string>>(new PrintfFormat<FSharpFunc<Priority, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);

        }

        /// <summary>
        /// Orders by tag and returns the raw difference rather than -1, 0 or 1. For example, Debug
        /// against Error gives 0 - 3 = -3, and Warn against Info gives 2 - 1 = 1. Callers should
        /// test only the sign. A non-null value sorts after null.
        /// </summary>
        public int CompareTo(Priority obj)
        {
            if ((this) != null)
            {

                if ((obj) != null)
                {
                    int tag1 = this._tag;

                    int tag2 = obj._tag;
                    if ((tag1) == tag2)
                    {

                        return 0;
                    }
                    else
                    {

                        // The tags are small, so the subtraction cannot overflow.
                        return (tag1) - tag2;
                    }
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

            Priority other = (Priority)(obj);
            return CompareTo(other);

        }

        /// <summary>
        /// The comparer argument is ignored, because tag order alone defines Priority ordering. A
        /// non-Priority obj makes the cast throw.
        /// </summary>
        public int CompareTo(object obj, System.Collections.IComparer comp)
        {

            Priority other = (Priority)(obj);
            return CompareTo(other);

        }

        /// <summary>
        /// The hash is the tag itself, so each case has a distinct hash from 0 to 3, and equal tags
        /// always hash alike.
        /// </summary>
        public int GetHashCode(System.Collections.IEqualityComparer comp)
        {
            if ((this) != null)
            {
                int hashResult = 0;

                switch (this.Tag)
                {

                    // Tag 0 shares its branch with default, so a tag outside 0 to 3 also hashes to
                    // 0.
                    case 0:
                    default:
                        {
                            hashResult = 0;
                            break;
                        }
                    case 1:
                        {
                            hashResult = 1;
                            break;
                        }
                    case 2:
                        {
                            hashResult = 2;
                            break;
                        }
                    case 3:
                        {
                            hashResult = 3;
                            break;
                        }
                }

                return hashResult;
            }
            else
            {

                return 0;
            }
        }

        /// <summary>
        /// Equal when obj is a Priority with the same tag. A null or another type gives false, and
        /// the comparer is unused.
        /// </summary>
        public bool Equals(object obj, System.Collections.IEqualityComparer comp)
        {
            if ((this) != null)
            {
                Priority other = (obj) as Priority;
                if (other != null)
                {

                    return (this._tag) == (other._tag);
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
        /// Compares tags, not references, so two separately created instances with the same tag are
        /// equal.
        /// </summary>
        public bool Equals(Priority obj)
        {
            if ((this) != null)
            {

                if ((obj) != null)
                {

                    return (this._tag) == (obj._tag);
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
        /// Untyped Equals forwards to the typed overload and returns false for null or a different
        /// type.
        /// </summary>
        public sealed override bool Equals(object obj)
        {

            Priority other = obj as Priority;
            if (other != null)
            {

                return Equals(other);
            }
            else
            {

                return false;
            }

        }

        /// <summary>
        /// Routes through the comparer-taking overload, so the parameterless hash is also the tag.
        /// </summary>
        public sealed override int GetHashCode()
        {

            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);

        }
    }
}
namespace Ordering
{
    /// <summary>
    /// Holds the lexicographic X, Y, Z ordering behind Acceleration.CompareTo. One version uses
    /// FSharp.Core's GenericComparer and the other a caller-supplied IComparer. Both expect two
    /// non-null arguments, and the Acceleration methods check for null before calling.
    /// </summary>
    static class AccelerationOrdering
    {
        /// <summary>
        /// Compares X, then Y, then Z with the generic comparer, boxing each double. The Unit
        /// parameter is never read. For example, (1, 2, 3) against (1, 5, 0) gives 0 for X, then
        /// Y's negative result is returned and Z is never looked at.
        /// </summary>
        internal static int Compare(TalnoFen.WebSharper.Mobile.Acceleration _this, TalnoFen.WebSharper.Mobile.Acceleration obj, Microsoft.FSharp.Core.Unit unitVar)
        {
            int x = default(int);
            // The && short-circuits and x is reassigned in each test. If X differs, x holds the X
            // result and Y is skipped. If X is equal but Y differs, x holds the Y result. Either
            // way the else branch returns the first nonzero result.
            if ((x = LanguagePrimitives.GenericComparer.Compare(_this.XValue, obj.XValue)) == 0 && (x = LanguagePrimitives.GenericComparer.Compare(_this.YValue, obj.YValue)) == 0)
            {
                return LanguagePrimitives.GenericComparer.Compare(_this.ZValue, obj.ZValue);
            }
            else
            {
                return x;
            }

        }

        /// <summary>
        /// Same X, Y, Z rule as Compare, but each axis goes through the supplied comparer, so that
        /// comparer decides how NaN and other doubles order. A null comp throws when first used.
        /// </summary>
        internal static int CompareWithComparer(System.Collections.IComparer comp, TalnoFen.WebSharper.Mobile.Acceleration _this, TalnoFen.WebSharper.Mobile.Acceleration obj, Microsoft.FSharp.Core.Unit unitVar)
        {
            int x = default(int);
            if ((x = (comp).Compare(_this.XValue, obj.XValue)) == 0 && (x = (comp).Compare(_this.YValue, obj.YValue)) == 0)
            {
                return (comp).Compare(_this.ZValue, obj.ZValue);
            }
            else
            {
                return x;
            }

        }
    }
}
