/*
 * Defines the immutable records and two tagged unions that describe an insurance application,
 * along with small function objects and formlet properties that assemble those values from web
 * form input. An applicant is read first. A one-letter policy choice then picks one of four policy
 * formlets, and the applicant's age decides between the two life variants. Each branch turns its
 * form values into a record, wraps it in a Policy case and returns it through the formlet builder.
 * The records and unions supply structural equality and hashing, and most also supply ordering, so
 * values built this way can be compared and used as keys. The finished form is exposed as a
 * pagelet and as the body of a server control.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using TalnoFen.WebSharper;
using TalnoFen.WebSharper.Sitelets;
using TalnoFen.WebSharper.Formlet;
using TalnoFen.WebSharper.JQuery;
using TalnoFen.WebSharper.Html;
using TalnoFen.WebSharper.Web;
using TalnoFen.WebSharper.EcmaScript;
using TalnoFen.WebSharper.Formlet.JQueryUI;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;

/// <summary>
/// Represents the domain forms.
/// </summary>
[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Module)]
public	static class ApplicationForms {
    /// <summary>
    /// An Address containing street, city, state, and zip code.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class Address : IEquatable<Address>, IStructuralEquatable, IComparable<Address>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// Address holds four strings and never validates them. Any field may be null or empty.
        /// Equality and ordering both work field by field with ordinal string rules, so case and
        /// culture are never folded.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string street;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string city;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string state;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string zip;

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public string Street { get { return street; } }
        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public string City { get { return city; } }
        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public string State { get { return state; } }
        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public string Zip { get { return zip; } }

        /// <param name="street">The street number and name.</param>
        /// <param name="city">The city name.</param>
        /// <param name="state">The state name.</param>
        /// <param name="zip">The zip code.</param>
        public Address(string street, string city, string state, string zip)
        {
            // Values are stored exactly as passed. A null field hashes as 0 and, under
            // CompareOrdinal, sorts before every non-null string.
            this.street = street;
            this.city = city;
            this.state = state;
            this.zip = zip;
        }

        /// <summary>
        /// Compares street, then city, then state, then zip, and returns the first nonzero ordinal
        /// result. A null argument returns 1, so any address ranks after null. Because the
        /// comparison is ordinal, "10 Elm" sorts before "9 Elm": the character '1' is lower than
        /// '9', even though 10 is the larger number.
        /// </summary>
        public int CompareTo(Address obj)
        {
            if (obj == null) return 1;
            int result = string.CompareOrdinal(street, obj.street);
            if (result != 0) return result;
            result = string.CompareOrdinal(city, obj.city);
            if (result != 0) return result;
            result = string.CompareOrdinal(state, obj.state);
            if (result != 0) return result;
            return string.CompareOrdinal(zip, obj.zip);
        }

        /// <summary>
        /// The cast throws InvalidCastException when given a non-null object of another type.
        /// Passing null casts cleanly to a null Address, and the typed overload then returns 1.
        /// </summary>
        public int CompareTo(object obj)
        {
            return CompareTo((Address)obj);
        }

        /// <summary>
        /// The comparer is ignored, so this overload orders addresses exactly as the typed one
        /// does. Applicant and HomePolicy call this overload when they compare their nested
        /// addresses, so their address step is always ordinal.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            return CompareTo((Address)obj);
        }

        /// <summary>
        /// Folds the four field hashes in reverse field order, zip first. Each step adds the field
        /// hash to the running hash shifted left by 6 and right by 2, then adds the constant. On
        /// the first step the running hash is 0, so it yields the constant plus the zip hash. The
        /// comparer is not used; string hashes come straight from the strings, which keeps them
        /// consistent with the ordinal Equals below.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            int hash = 0;
            hash = -1640531527 + ((zip == null ? 0 : zip.GetHashCode()) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + ((state == null ? 0 : state.GetHashCode()) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + ((city == null ? 0 : city.GetHashCode()) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + ((street == null ? 0 : street.GetHashCode()) + ((hash << 6) + (hash >> 2)));
            return hash;
        }

        public override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// The comparer is ignored here as well. Anything that is not an Address, including null,
        /// gives false, and otherwise all four fields must match ordinally.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            Address other = obj as Address;
            if (other == null) return false;
            return string.Equals(street, other.street)
                && string.Equals(city, other.city)
                && string.Equals(state, other.state)
                && string.Equals(zip, other.zip);
        }

        public bool Equals(Address obj)
        {
            if (obj == null) return false;
            return string.Equals(street, obj.street)
                && string.Equals(city, obj.city)
                && string.Equals(state, obj.state)
                && string.Equals(zip, obj.zip);
        }

        /// <summary>
        /// The type test comes before the typed overload is called, so an object of another type
        /// returns false instead of throwing.
        /// </summary>
        public override bool Equals(object obj)
        {
            Address other = obj as Address;
            return other != null && Equals(other);
        }
    }

    /// <summary>
    /// Represents an applicant, containing a name, address, phone, and age.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class Applicant : IEquatable<Applicant>, IStructuralEquatable, IComparable<Applicant>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// Applicant keeps the address as an object reference. Comparison, hashing and both Equals
        /// overloads call methods on it, so those members need a non-null address on this instance.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string name;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal Address address;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string phone;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int age;

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public string Name { get { return name; } }
        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public Address Address { get { return address; } }
        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public string Phone { get { return phone; } }
        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public int Age { get { return age; } }

        /// <param name="name">The name of the person.</param>
        /// <param name="address">The address of the person.</param>
        /// <param name="phone">The phone of the person.</param>
        /// <param name="age">The age of the person.</param>
        public Applicant(string name, Address address, string phone, int age)
        {
            // No range checks are made, so a negative or zero age is stored as given.
            this.name = name;
            this.address = address;
            this.phone = phone;
            this.age = age;
        }

        /// <summary>
        /// Delegates to the comparer overload with the F# generic comparer. That comparer is passed
        /// on to the address, which ignores it.
        /// </summary>
        public int CompareTo(Applicant obj)
        {
            return CompareTo(obj, LanguagePrimitives.GenericComparer);
        }

        public int CompareTo(object obj)
        {
            return CompareTo((Applicant)obj);
        }

        /// <summary>
        /// Orders by name, then address, then phone, then age, and stops at the first difference. A
        /// null other returns 1. For example, two applicants with the same name, address and phone
        /// but ages 30 and 45 reach the last step and give -1.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            Applicant other = (Applicant)obj;
            if (other == null) return 1;
            int result = string.CompareOrdinal(name, other.name);
            if (result != 0) return result;
            result = address.CompareTo(other.address, comp);
            if (result != 0) return result;
            result = string.CompareOrdinal(phone, other.phone);
            if (result != 0) return result;
            return age < other.age ? -1 : (age > other.age ? 1 : 0);
        }

        /// <summary>
        /// Folds age, phone, address and name, in that order. The age enters as its raw int value,
        /// so the first step for age 30 gives -1640531527 + 30 = -1640531497. A null address on
        /// this instance throws here.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            int hash = 0;
            hash = -1640531527 + (age + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + ((phone == null ? 0 : phone.GetHashCode()) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (address.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + ((name == null ? 0 : name.GetHashCode()) + ((hash << 6) + (hash >> 2)));
            return hash;
        }

        public override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// The comparer is passed to the nested address, which ignores it. The two strings are
        /// still compared ordinally, and age is compared with ==.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            Applicant other = obj as Applicant;
            if (other == null) return false;
            return string.Equals(name, other.name)
                && address.Equals(other.address, comp)
                && string.Equals(phone, other.phone)
                && age == other.age;
        }

        /// <summary>
        /// Same field checks as the comparer overload, but it calls the address's typed Equals.
        /// </summary>
        public bool Equals(Applicant obj)
        {
            if (obj == null) return false;
            return string.Equals(name, obj.name)
                && address.Equals(obj.address)
                && string.Equals(phone, obj.phone)
                && age == obj.age;
        }

        public override bool Equals(object obj)
        {
            Applicant other = obj as Applicant;
            return other != null && Equals(other);
        }
    }

    /// <summary>
    /// Represents a policy on a house with an address and a policy value.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class HomePolicy : IEquatable<HomePolicy>, IStructuralEquatable, IComparable<HomePolicy>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// HomePolicy pairs an address with a double value. The value is not range-checked, so
        /// negative, infinite and NaN values can all be stored.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal Address address;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double value;

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public Address Address { get { return address; } }
        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public double Value { get { return value; } }

        /// <param name="address">The address of the house.</param>
        /// <param name="value">The value of the policy.</param>
        public HomePolicy(Address address, double value)
        {
            this.address = address;
            this.value = value;
        }

        /// <summary>
        /// Uses the F# generic comparer, which only matters if the value comparison below falls
        /// through.
        /// </summary>
        public int CompareTo(HomePolicy obj)
        {
            return CompareTo(obj, LanguagePrimitives.GenericComparer);
        }

        public int CompareTo(object obj)
        {
            return CompareTo((HomePolicy)obj);
        }

        /// <summary>
        /// Compares the addresses first, then the values. The last return is reached only when at
        /// least one value is NaN, since &lt;, &gt; and == are then all false. In that case the
        /// supplied comparer decides the order.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            HomePolicy other = (HomePolicy)obj;
            if (other == null) return 1;
            int result = address.CompareTo(other.address, comp);
            if (result != 0) return result;
            if (value < other.value) return -1;
            if (value > other.value) return 1;
            if (value == other.value) return 0;
            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comp, value, other.value);
        }

        /// <summary>
        /// Hashes the value through the F# generic hash with the given comparer and then folds in
        /// the address hash. On the first step the running hash is 0, so that step is the constant
        /// plus the value's hash.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            int hash = 0;
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, value) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (address.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
            return hash;
        }

        public override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// The value is compared with ==, so under this overload a NaN value never equals another
        /// NaN value.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            HomePolicy other = obj as HomePolicy;
            if (other == null) return false;
            return address.Equals(other.address, comp) && value == other.value;
        }

        /// <summary>
        /// Counts two NaN values as equal, so a policy holding NaN equals itself here. The == test
        /// also makes +0.0 equal to -0.0.
        /// </summary>
        public bool Equals(HomePolicy obj)
        {
            if (obj == null) return false;
            if (!address.Equals(obj.address)) return false;
            return (double.IsNaN(value) && double.IsNaN(obj.value)) || value == obj.value;
        }

        public override bool Equals(object obj)
        {
            HomePolicy other = obj as HomePolicy;
            return other != null && Equals(other);
        }
    }

    /// <summary>
    /// Contains a person's doctor's name and the date of the last physical record.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class Doctor : IEquatable<Doctor>, IStructuralEquatable
    {
        /// <summary>
        /// Doctor holds a name and a date object. It offers equality and hashing but no ordering,
        /// so Doctor, and HealthData which contains it, cannot be sorted with these members.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string doctorName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal TalnoFen.WebSharper.EcmaScript.Date lastPhysical;

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public string DoctorName { get { return doctorName; } }
        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public TalnoFen.WebSharper.EcmaScript.Date LastPhysical { get { return lastPhysical; } }

        /// <param name="doctorName">The name of the doctor.</param>
        /// <param name="lastPhysical">The date of the last physical</param>
        public Doctor(string doctorName, TalnoFen.WebSharper.EcmaScript.Date lastPhysical)
        {
            this.doctorName = doctorName;
            this.lastPhysical = lastPhysical;
        }

        /// <summary>
        /// Hashes the date through the F# generic hash with the comparer, then folds in the name
        /// hash. The date is the first field folded.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            int hash = 0;
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<TalnoFen.WebSharper.EcmaScript.Date>(comp, lastPhysical) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + ((doctorName == null ? 0 : doctorName.GetHashCode()) + ((hash << 6) + (hash >> 2)));
            return hash;
        }

        public override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Names are compared ordinally. The date comparison uses F# generic equality with the
        /// supplied comparer.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            Doctor other = obj as Doctor;
            if (other == null) return false;
            return string.Equals(doctorName, other.doctorName)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<TalnoFen.WebSharper.EcmaScript.Date>(comp, lastPhysical, other.lastPhysical);
        }

        /// <summary>
        /// Uses the equivalence-relation form of F# generic equality for the date, so the date
        /// check does not depend on any outside comparer.
        /// </summary>
        public bool Equals(Doctor obj)
        {
            if (obj == null) return false;
            return string.Equals(doctorName, obj.doctorName)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<TalnoFen.WebSharper.EcmaScript.Date>(lastPhysical, obj.lastPhysical);
        }

        public override bool Equals(object obj)
        {
            Doctor other = obj as Doctor;
            return other != null && Equals(other);
        }
    }

    /// <summary>
    /// A persons health data record.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class HealthData : IEquatable<HealthData>, IStructuralEquatable
    {
        /// <summary>
        /// HealthData stores one blood pressure value and one cholesterol value as ints, plus free
        /// text for ailments. The doctor reference must be non-null whenever this record is hashed
        /// or compared.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal Doctor doctor;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int bloodPressure;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int cholestrol;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string knownAilments;

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public Doctor Doctor { get { return doctor; } }
        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public int BloodPressure { get { return bloodPressure; } }
        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public int Cholestrol { get { return cholestrol; } }
        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public string KnownAilments { get { return knownAilments; } }

        /// <param name="doctor">The person's doctor.</param>
        /// <param name="bloodPressure">The person's blood pressure.</param>
        /// <param name="cholestrol">The amount of cholestrol.</param>
        /// <param name="knownAilments">Any known health issues.</param>
        public HealthData(Doctor doctor, int bloodPressure, int cholestrol, string knownAilments)
        {
            // Stores the values unchecked. HealthDataFactory fills the two ints from the first
            // element of each slider list.
            this.doctor = doctor;
            this.bloodPressure = bloodPressure;
            this.cholestrol = cholestrol;
            this.knownAilments = knownAilments;
        }

        /// <summary>
        /// Folds ailments, cholesterol, blood pressure and doctor, in reverse field order. The two
        /// ints enter as raw values, and the doctor supplies its own comparer-aware hash.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            int hash = 0;
            hash = -1640531527 + ((knownAilments == null ? 0 : knownAilments.GetHashCode()) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (cholestrol + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (bloodPressure + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (doctor.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
            return hash;
        }

        public override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Checks the doctor first, passing the comparer, and then the two ints with ==. It
        /// finishes with an ordinal comparison of the ailments text.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            HealthData other = obj as HealthData;
            if (other == null) return false;
            return doctor.Equals(other.doctor, comp)
                && bloodPressure == other.bloodPressure
                && cholestrol == other.cholestrol
                && string.Equals(knownAilments, other.knownAilments);
        }

        /// <summary>
        /// Same checks as above, but the doctor is compared with its typed Equals.
        /// </summary>
        public bool Equals(HealthData obj)
        {
            if (obj == null) return false;
            return doctor.Equals(obj.doctor)
                && bloodPressure == obj.bloodPressure
                && cholestrol == obj.cholestrol
                && string.Equals(knownAilments, obj.knownAilments);
        }

        public override bool Equals(object obj)
        {
            HealthData other = obj as HealthData;
            return other != null && Equals(other);
        }
    }

    /// <summary>
    /// The policy on a health object. Either YoungPerson (age less than 50) and has a documented doctor.
    /// Or OlderPerson who has a record of their health data.
    /// </summary>
	[System.Serializable]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
	[System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
	[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
	public	abstract class HealthPolicy : IEquatable<HealthPolicy>, IStructuralEquatable {
		/// <summary>
		/// The constructor is internal, so only the two nested cases can derive from HealthPolicy.
		/// Values are built through NewYoungPerson and NewOlderPerson, and the case is told apart
		/// by its runtime type.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		internal HealthPolicy() {}
		/// <summary>
		/// Wraps a doctor record in the YoungPerson case. The item is not null-checked.
		/// </summary>
		[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)]
		public static HealthPolicy NewYoungPerson(Doctor item) { return new YoungPerson(item); }
		[System.Diagnostics.DebuggerNonUserCode]
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public bool IsYoungPerson {
			[System.Diagnostics.DebuggerNonUserCode]
			get { return this is HealthPolicy.YoungPerson; }
		}
		/// <summary>
		/// Wraps a health data record in the OlderPerson case.
		/// </summary>
		[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 1)]
		public static HealthPolicy NewOlderPerson(HealthData item) { return new OlderPerson(item); }
		[System.Diagnostics.DebuggerNonUserCode]
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public bool IsOlderPerson {
			[System.Diagnostics.DebuggerNonUserCode]
			get { return this is HealthPolicy.OlderPerson; }
		}
		/// <summary>
		/// Returns 1 for OlderPerson and 0 otherwise. Equality and hashing use these same numbers
		/// to keep the cases apart.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public int Tag {
			[System.Diagnostics.DebuggerNonUserCode]
			get {
				if (this is HealthPolicy.OlderPerson) return 1;
				else return 0;
			}
		}
		/// <summary>
		/// Formats the value with F# structured printing so the DebuggerDisplay attributes on the
		/// union and its cases show its contents.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		[System.Diagnostics.DebuggerNonUserCode]
		internal object __DebugDisplay() {
			return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::ApplicationForms.HealthPolicy,string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::ApplicationForms.HealthPolicy,string>,global::Microsoft.FSharp.Core.Unit,string,string,string>("%+0.8A")).Invoke(this);
		}
		/// <summary>
		/// Seeds the hash with the case tag and folds in the item's hash once. YoungPerson gives
		/// itemHash - 1640531527. OlderPerson starts at 1, adds 1&lt;&lt;6 = 64, and gives itemHash
		/// - 1640531463. So the same item in different cases usually hashes differently.
		/// </summary>
		public int GetHashCode(IEqualityComparer comp) {
			if (this != null) {
				int h = 0;
				{
					YoungPerson youngPerson = this as HealthPolicy.YoungPerson;
					if (youngPerson != null)
					{
						h = 0;
						h = ((h << 6) + (h >> 2) + -1640531527 + youngPerson.item.GetHashCode(comp));
						return h;
					}
				}
				{
					OlderPerson olderPerson = this as HealthPolicy.OlderPerson;
					if (olderPerson != null)
					{
						h = 1;
						h = ((h << 6) + (h >> 2) + -1640531527 + olderPerson.item.GetHashCode(comp));
						return h;
					}
				}
			}
			else return 0;
			return 0;
		}
		public sealed override int GetHashCode() { return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer); }
		/// <summary>
		/// Compares case tags first, so a YoungPerson never equals an OlderPerson. When the tags
		/// match, both values are cast to the same case, which cannot give null. The items are then
		/// compared with the supplied comparer. A non-HealthPolicy argument returns false.
		/// </summary>
		public bool Equals(object obj, IEqualityComparer comp) {
			if (this != null) {
				HealthPolicy otherValue = obj as HealthPolicy;
				if (otherValue != null) {
					int thisTag = 0;
					if (this is HealthPolicy.OlderPerson)
					{
						thisTag = 1;
					}
					int otherTag = 0;
					if (otherValue is HealthPolicy.OlderPerson)
					{
						otherTag = 1;
					}
					if (thisTag == otherTag)
					{
						// YoungPerson is tested explicitly; when it fails, both values must be
						// OlderPerson because there are only two cases.
						if (this is HealthPolicy.YoungPerson)
						{
							var thisUnion = this as HealthPolicy.YoungPerson;
							var objUnion = otherValue as HealthPolicy.YoungPerson;
							return thisUnion.item.Equals(objUnion.item, comp);
						}
						var thisUnion2 = this as HealthPolicy.OlderPerson;
						var objUnion2 = otherValue as HealthPolicy.OlderPerson;
						return thisUnion2.item.Equals(objUnion2.item, comp);
					}
					else return false;
				}
				else return false;
			}
			else return obj == null;
		}
		/// <summary>
		/// Follows the same tag-then-item steps as the comparer overload, but calls the items'
		/// typed Equals.
		/// </summary>
		public bool Equals(HealthPolicy obj) {
			if (this != null) {
				if (obj != null) {
					var lhsTag = 0;
					if (this is HealthPolicy.OlderPerson)
					{
						lhsTag = 1;
					}
					var rhsTag = 0;
					if (obj is HealthPolicy.OlderPerson)
					{
						rhsTag = 1;
					}
					if (lhsTag == rhsTag)
					{
						if (this is HealthPolicy.YoungPerson)
						{
							var thisUnion = this as HealthPolicy.YoungPerson;
							var objUnion = obj as HealthPolicy.YoungPerson;
							return thisUnion.item.Equals(objUnion.item);
						}
						var thisUnion2 = this as HealthPolicy.OlderPerson;
						var objUnion2 = obj as HealthPolicy.OlderPerson;
						return thisUnion2.item.Equals(objUnion2.item);
					}
					else return false;
				}
				else return false;
			}
			else return obj == null;
		}
		/// <summary>
		/// A null or non-HealthPolicy argument returns false before the typed overload runs.
		/// </summary>
		public sealed override bool Equals(object obj) {
			HealthPolicy otherValue = obj as HealthPolicy;
			if (otherValue != null) {
				return Equals(otherValue);
			}
			return false;
		}
		[System.Serializable]
		[System.Runtime.CompilerServices.SpecialName]
		[System.Diagnostics.DebuggerTypeProxy(typeof(HealthPolicy.YoungPersonDebugProxy))]
		[System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
		public class YoungPerson:HealthPolicy {
			/// <summary>
			/// The wrapped doctor is readonly, so a case value never changes after it is
			/// constructed.
			/// </summary>
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			internal readonly Doctor item;
			[System.Diagnostics.DebuggerNonUserCode]
			internal YoungPerson(Doctor item) {
				this.item = item;
			}
			[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
			[System.Diagnostics.DebuggerNonUserCode]
			public global::ApplicationForms.Doctor Item {
				[System.Diagnostics.DebuggerNonUserCode]
				get { return item; }
			}
		}
		[System.Serializable]
		[System.Runtime.CompilerServices.SpecialName]
		[System.Diagnostics.DebuggerTypeProxy(typeof(HealthPolicy.OlderPersonDebugProxy))]
		[System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
		public class OlderPerson:HealthPolicy {
			/// <summary>
			/// The wrapped health data is readonly and is exposed only through Item.
			/// </summary>
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			internal readonly HealthData item;
			[System.Diagnostics.DebuggerNonUserCode]
			internal OlderPerson(HealthData item) {
				this.item = item;
			}
			[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
			[System.Diagnostics.DebuggerNonUserCode]
			public global::ApplicationForms.HealthData Item {
				[System.Diagnostics.DebuggerNonUserCode]
				get { return item; }
			}
		}
		/// <summary>
		/// The item field is hidden from the debugger, so this proxy shows it as an Item property
		/// when a YoungPerson is inspected.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		internal class YoungPersonDebugProxy {
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			internal HealthPolicy.YoungPerson _obj;
			[System.Diagnostics.DebuggerNonUserCode]
			public YoungPersonDebugProxy (HealthPolicy.YoungPerson obj) {
				this._obj = obj;
			}
			[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
			[System.Diagnostics.DebuggerNonUserCode]
			public global::ApplicationForms.Doctor Item {
				[System.Diagnostics.DebuggerNonUserCode]
				get { return this._obj.item; }
			}
		}
		/// <summary>
		/// This proxy plays the same role for OlderPerson, showing its health data as Item.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		internal class OlderPersonDebugProxy {
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			internal HealthPolicy.OlderPerson _obj;
			[System.Diagnostics.DebuggerNonUserCode]
			public OlderPersonDebugProxy (HealthPolicy.OlderPerson obj) {
				this._obj = obj;
			}
			[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
			[System.Diagnostics.DebuggerNonUserCode]
			public global::ApplicationForms.HealthData Item {
				[System.Diagnostics.DebuggerNonUserCode]
				get { return this._obj.item; }
			}
		}
	}
    /// <summary>
    /// Represents an auto policy.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class AutoPolicy : IEquatable<AutoPolicy>, IStructuralEquatable, IComparable<AutoPolicy>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// AutoPolicy stores the vehicle text with two ints. Model year and annual mileage are
        /// stored as parsed, with no range limits.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string vehicle;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int modelYear;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int annualMilage;

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public string Vehicle { get { return vehicle; } }
        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public int ModelYear { get { return modelYear; } }
        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public int AnnualMilage { get { return annualMilage; } }

        /// <param name="vehicle">The vehicle name and model.</param>
        /// <param name="modelYear">The model year.</param>
        /// <param name="annualMilage">The miles driven annually.</param>
        public AutoPolicy(string vehicle, int modelYear, int annualMilage)
        {
            this.vehicle = vehicle;
            this.modelYear = modelYear;
            this.annualMilage = annualMilage;
        }

        /// <summary>
        /// Passes the F# generic comparer to the full overload, which does not use it for any of
        /// these three fields.
        /// </summary>
        public int CompareTo(AutoPolicy obj)
        {
            return CompareTo(obj, LanguagePrimitives.GenericComparer);
        }

        public int CompareTo(object obj)
        {
            return CompareTo((AutoPolicy)obj);
        }

        /// <summary>
        /// Orders by vehicle text, ordinally, then by model year, then by mileage. For two policies
        /// on the same vehicle, a lower model year returns -1 before mileage is looked at. A null
        /// other returns 1.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            AutoPolicy other = (AutoPolicy)obj;
            if (other == null) return 1;
            int result = string.CompareOrdinal(vehicle, other.vehicle);
            if (result != 0) return result;
            result = modelYear < other.modelYear ? -1 : (modelYear > other.modelYear ? 1 : 0);
            if (result != 0) return result;
            return annualMilage < other.annualMilage ? -1 : (annualMilage > other.annualMilage ? 1 : 0);
        }

        /// <summary>
        /// Folds mileage, model year and vehicle, in that order. For a mileage of 12000 the first
        /// step gives -1640531527 + 12000 = -1640519527, and the other two fields are then mixed
        /// into that result.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            int hash = 0;
            hash = -1640531527 + (annualMilage + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (modelYear + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + ((vehicle == null ? 0 : vehicle.GetHashCode()) + ((hash << 6) + (hash >> 2)));
            return hash;
        }

        public override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// All three fields must match: the vehicle ordinally, the two ints with ==. The comparer
        /// is not used.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            AutoPolicy other = obj as AutoPolicy;
            if (other == null) return false;
            return string.Equals(vehicle, other.vehicle)
                && modelYear == other.modelYear
                && annualMilage == other.annualMilage;
        }

        public bool Equals(AutoPolicy obj)
        {
            if (obj == null) return false;
            return string.Equals(vehicle, obj.vehicle)
                && modelYear == obj.modelYear
                && annualMilage == obj.annualMilage;
        }

        public override bool Equals(object obj)
        {
            AutoPolicy other = obj as AutoPolicy;
            return other != null && Equals(other);
        }
    }

    /// <summary>
    /// Represents a valid policy either Auto, Home, or Life.
    /// </summary>
	[System.Serializable]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
	[System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
	[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
	public	abstract class Policy : IEquatable<Policy>, IStructuralEquatable {
		/// <summary>
		/// Policy is a three-case union: Home, Life and Auto. The constructor is internal, so
		/// values come only from NewHome, NewLife and NewAuto.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		internal Policy() {}
		[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)]
		public static Policy NewHome(HomePolicy item) { return new Home(item); }
		[System.Diagnostics.DebuggerNonUserCode]
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public bool IsHome {
			[System.Diagnostics.DebuggerNonUserCode]
			get { return this is Policy.Home; }
		}
		/// <summary>
		/// The Life case wraps a whole HealthPolicy, so a life policy carries a second case choice
		/// between YoungPerson and OlderPerson.
		/// </summary>
		[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 1)]
		public static Policy NewLife(HealthPolicy item) { return new Life(item); }
		[System.Diagnostics.DebuggerNonUserCode]
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public bool IsLife {
			[System.Diagnostics.DebuggerNonUserCode]
			get { return this is Policy.Life; }
		}
		[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 2)]
		public static Policy NewAuto(AutoPolicy item) { return new Auto(item); }
		[System.Diagnostics.DebuggerNonUserCode]
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public bool IsAuto {
			[System.Diagnostics.DebuggerNonUserCode]
			get { return this is Policy.Auto; }
		}
		/// <summary>
		/// Returns 2 for Auto, 1 for Life, and 0 otherwise, which covers Home.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public int Tag {
			[System.Diagnostics.DebuggerNonUserCode]
			get {
				if (this is Policy.Auto) return 2;
				if (this is Policy.Life) return 1;
				else return 0;
			}
		}
		[System.Runtime.CompilerServices.SpecialName]
		[System.Diagnostics.DebuggerNonUserCode]
		internal object __DebugDisplay() {
			return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::ApplicationForms.Policy,string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::ApplicationForms.Policy,string>,global::Microsoft.FSharp.Core.Unit,string,string,string>("%+0.8A")).Invoke(this);
		}
		/// <summary>
		/// Seeds the hash with the tag and folds in the item hash once. Home gives itemHash -
		/// 1640531527. Life gives 64 - 1640531527 + itemHash = itemHash - 1640531463. Auto adds
		/// 2&lt;&lt;6 = 128 and gives itemHash - 1640531399.
		/// </summary>
		public int GetHashCode(IEqualityComparer comp) {
			if (this != null) {
				int h = 0;
				{
					Auto auto = this as Policy.Auto;
					if (auto != null)
					{
						h = 2;
						h = ((h << 6) + (h >> 2) + -1640531527 + auto.item.GetHashCode(comp));
						return h;
					}
				}
				{
					Life life = this as Policy.Life;
					if (life != null)
					{
						h = 1;
						h = ((h << 6) + (h >> 2) + -1640531527 + life.item.GetHashCode(comp));
						return h;
					}
				}
				{
					Home home = this as Policy.Home;
					if (home != null)
					{
						h = 0;
						h = ((h << 6) + (h >> 2) + -1640531527 + home.item.GetHashCode(comp));
						return h;
					}
				}
			}
			else return 0;
			return 0;
		}
		public sealed override int GetHashCode() { return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer); }
		/// <summary>
		/// Works out a tag for each side, with Home as the default 0, and returns false as soon as
		/// the tags differ. A Home and an Auto holding equal-looking data are therefore never
		/// equal.
		/// </summary>
		public bool Equals(object obj, IEqualityComparer comp) {
			if (this != null) {
				Policy otherValue = obj as Policy;
				if (otherValue != null) {
					int thisTag = 0;
					if (this is Policy.Auto)
					{
						thisTag = 2;
					}
					else if (this is Policy.Life)
					{
						thisTag = 1;
					}
					int otherTag = 0;
					if (otherValue is Policy.Auto)
					{
						otherTag = 2;
					}
					else if (otherValue is Policy.Life)
					{
						otherTag = 1;
					}
					if (thisTag == otherTag)
					{
						// Home and Life are tested in turn; a value that is neither must be Auto,
						// since the tags already matched and there are only three cases.
						if (this is Policy.Home)
						{
							var thisUnion = this as Policy.Home;
							var objUnion = otherValue as Policy.Home;
							return thisUnion.item.Equals(objUnion.item, comp);
						}
						if (this is Policy.Life)
						{
							var thisUnion2 = this as Policy.Life;
							var objUnion2 = otherValue as Policy.Life;
							return thisUnion2.item.Equals(objUnion2.item, comp);
						}
						var thisUnion3 = this as Policy.Auto;
						var objUnion3 = otherValue as Policy.Auto;
						return thisUnion3.item.Equals(objUnion3.item, comp);
					}
					else return false;
				}
				else return false;
			}
			else return obj == null;
		}
		/// <summary>
		/// Follows the same tag and dispatch steps as the comparer overload, but calls each item's
		/// typed Equals. For Life, that re-enters HealthPolicy's own tag check.
		/// </summary>
		public bool Equals(Policy obj) {
			if (this != null) {
				if (obj != null) {
					var lhsTag = 0;
					if (this is Policy.Auto)
					{
						lhsTag = 2;
					}
					else if (this is Policy.Life)
					{
						lhsTag = 1;
					}
					var rhsTag = 0;
					if (obj is Policy.Auto)
					{
						rhsTag = 2;
					}
					else if (obj is Policy.Life)
					{
						rhsTag = 1;
					}
					if (lhsTag == rhsTag)
					{
						if (this is Policy.Home)
						{
							var thisUnion = this as Policy.Home;
							var objUnion = obj as Policy.Home;
							return thisUnion.item.Equals(objUnion.item);
						}
						if (this is Policy.Life)
						{
							var thisUnion2 = this as Policy.Life;
							var objUnion2 = obj as Policy.Life;
							return thisUnion2.item.Equals(objUnion2.item);
						}
						var thisUnion3 = this as Policy.Auto;
						var objUnion3 = obj as Policy.Auto;
						return thisUnion3.item.Equals(objUnion3.item);
					}
					else return false;
				}
				else return false;
			}
			else return obj == null;
		}
		/// <summary>
		/// Filters out null and other types before the typed overload runs.
		/// </summary>
		public sealed override bool Equals(object obj) {
			Policy otherValue = obj as Policy;
			if (otherValue != null) {
				return Equals(otherValue);
			}
			return false;
		}
		[System.Serializable]
		[System.Runtime.CompilerServices.SpecialName]
		[System.Diagnostics.DebuggerTypeProxy(typeof(Policy.HomeDebugProxy))]
		[System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
		public class Home:Policy {
			/// <summary>
			/// The wrapped home policy is readonly and fixed at construction.
			/// </summary>
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			internal readonly HomePolicy item;
			[System.Diagnostics.DebuggerNonUserCode]
			internal Home(HomePolicy item) {
				this.item = item;
			}
			[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
			[System.Diagnostics.DebuggerNonUserCode]
			public global::ApplicationForms.HomePolicy Item {
				[System.Diagnostics.DebuggerNonUserCode]
				get { return item; }
			}
		}
		[System.Serializable]
		[System.Runtime.CompilerServices.SpecialName]
		[System.Diagnostics.DebuggerTypeProxy(typeof(Policy.LifeDebugProxy))]
		[System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
		public class Life:Policy {
			/// <summary>
			/// The wrapped health policy is readonly, so its YoungPerson or OlderPerson case is
			/// fixed.
			/// </summary>
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			internal readonly HealthPolicy item;
			[System.Diagnostics.DebuggerNonUserCode]
			internal Life(HealthPolicy item) {
				this.item = item;
			}
			[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
			[System.Diagnostics.DebuggerNonUserCode]
			public global::ApplicationForms.HealthPolicy Item {
				[System.Diagnostics.DebuggerNonUserCode]
				get { return item; }
			}
		}
		[System.Serializable]
		[System.Runtime.CompilerServices.SpecialName]
		[System.Diagnostics.DebuggerTypeProxy(typeof(Policy.AutoDebugProxy))]
		[System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
		public class Auto:Policy {
			/// <summary>
			/// The wrapped auto policy is readonly.
			/// </summary>
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			internal readonly AutoPolicy item;
			[System.Diagnostics.DebuggerNonUserCode]
			internal Auto(AutoPolicy item) {
				this.item = item;
			}
			[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 2, 0)]
			[System.Diagnostics.DebuggerNonUserCode]
			public global::ApplicationForms.AutoPolicy Item {
				[System.Diagnostics.DebuggerNonUserCode]
				get { return item; }
			}
		}
		/// <summary>
		/// Debugger proxies such as this one show a case's hidden item field as an Item property.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		internal class HomeDebugProxy {
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			internal Policy.Home _obj;
			[System.Diagnostics.DebuggerNonUserCode]
			public HomeDebugProxy (Policy.Home obj) {
				this._obj = obj;
			}
			[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
			[System.Diagnostics.DebuggerNonUserCode]
			public global::ApplicationForms.HomePolicy Item {
				[System.Diagnostics.DebuggerNonUserCode]
				get { return this._obj.item; }
			}
		}
		[System.Runtime.CompilerServices.SpecialName]
		internal class LifeDebugProxy {
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			internal Policy.Life _obj;
			[System.Diagnostics.DebuggerNonUserCode]
			public LifeDebugProxy (Policy.Life obj) {
				this._obj = obj;
			}
			[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
			[System.Diagnostics.DebuggerNonUserCode]
			public global::ApplicationForms.HealthPolicy Item {
				[System.Diagnostics.DebuggerNonUserCode]
				get { return this._obj.item; }
			}
		}
		[System.Runtime.CompilerServices.SpecialName]
		internal class AutoDebugProxy {
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			internal Policy.Auto _obj;
			[System.Diagnostics.DebuggerNonUserCode]
			public AutoDebugProxy (Policy.Auto obj) {
				this._obj = obj;
			}
			[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 2, 0)]
			[System.Diagnostics.DebuggerNonUserCode]
			public global::ApplicationForms.AutoPolicy Item {
				[System.Diagnostics.DebuggerNonUserCode]
				get { return this._obj.item; }
			}
		}
	}
    /// <summary>
    /// Represents the insurance policy, containing the Applicant and the Policy.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class InsuranceApplication : IEquatable<InsuranceApplication>, IStructuralEquatable
    {
        /// <summary>
        /// InsuranceApplication pairs an applicant with a policy and has no ordering, because
        /// Policy itself is not comparable.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal Applicant applicant;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal Policy policy;

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public Applicant Applicant { get { return applicant; } }
        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public Policy Policy { get { return policy; } }

        /// <param name="applicant">The Applicant that we are creating an insurance policy for.</param>
        /// <param name="policy">The policy under consideration.</param>
        public InsuranceApplication(Applicant applicant, Policy policy)
        {
            this.applicant = applicant;
            this.policy = policy;
        }

        public int GetHashCode(IEqualityComparer comp)
        {
            int hash = 0;
            // Policy is folded in before the applicant, in reverse field order. Both applicant
            // and policy must be non-null for hashing and for both Equals overloads.
            hash = -1640531527 + (policy.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (applicant.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
            return hash;
        }

        public override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Compares the applicant first and then the policy, passing the comparer to each. The
        /// policy check goes through the union's tag test, so a home application never equals an
        /// auto one.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            InsuranceApplication other = obj as InsuranceApplication;
            if (other == null) return false;
            return applicant.Equals(other.applicant, comp)
                && policy.Equals(other.policy, comp);
        }

        /// <summary>
        /// Calls the typed Equals on both parts. A null applicant or policy on this instance throws
        /// here.
        /// </summary>
        public bool Equals(InsuranceApplication obj)
        {
            if (obj == null) return false;
            return applicant.Equals(obj.applicant) && policy.Equals(obj.policy);
        }

        public override bool Equals(object obj)
        {
            InsuranceApplication other = obj as InsuranceApplication;
            return other != null && Equals(other);
        }
    }

    /// <summary>
    /// Turns the four address strings into an Address in street, city, state, zip order. The
    /// multi-argument closure base lets the formlet supply all four values in one call.
    /// </summary>
    [Serializable]
    internal class AddressFactory : OptimizedClosures.FSharpFunc<string, string, string, string, Address>
    {
        internal AddressFactory() { }
        public override Address Invoke(string street, string city, string state, string zip)
        {
            return new Address(street, city, state, zip);
        }
    }

    /// <summary>
    /// Parses form text into an int. Text that is not an integer causes a throw instead of a
    /// default value.
    /// </summary>
    [Serializable]
    internal class StringToIntConverter : FSharpFunc<string, int>
    {
        internal StringToIntConverter() { }
        public override int Invoke(string x)
        {
            return LanguagePrimitives.ParseInt32(x);
        }
    }

    /// <summary>
    /// Takes its arguments as name, phone, age, address but passes them to the constructor as name,
    /// address, phone, age. Callers must supply the values in the order this Invoke declares.
    /// </summary>
    [Serializable]
    internal class ApplicantFactory : OptimizedClosures.FSharpFunc<string, string, int, Address, Applicant>
    {
        internal ApplicantFactory() { }
        public override Applicant Invoke(string name, string phone, int age, Address address)
        {
            return new Applicant(name, address, phone, age);
        }
    }

    /// <summary>
    /// Parses with invariant culture and the Float style, so "1234.5" gives 1234.5 and "1e3" gives
    /// 1000. Text with a thousands separator, such as "1,234.5", throws because that style does not
    /// allow group separators.
    /// </summary>
    [Serializable]
    internal class StringToDoubleConverter : FSharpFunc<string, double>
    {
        internal StringToDoubleConverter() { }
        public override double Invoke(string x)
        {
            return double.Parse(x, NumberStyles.Float, CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// Builds a HomePolicy from the address formlet's result and the parsed value.
    /// </summary>
    [Serializable]
    internal class HomePolicyFactory : OptimizedClosures.FSharpFunc<Address, double, HomePolicy>
    {
        internal HomePolicyFactory() { }
        public override HomePolicy Invoke(Address address, double value)
        {
            return new HomePolicy(address, value);
        }
    }

    /// <summary>
    /// Builds a Doctor from the name text and the date value, in that order.
    /// </summary>
    [Serializable]
    internal class DoctorFactory : OptimizedClosures.FSharpFunc<string, TalnoFen.WebSharper.EcmaScript.Date, Doctor>
    {
        internal DoctorFactory() { }
        public override Doctor Invoke(string name, TalnoFen.WebSharper.EcmaScript.Date date)
        {
            return new Doctor(name, date);
        }
    }

    /// <summary>
    /// Passes through the slider's list of values and drops the unit values on either side. This
    /// makes the three-part result a plain int list.
    /// </summary>
    [Serializable]
    internal class BloodPressureSliderReader : OptimizedClosures.FSharpFunc<Unit, FSharpList<int>, Unit, FSharpList<int>>
    {
        internal BloodPressureSliderReader() { }
        public override FSharpList<int> Invoke(Unit before, FSharpList<int> values, Unit after)
        {
            return values;
        }
    }

    /// <summary>
    /// Produces a span whose only child is the text "90".
    /// </summary>
    [Serializable]
    internal class BloodPressureSliderElement : FSharpFunc<Unit, TalnoFen.WebSharper.Html.Element>
    {
        internal BloodPressureSliderElement() { }
        public override TalnoFen.WebSharper.Html.Element Invoke(Unit unitVar0)
        {
            return TalnoFen.WebSharper.Html.Default.Span<TalnoFen.WebSharper.Html.IPagelet>(FSharpList<TalnoFen.WebSharper.Html.IPagelet>.Cons(TalnoFen.WebSharper.Html.Default.Text("90"), FSharpList<TalnoFen.WebSharper.Html.IPagelet>.Empty));
        }
    }

    /// <summary>
    /// Produces a span whose only child is the text "200+".
    /// </summary>
    [Serializable]
    internal class BloodPressureSliderLabel : FSharpFunc<Unit, TalnoFen.WebSharper.Html.Element>
    {
        internal BloodPressureSliderLabel() { }
        public override TalnoFen.WebSharper.Html.Element Invoke(Unit unitVar0)
        {
            return TalnoFen.WebSharper.Html.Default.Span<TalnoFen.WebSharper.Html.IPagelet>(FSharpList<TalnoFen.WebSharper.Html.IPagelet>.Cons(TalnoFen.WebSharper.Html.Default.Text("200+"), FSharpList<TalnoFen.WebSharper.Html.IPagelet>.Empty));
        }
    }

    /// <summary>
    /// Passes through the cholesterol slider's value list, in the same way as the blood pressure
    /// reader.
    /// </summary>
    [Serializable]
    internal class CholesterolSliderReader : OptimizedClosures.FSharpFunc<Unit, FSharpList<int>, Unit, FSharpList<int>>
    {
        internal CholesterolSliderReader() { }
        public override FSharpList<int> Invoke(Unit before, FSharpList<int> values, Unit after)
        {
            return values;
        }
    }

    /// <summary>
    /// Produces a span holding the text "90", the same text as the blood pressure slider's element.
    /// </summary>
    [Serializable]
    internal class CholesterolSliderElement : FSharpFunc<Unit, TalnoFen.WebSharper.Html.Element>
    {
        internal CholesterolSliderElement() { }
        public override TalnoFen.WebSharper.Html.Element Invoke(Unit unitVar0)
        {
            return TalnoFen.WebSharper.Html.Default.Span<TalnoFen.WebSharper.Html.IPagelet>(FSharpList<TalnoFen.WebSharper.Html.IPagelet>.Cons(TalnoFen.WebSharper.Html.Default.Text("90"), FSharpList<TalnoFen.WebSharper.Html.IPagelet>.Empty));
        }
    }

    /// <summary>
    /// Produces a span holding the text "400+".
    /// </summary>
    [Serializable]
    internal class CholesterolSliderLabel : FSharpFunc<Unit, TalnoFen.WebSharper.Html.Element>
    {
        internal CholesterolSliderLabel() { }
        public override TalnoFen.WebSharper.Html.Element Invoke(Unit unitVar0)
        {
            return TalnoFen.WebSharper.Html.Default.Span<TalnoFen.WebSharper.Html.IPagelet>(FSharpList<TalnoFen.WebSharper.Html.IPagelet>.Cons(TalnoFen.WebSharper.Html.Default.Text("400+"), FSharpList<TalnoFen.WebSharper.Html.IPagelet>.Empty));
        }
    }

    /// <summary>
    /// Only the first element of each slider list is kept, and any further values are ignored. An
    /// empty list throws at the index. For example, lists [120] and [180] give a blood pressure of
    /// 120 and a cholesterol of 180. The doctor comes last in the argument order but first in the
    /// record.
    /// </summary>
    [Serializable]
    internal class HealthDataFactory : OptimizedClosures.FSharpFunc<FSharpList<int>, FSharpList<int>, string, Doctor, HealthData>
    {
        internal HealthDataFactory() { }
        public override HealthData Invoke(FSharpList<int> bloodPressure, FSharpList<int> cholestrol, string ailments, Doctor doctor)
        {
            return new HealthData(doctor, bloodPressure[0], cholestrol[0], ailments);
        }
    }

    /// <summary>
    /// Parses the model year text as an int, with no range check.
    /// </summary>
    [Serializable]
    internal class StringToYearConverter : FSharpFunc<string, int>
    {
        internal StringToYearConverter() { }
        public override int Invoke(string x)
        {
            return LanguagePrimitives.ParseInt32(x);
        }
    }

    /// <summary>
    /// Parses the annual mileage text as an int. Text that is not an integer throws.
    /// </summary>
    [Serializable]
    internal class StringToMileageConverter : FSharpFunc<string, int>
    {
        internal StringToMileageConverter() { }
        public override int Invoke(string x)
        {
            return LanguagePrimitives.ParseInt32(x);
        }
    }

    /// <summary>
    /// Builds an AutoPolicy from the vehicle text and the two parsed ints, keeping their argument
    /// order.
    /// </summary>
    [Serializable]
    internal class AutoPolicyFactory : OptimizedClosures.FSharpFunc<string, int, int, AutoPolicy>
    {
        internal AutoPolicyFactory() { }
        public override AutoPolicy Invoke(string vehicle, int modelYear, int annualMilage)
        {
            return new AutoPolicy(vehicle, modelYear, annualMilage);
        }
    }

    /// <summary>
    /// Wraps a doctor in the YoungPerson case.
    /// </summary>
    [Serializable]
    internal class DoctorToHealthPolicyMapper : FSharpFunc<Doctor, HealthPolicy>
    {
        internal DoctorToHealthPolicyMapper() { }
        public override HealthPolicy Invoke(Doctor doctor)
        {
            return HealthPolicy.NewYoungPerson(doctor);
        }
    }

    /// <summary>
    /// Wraps a health policy in the Life case of Policy.
    /// </summary>
    [Serializable]
    internal class HealthPolicyToPolicyMapper : FSharpFunc<HealthPolicy, Policy>
    {
        internal HealthPolicyToPolicyMapper() { }
        public override Policy Invoke(HealthPolicy healthPolicy)
        {
            return Policy.NewLife(healthPolicy);
        }
    }

    /// <summary>
    /// Composes two functions. A doctor becomes a HealthPolicy through the first one, and that
    /// result becomes a Policy through the second. With the mappers above, a doctor ends up as
    /// Life(YoungPerson(doctor)).
    /// </summary>
    [Serializable]
    internal class PhysicianPolicyFactory : FSharpFunc<Doctor, Policy>
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public FSharpFunc<Doctor, HealthPolicy> doctorToHealthPolicy;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public FSharpFunc<HealthPolicy, Policy> healthPolicyToPolicy;

        internal PhysicianPolicyFactory(FSharpFunc<Doctor, HealthPolicy> doctorToHealthPolicy, FSharpFunc<HealthPolicy, Policy> healthPolicyToPolicy)
        {
            this.doctorToHealthPolicy = doctorToHealthPolicy;
            this.healthPolicyToPolicy = healthPolicyToPolicy;
        }

        /// <summary>
        /// The inner function runs first. Swapping the order would not type-check, because the
        /// outer one expects a HealthPolicy.
        /// </summary>
        public override Policy Invoke(Doctor x)
        {
            return healthPolicyToPolicy.Invoke(doctorToHealthPolicy.Invoke(x));
        }
    }

    /// <summary>
    /// Wraps health data in the OlderPerson case.
    /// </summary>
    [Serializable]
    internal class HealthDataToHealthPolicyMapper : FSharpFunc<HealthData, HealthPolicy>
    {
        internal HealthDataToHealthPolicyMapper() { }
        public override HealthPolicy Invoke(HealthData healthData)
        {
            return HealthPolicy.NewOlderPerson(healthData);
        }
    }

    /// <summary>
    /// Does the same as HealthPolicyToPolicyMapper: the health policy becomes a Life policy.
    /// </summary>
    [Serializable]
    internal class HealthPolicyToHealthDataPolicyMapper : FSharpFunc<HealthPolicy, Policy>
    {
        internal HealthPolicyToHealthDataPolicyMapper() { }
        public override Policy Invoke(HealthPolicy healthPolicy)
        {
            return Policy.NewLife(healthPolicy);
        }
    }

    /// <summary>
    /// Composes the health data path in the same way. Health data becomes OlderPerson and then
    /// Life, giving Life(OlderPerson(data)).
    /// </summary>
    [Serializable]
    internal class HealthDataPolicyFactory : FSharpFunc<HealthData, Policy>
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public FSharpFunc<HealthData, HealthPolicy> healthDataToHealthPolicy;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public FSharpFunc<HealthPolicy, Policy> healthPolicyToPolicy;

        internal HealthDataPolicyFactory(FSharpFunc<HealthData, HealthPolicy> healthDataToHealthPolicy, FSharpFunc<HealthPolicy, Policy> healthPolicyToPolicy)
        {
            this.healthDataToHealthPolicy = healthDataToHealthPolicy;
            this.healthPolicyToPolicy = healthPolicyToPolicy;
        }

        public override Policy Invoke(HealthData x)
        {
            return healthPolicyToPolicy.Invoke(healthDataToHealthPolicy.Invoke(x));
        }
    }

    /// <summary>
    /// Wraps a home policy in the Home case.
    /// </summary>
    [Serializable]
    internal class HomePolicyToPolicyMapper : FSharpFunc<HomePolicy, Policy>
    {
        internal HomePolicyToPolicyMapper() { }
        public override Policy Invoke(HomePolicy homePolicy)
        {
            return Policy.NewHome(homePolicy);
        }
    }

    /// <summary>
    /// Wraps an auto policy in the Auto case.
    /// </summary>
    [Serializable]
    internal class AutoPolicyToPolicyMapper : FSharpFunc<AutoPolicy, Policy>
    {
        internal AutoPolicyToPolicyMapper() { }
        public override Policy Invoke(AutoPolicy autoPolicy)
        {
            return Policy.NewAuto(autoPolicy);
        }
    }

    /// <summary>
    /// Ignores the policy it receives and returns null, which is how F# represents the unit value.
    /// </summary>
    [Serializable]
    internal class PolicyChoiceHandler : FSharpFunc<Policy, Unit>
    {
        internal PolicyChoiceHandler() { }
        public override Unit Invoke(Policy policy)
        {
            return null;
        }
    }

    /// <summary>
    /// Lifts an already chosen policy back into a formlet through the builder's Return, so it can
    /// be the continuation of a Bind.
    /// </summary>
    [Serializable]
    internal class ReturnPolicyFormlet : FSharpFunc<Policy, global::TalnoFen.WebSharper.Formlet.Data.Formlet<Policy>>
    {
        public global::TalnoFen.WebSharper.Formlet.FormletBuilder formletBuilder;

        internal ReturnPolicyFormlet(global::TalnoFen.WebSharper.Formlet.FormletBuilder formletBuilder)
        {
            this.formletBuilder = formletBuilder;
        }

        public override global::TalnoFen.WebSharper.Formlet.Data.Formlet<Policy> Invoke(Policy policy)
        {
            return formletBuilder.Return<Policy>(policy);
        }
    }

    /// <summary>
    /// Holds the applicant taken from the earlier form step, so that the later choice can read the
    /// applicant's age.
    /// </summary>
    [Serializable]
    internal class PolicyChoiceSelector : FSharpFunc<string, global::TalnoFen.WebSharper.Formlet.Data.Formlet<Policy>>
    {
        public global::TalnoFen.WebSharper.Formlet.FormletBuilder formletBuilder;
        public Applicant applicant;

        internal PolicyChoiceSelector(global::TalnoFen.WebSharper.Formlet.FormletBuilder formletBuilder, Applicant applicant)
        {
            this.formletBuilder = formletBuilder;
            this.applicant = applicant;
        }

        public override global::TalnoFen.WebSharper.Formlet.Data.Formlet<Policy> Invoke(string choice)
        {
            global::TalnoFen.WebSharper.Formlet.Data.Formlet<Policy> policyForm;
            // The match is ordinal and case-sensitive. "h" picks the home form and "a" picks the
            // auto form. Any other text, including "H" or an empty string, falls to the life
            // branch. There the age splits the two forms: 49 selects LifeYoungChoice, and 50 or
            // more selects LifeOlderChoice.
            if (string.Equals(choice, "h"))
                policyForm = ApplicationForms.HomeChoice;
            else if (string.Equals(choice, "a"))
                policyForm = ApplicationForms.AutoChoice;
            else if (applicant.age < 50)
                policyForm = ApplicationForms.LifeYoungChoice;
            else
                policyForm = ApplicationForms.LifeOlderChoice;
            // Binds the chosen form to ReturnPolicyFormlet, so the branch's Policy becomes the
            // result of this step. Only the applicant's age is read, and the applicant itself is
            // not part of the returned value.
            return formletBuilder.Bind<Policy, Policy>(policyForm, new ReturnPolicyFormlet(formletBuilder));
        }
    }

    /// <summary>
    /// Binds the policy-choice formlet and passes each chosen string, together with this applicant,
    /// to a new PolicyChoiceSelector.
    /// </summary>
    [Serializable]
    internal class ApplicantPolicyFormlet : FSharpFunc<Applicant, global::TalnoFen.WebSharper.Formlet.Data.Formlet<Policy>>
    {
        public global::TalnoFen.WebSharper.Formlet.Data.Formlet<string> policyForm;
        public global::TalnoFen.WebSharper.Formlet.FormletBuilder formletBuilder;

        internal ApplicantPolicyFormlet(global::TalnoFen.WebSharper.Formlet.Data.Formlet<string> policyForm, global::TalnoFen.WebSharper.Formlet.FormletBuilder formletBuilder)
        {
            this.policyForm = policyForm;
            this.formletBuilder = formletBuilder;
        }

        public override global::TalnoFen.WebSharper.Formlet.Data.Formlet<Policy> Invoke(Applicant applicant)
        {
            // A new selector is built for each applicant value, so the age check always sees the
            // applicant from the current step.
            return formletBuilder.Bind<string, Policy>(policyForm, new PolicyChoiceSelector(formletBuilder, applicant));
        }
    }

    /// <summary>
    /// Starts the chain: the applicant form runs first, its result feeds the policy choice, and
    /// that choice decides which policy form follows.
    /// </summary>
    [Serializable]
    internal class PolicyFormBuilderDelegate : FSharpFunc<Unit, global::TalnoFen.WebSharper.Formlet.Data.Formlet<Policy>>
    {
        public global::TalnoFen.WebSharper.Formlet.Data.Formlet<string> policyForm;
        public global::TalnoFen.WebSharper.Formlet.FormletBuilder formletBuilder;

        internal PolicyFormBuilderDelegate(global::TalnoFen.WebSharper.Formlet.Data.Formlet<string> policyForm, global::TalnoFen.WebSharper.Formlet.FormletBuilder formletBuilder)
        {
            this.policyForm = policyForm;
            this.formletBuilder = formletBuilder;
        }

        public override global::TalnoFen.WebSharper.Formlet.Data.Formlet<Policy> Invoke(Unit unitVar)
        {
            // ApplicantForm is read through its property here, so the registry value present at
            // the time of the call is the one that gets bound.
            return formletBuilder.Bind<Applicant, Policy>(ApplicationForms.ApplicantForm, new ApplicantPolicyFormlet(policyForm, formletBuilder));
        }
    }

		/// <summary>
		/// Each of these properties forwards to a matching value in FormRegistry and keeps no copy
		/// of its own.
		/// </summary>
		[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
		[Microsoft.FSharp.Core.ReflectedDefinition]
		public static	global::TalnoFen.WebSharper.Formlet.Data.Formlet<global::ApplicationForms.Address> AddressForm {
			get { return global::AjaxPage.FormRegistry.AddressFormlet; }
		}
		/// <summary>
		/// The applicant formlet read here is the first step bound by PolicyFormBuilderDelegate.
		/// </summary>
		[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
		[Microsoft.FSharp.Core.ReflectedDefinition]
		public static	global::TalnoFen.WebSharper.Formlet.Data.Formlet<global::ApplicationForms.Applicant> ApplicantForm {
			get { return global::AjaxPage.FormRegistry.ApplicantFormlet; }
		}
		[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
		[Microsoft.FSharp.Core.ReflectedDefinition]
		public static	global::TalnoFen.WebSharper.Formlet.Data.Formlet<global::ApplicationForms.HomePolicy> HomePolicyForm {
			get { return global::AjaxPage.FormRegistry.HomePolicyFormlet; }
		}
		[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
		[Microsoft.FSharp.Core.ReflectedDefinition]
		public static	global::TalnoFen.WebSharper.Formlet.Data.Formlet<global::ApplicationForms.Doctor> DoctorForm {
			get { return global::AjaxPage.FormRegistry.DoctorFormlet; }
		}
		[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
		[Microsoft.FSharp.Core.ReflectedDefinition]
		public static	global::TalnoFen.WebSharper.Formlet.Data.Formlet<global::ApplicationForms.HealthData> HealthDataForm {
			get { return global::AjaxPage.FormRegistry.HealthDataFormlet; }
		}
		[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
		[Microsoft.FSharp.Core.ReflectedDefinition]
		public static	global::TalnoFen.WebSharper.Formlet.Data.Formlet<global::ApplicationForms.AutoPolicy> AutoPolicyForm {
			get { return global::AjaxPage.FormRegistry.AutoPolicyFormlet; }
		}
		/// <summary>
		/// PolicyChoiceSelector picks this formlet for applicants younger than 50 when the choice
		/// is neither "h" nor "a".
		/// </summary>
		[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
		[Microsoft.FSharp.Core.ReflectedDefinition]
		public static	global::TalnoFen.WebSharper.Formlet.Data.Formlet<global::ApplicationForms.Policy> LifeYoungChoice {
			get { return global::AjaxPage.FormRegistry.PhysicianPolicyFormlet; }
		}
		/// <summary>
		/// PolicyChoiceSelector picks this formlet for applicants aged 50 or more when the choice
		/// is neither "h" nor "a".
		/// </summary>
		[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
		[Microsoft.FSharp.Core.ReflectedDefinition]
		public static	global::TalnoFen.WebSharper.Formlet.Data.Formlet<global::ApplicationForms.Policy> LifeOlderChoice {
			get { return global::AjaxPage.FormRegistry.HealthPolicyFormlet; }
		}
		/// <summary>
		/// PolicyChoiceSelector picks this formlet when the choice string is exactly "h".
		/// </summary>
		[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
		[Microsoft.FSharp.Core.ReflectedDefinition]
		public static	global::TalnoFen.WebSharper.Formlet.Data.Formlet<global::ApplicationForms.Policy> HomeChoice {
			get { return global::AjaxPage.FormRegistry.HomeInsurancePolicyFormlet; }
		}
		/// <summary>
		/// PolicyChoiceSelector picks this formlet when the choice string is exactly "a".
		/// </summary>
		[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
		[Microsoft.FSharp.Core.ReflectedDefinition]
		public static	global::TalnoFen.WebSharper.Formlet.Data.Formlet<global::ApplicationForms.Policy> AutoChoice {
			get { return global::AjaxPage.FormRegistry.AutoInsurancePolicyFormlet; }
		}
		/// <summary>
		/// Exposes the complete application form as a pagelet taken from the registry.
		/// </summary>
		[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
		[Microsoft.FSharp.Core.ReflectedDefinition]
		public static	global::TalnoFen.WebSharper.Html.IPagelet ApplicationForm {
			get { return global::AjaxPage.FormRegistry.FormPagelet; }
		}

    /// <summary>
    /// The insurance application form as a part of a server page.
    /// </summary>
    public class InsAppControl : Control
    {
        /// <summary>
        /// Serves the registry's form pagelet as the control's body, so pages that host this
        /// control render the full application form.
        /// </summary>
        public override IPagelet Body { get { return ApplicationForm; } }
    }
}
