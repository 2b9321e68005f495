/*
 * Loads a user's profile, then fetches that user's events and messages at the same time, and
 * writes a one-line summary into the page's "txt" element. Profile, Event and Message are
 * immutable serializable records whose equality, ordering and hashing compare every field. getData
 * chains small closure classes: LoadProfileAsync gets the profile, ProfileLoadContinuation runs
 * getEvents and getMessages through the <||> operator, and UiProcessingContinuation passes both
 * lists to doUIProcessing. The whole chain sits inside a TryWith, so any exception ends in notify
 * showing its message. ClickHandler reads "#userid" and starts getData without waiting for it.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Globalization;
using TalnoFen.WebSharper.Html;
using TalnoFen.WebSharper.JQuery;

using Microsoft.FSharp.Core;
using Microsoft.FSharp.Control;
using EventList = Microsoft.FSharp.Collections.FSharpList<AsyncParallel.Event>;

public static partial class AsyncParallel
{
    /// <summary>
    /// Immutable profile record. Equality and ordering look at Id first, then LastLogin, and the
    /// hash mixes the same two fields, so two instances holding the same values behave as the same
    /// key in hashed or sorted collections.
    /// </summary>
    [Serializable]
    public sealed class Profile : IEquatable<AsyncParallel.Profile>, System.Collections.IStructuralEquatable, IComparable<AsyncParallel.Profile>, IComparable, System.Collections.IStructuralComparable
    {
        /// <summary>
        /// Set in the constructor. Because the fields are internal, other code in the assembly
        /// could still write them, and changing one on an instance already stored in a hashed or
        /// sorted collection would break lookups.
        /// </summary>
        internal string profileId;
        internal DateTime lastLoginTime;
        public string Id
        {
            get
            {
                return profileId;
            }
        }
        public DateTime LastLogin
        {
            get
            {
                return lastLoginTime;
            }
        }
        /// <summary>
        /// Nothing is validated. A null id is accepted: CompareOrdinal puts null before every
        /// string, string.Equals treats two nulls as equal, and the hash counts a null Id as 0.
        /// </summary>
        public Profile(string id, DateTime lastLogin)
        {
            profileId = id;
            lastLoginTime = lastLogin;
        }
        /// <summary>
        /// Orders by Id using ordinal (code-unit) comparison and looks at LastLogin only when the
        /// ids are equal. A null argument sorts before this instance, so the method returns 1.
        /// Example: for ids "10" and "9", the first characters '1' (49) and '9' (57) decide, so
        /// "10" sorts first even though it is the larger number.
        /// </summary>
        public int CompareTo(AsyncParallel.Profile obj)
        {
        	if (this == null)
        	{
        		if (obj == null)
        		{
        			return 0;
        		}
        		else
        		{
        			return -1;
        		}
        	}
        	else
        	{
        		if (obj == null)
        		{
        			return 1;
        		}
        		else
        		{
        			// Only the sign matters. The magnitude from CompareOrdinal is passed on
        			// unchanged, not clamped to -1 or 1, so callers must test for < 0 or > 0
        			// rather than == -1.
        			int num = System.String.CompareOrdinal(this.Id, obj.Id);
        			if (num < 0)
        			{
        				return num;
        			}
        			int result;
        			if (num > 0)
        			{
        				result = num;
        			}
        			else
        			{
        				// Reached only for equal ids. The F# generic comparer falls back to
        				// DateTime's own IComparable, which compares ticks and ignores Kind.
        				result = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, this.LastLogin, obj.LastLogin);
        			}
        			return result;
        		}
        	}
        }
        /// <summary>
        /// The cast makes any non-Profile argument throw InvalidCastException instead of returning
        /// a result. A null argument casts to a null Profile and so compares as 1.
        /// </summary>
        public int CompareTo(object obj)
        {
        	return this.CompareTo(((AsyncParallel.Profile)obj));
        }
        /// <summary>
        /// Structural overload. It uses the same Id-then-LastLogin order, but the caller's comparer
        /// decides the LastLogin tie-break instead of the default generic comparer. It throws
        /// InvalidCastException for a non-Profile argument, just like the untyped overload.
        /// </summary>
        public int CompareTo(object obj, System.Collections.IComparer comp)
        {
        	AsyncParallel.Profile profile = ((AsyncParallel.Profile)obj);
        	if (this == null)
        	{
        		if (profile == null)
        		{
        			return 0;
        		}
        		else
        		{
        			return -1;
        		}
        	}
        	else
        	{
        		if (profile == null)
        		{
        			return 1;
        		}
        		else
        		{
        			int num = System.String.CompareOrdinal(this.Id, profile.Id);
        			if (num < 0)
        			{
        				return num;
        			}
        			int result;
        			if (num > 0)
        			{
        				result = num;
        			}
        			else
        			{
        				result = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, this.LastLogin, profile.LastLogin);
        			}
        			return result;
        		}
        	}
        }
        /// <summary>
        /// Folds the fields into one int, starting with LastLogin and ending with Id. Each step
        /// adds the constant, the field's hash and shifted copies of the running value. Overflow
        /// wraps silently in the default unchecked context. Records that are equal under Equals get
        /// equal hashes, because a null Id hashes to 0 here.
        /// </summary>
        public int GetHashCode(System.Collections.IEqualityComparer comp)
        {
        	if (this == null)
        	{
        		return 0;
        	}
        	else
        	{
        		int num = 0;
        		// num is still 0 at this point, so the shift terms add nothing and this step is
        		// just the constant plus the comparer's hash of LastLogin.
        		num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, this.LastLogin) + ((num << 6) + (num >> 2)));
        		// The Id part comes from string.GetHashCode, so the result should not be stored or
        		// sent between processes, where string hashing may differ.
        		num = -1640531527 + (((this.Id == null) ? 0 : this.Id.GetHashCode()) + ((num << 6) + (num >> 2)));
        		return num;
        	}
        }
        /// <summary>
        /// Uses F#'s default equality comparer, which keeps it consistent with Equals(Profile),
        /// since that also compares LastLogin with F# generic equality.
        /// </summary>
        public sealed override int GetHashCode()
        {
        	return this.GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
        }
        /// <summary>
        /// Same test as Equals(Profile), except that the caller's comparer checks LastLogin. Any
        /// object that is not a Profile, null included, gives false.
        /// </summary>
        public bool Equals(object obj, System.Collections.IEqualityComparer comp)
        {
        	if (this != null)
        	{
        		AsyncParallel.Profile profile = obj as AsyncParallel.Profile;
        		if (profile != null)
        		{
        			// string.Equals is ordinal and case-sensitive. LastLogin is checked only after
        			// the ids match.
        			if (string.Equals(this.Id, profile.Id))
        			{
        				return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.LastLogin, profile.LastLogin);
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
        		// Only the null-this branch reaches here; two nulls count as equal.
        		return obj == null;
        	}
        }
        public bool Equals(AsyncParallel.Profile obj)
        {
        	if (this != null)
        	{
        		if (obj != null)
        		{
        			if (string.Equals(this.Id, obj.Id))
        			{
        				// F# generic equality on DateTime ends in DateTime.Equals, which compares
        				// ticks and ignores Kind. A UTC time and a local time with the same ticks
        				// therefore count as equal.
        				return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(this.LastLogin, obj.LastLogin);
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
        		return obj == null;
        	}
        }
        /// <summary>
        /// Null or any other type gives false. Otherwise it delegates to the typed overload, so
        /// both Equals methods agree.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
        	AsyncParallel.Profile profile = obj as AsyncParallel.Profile;
        	if (profile != null)
        	{
        		return this.Equals(profile);
        	}
        	else
        	{
        		return false;
        	}
        }
    }
    /// <summary>
    /// Immutable event record. Equality and ordering walk Id, Description, Location and Date in
    /// that order, and the hash covers the same four fields in reverse. Its members follow the same
    /// pattern as Profile, so adding a field means updating every CompareTo, Equals and GetHashCode
    /// overload.
    /// </summary>
    [System.Serializable]
    public sealed class Event : IEquatable<AsyncParallel.Event>, System.Collections.IStructuralEquatable, IComparable<AsyncParallel.Event>, IComparable, System.Collections.IStructuralComparable
    {
        internal string eventId;
        internal string eventDescription;
        internal string eventLocation;
        internal DateTime eventDate;
        public string Id
        {
            get
            {
                return eventId;
            }
        }
        public string Description
        {
            get
            {
                return eventDescription;
            }
        }
        public string Location
        {
            get
            {
                return eventLocation;
            }
        }
        public DateTime Date
        {
            get
            {
                return eventDate;
            }
        }
        /// <summary>
        /// The parameter order (id, description, location, date) differs from the tuple order that
        /// TupleToEvent receives. Callers must match arguments by meaning, not by position.
        /// </summary>
        public Event(string id, string description, string location, DateTime date)
        {
            eventId = id;
            eventDescription = description;
            eventLocation = location;
            eventDate = date;
        }
        /// <summary>
        /// Lexicographic comparison: each later field is checked only when all earlier ones tie,
        /// and strings compare ordinally. Example: with ids equal, "event 2" and "event 10" differ
        /// at their seventh character, where '2' is greater than '1'. So this method returns a
        /// positive value and "event 10" sorts first.
        /// </summary>
        public int CompareTo(AsyncParallel.Event obj)
        {
        	if (this == null)
        	{
        		if (obj == null)
        		{
        			return 0;
        		}
        		else
        		{
        			return -1;
        		}
        	}
        	else
        	{
        		if (obj == null)
        		{
        			return 1;
        		}
        		else
        		{
        			int num = System.String.CompareOrdinal(this.Id, obj.Id);
        			if (num < 0)
        			{
        				return num;
        			}
        			int result;
        			if (num > 0)
        			{
        				result = num;
        			}
        			else
        			{
        				int num2 = System.String.CompareOrdinal(this.Description, obj.Description);
        				if (num2 < 0)
        				{
        					return num2;
        				}
        				if (num2 > 0)
        				{
        					result = num2;
        				}
        				else
        				{
        					int num3 = System.String.CompareOrdinal(this.Location, obj.Location);
        					if (num3 < 0)
        					{
        						return num3;
        					}
        					if (num3 > 0)
        					{
        						result = num3;
        					}
        					else
        					{
        						// Reached only when Id, Description and Location are all ordinally
        						// equal; Date then decides, by ticks.
        						result = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, this.Date, obj.Date);
        					}
        				}
        			}
        			return result;
        		}
        	}
        }
        public int CompareTo(object obj)
        {
        	return this.CompareTo(((AsyncParallel.Event)obj));
        }
        /// <summary>
        /// Throws InvalidCastException for a non-Event argument. The supplied comparer is used only
        /// for the final Date tie-break.
        /// </summary>
        public int CompareTo(object obj, System.Collections.IComparer comp)
        {
        	AsyncParallel.Event event2 = ((AsyncParallel.Event)obj);
        	if (this == null)
        	{
        		if (event2 == null)
        		{
        			return 0;
        		}
        		else
        		{
        			return -1;
        		}
        	}
        	else
        	{
        		if (event2 == null)
        		{
        			return 1;
        		}
        		else
        		{
        			int num = System.String.CompareOrdinal(this.Id, event2.Id);
        			if (num < 0)
        			{
        				return num;
        			}
        			int result;
        			if (num > 0)
        			{
        				result = num;
        			}
        			else
        			{
        				int num2 = System.String.CompareOrdinal(this.Description, event2.Description);
        				if (num2 < 0)
        				{
        					return num2;
        				}
        				if (num2 > 0)
        				{
        					result = num2;
        				}
        				else
        				{
        					int num3 = System.String.CompareOrdinal(this.Location, event2.Location);
        					if (num3 < 0)
        					{
        						return num3;
        					}
        					if (num3 > 0)
        					{
        						result = num3;
        					}
        					else
        					{
        						result = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, this.Date, event2.Date);
        					}
        				}
        			}
        			return result;
        		}
        	}
        }
        /// <summary>
        /// Folds Date, Location, Description and Id in that order. Null strings add 0, so null and
        /// equal fields hash the same way Equals treats them.
        /// </summary>
        public int GetHashCode(System.Collections.IEqualityComparer comp)
        {
        	if (this == null)
        	{
        		return 0;
        	}
        	else
        	{
        		int num = 0;
        		num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, this.Date) + ((num << 6) + (num >> 2)));
        		num = -1640531527 + (((this.Location == null) ? 0 : this.Location.GetHashCode()) + ((num << 6) + (num >> 2)));
        		num = -1640531527 + (((this.Description == null) ? 0 : this.Description.GetHashCode()) + ((num << 6) + (num >> 2)));
        		num = -1640531527 + (((this.Id == null) ? 0 : this.Id.GetHashCode()) + ((num << 6) + (num >> 2)));
        		return num;
        	}
        }
        public sealed override int GetHashCode()
        {
        	return this.GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
        }
        /// <summary>
        /// Short-circuits field by field. Date is compared with the caller's comparer only after
        /// all three strings match ordinally.
        /// </summary>
        public bool Equals(object obj, System.Collections.IEqualityComparer comp)
        {
        	if (this != null)
        	{
        		AsyncParallel.Event event2 = obj as AsyncParallel.Event;
        		if (event2 != null)
        		{
        			if (string.Equals(this.Id, event2.Id))
        			{
        				if (string.Equals(this.Description, event2.Description))
        				{
        					if (string.Equals(this.Location, event2.Location))
        					{
        						return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.Date, event2.Date);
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
        			return false;
        		}
        	}
        	else
        	{
        		return obj == null;
        	}
        }
        /// <summary>
        /// Same nested checks as the structural overload, but Date uses F# generic equality, which
        /// means DateTime.Equals on ticks.
        /// </summary>
        public bool Equals(AsyncParallel.Event obj)
        {
        	if (this != null)
        	{
        		if (obj != null)
        		{
        			if (string.Equals(this.Id, obj.Id))
        			{
        				if (string.Equals(this.Description, obj.Description))
        				{
        					if (string.Equals(this.Location, obj.Location))
        					{
        						return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(this.Date, obj.Date);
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
        			return false;
        		}
        	}
        	else
        	{
        		return obj == null;
        	}
        }
        /// <summary>
        /// Null or any other type gives false; an Event goes to the typed overload.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
        	AsyncParallel.Event event2 = obj as AsyncParallel.Event;
        	if (event2 != null)
        	{
        		return this.Equals(event2);
        	}
        	else
        	{
        		return false;
        	}
        }
    }
    /// <summary>
    /// Immutable message record. Equality and ordering use Id, then Text, then Received, and the
    /// hash folds the same fields in reverse.
    /// </summary>
    [System.Serializable]
    public sealed class Message : IEquatable<AsyncParallel.Message>, System.Collections.IStructuralEquatable, IComparable<AsyncParallel.Message>, IComparable, System.Collections.IStructuralComparable
    {
        internal string messageId;
        internal string messageText;
        internal DateTime receivedAt;
        public string Id
        {
            get
            {
                return messageId;
            }
        }
        public string Text
        {
            get
            {
                return messageText;
            }
        }
        public DateTime Received
        {
            get
            {
                return receivedAt;
            }
        }
        /// <summary>
        /// No validation; null strings follow the same ordinal and zero-hash rules as in Profile.
        /// </summary>
        public Message(string id, string text, DateTime received)
        {
            messageId = id;
            messageText = text;
            receivedAt = received;
        }
        /// <summary>
        /// Text breaks ties only when the Ids are equal, and Received only when Text also ties.
        /// Example: "message 1" against "message 2" returns a negative value, because '1' is less
        /// than '2' at the ninth character.
        /// </summary>
        public int CompareTo(AsyncParallel.Message obj)
        {
        	if (this == null)
        	{
        		if (obj == null)
        		{
        			return 0;
        		}
        		else
        		{
        			return -1;
        		}
        	}
        	else
        	{
        		if (obj == null)
        		{
        			return 1;
        		}
        		else
        		{
        			int num = System.String.CompareOrdinal(this.Id, obj.Id);
        			if (num < 0)
        			{
        				return num;
        			}
        			int result;
        			if (num > 0)
        			{
        				result = num;
        			}
        			else
        			{
        				int num2 = System.String.CompareOrdinal(this.Text, obj.Text);
        				if (num2 < 0)
        				{
        					return num2;
        				}
        				if (num2 > 0)
        				{
        					result = num2;
        				}
        				else
        				{
        					result = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, this.Received, obj.Received);
        				}
        			}
        			return result;
        		}
        	}
        }
        public int CompareTo(object obj)
        {
        	return this.CompareTo(((AsyncParallel.Message)obj));
        }
        /// <summary>
        /// Throws InvalidCastException for a non-Message argument. The caller's comparer is used
        /// only for Received.
        /// </summary>
        public int CompareTo(object obj, System.Collections.IComparer comp)
        {
        	AsyncParallel.Message message = ((AsyncParallel.Message)obj);
        	if (this == null)
        	{
        		if (message == null)
        		{
        			return 0;
        		}
        		else
        		{
        			return -1;
        		}
        	}
        	else
        	{
        		if (message == null)
        		{
        			return 1;
        		}
        		else
        		{
        			int num = System.String.CompareOrdinal(this.Id, message.Id);
        			if (num < 0)
        			{
        				return num;
        			}
        			int result;
        			if (num > 0)
        			{
        				result = num;
        			}
        			else
        			{
        				int num2 = System.String.CompareOrdinal(this.Text, message.Text);
        				if (num2 < 0)
        				{
        					return num2;
        				}
        				if (num2 > 0)
        				{
        					result = num2;
        				}
        				else
        				{
        					result = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, this.Received, message.Received);
        				}
        			}
        			return result;
        		}
        	}
        }
        /// <summary>
        /// Hashes Received, then Text, then Id. num starts at 0, so the first step is the constant
        /// plus the Received hash.
        /// </summary>
        public int GetHashCode(System.Collections.IEqualityComparer comp)
        {
        	if (this == null)
        	{
        		return 0;
        	}
        	else
        	{
        		int num = 0;
        		num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, this.Received) + ((num << 6) + (num >> 2)));
        		num = -1640531527 + (((this.Text == null) ? 0 : this.Text.GetHashCode()) + ((num << 6) + (num >> 2)));
        		num = -1640531527 + (((this.Id == null) ? 0 : this.Id.GetHashCode()) + ((num << 6) + (num >> 2)));
        		return num;
        	}
        }
        public sealed override int GetHashCode()
        {
        	return this.GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
        }
        /// <summary>
        /// Any object that is not a Message gives false. Received is compared only after both
        /// strings match, and the caller's comparer does that comparison.
        /// </summary>
        public bool Equals(object obj, System.Collections.IEqualityComparer comp)
        {
        	if (this != null)
        	{
        		AsyncParallel.Message message = obj as AsyncParallel.Message;
        		if (message != null)
        		{
        			if (string.Equals(this.Id, message.Id))
        			{
        				if (string.Equals(this.Text, message.Text))
        				{
        					return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.Received, message.Received);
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
        		return obj == null;
        	}
        }
        /// <summary>
        /// Received is compared by DateTime.Equals through F# generic equality, so only ticks
        /// matter.
        /// </summary>
        public bool Equals(AsyncParallel.Message obj)
        {
        	if (this != null)
        	{
        		if (obj != null)
        		{
        			if (string.Equals(this.Id, obj.Id))
        			{
        				if (string.Equals(this.Text, obj.Text))
        				{
        					return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(this.Received, obj.Received);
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
        		return obj == null;
        	}
        }
        /// <summary>
        /// Null or any other type gives false.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
        	AsyncParallel.Message message = obj as AsyncParallel.Message;
        	if (message != null)
        	{
        		return this.Equals(message);
        	}
        	else
        	{
        		return false;
        	}
        }
    }
    /// <summary>
    /// Simulate a call to the model layer (or data store)
    /// Typically Tuple is used by its underlying store to construct these objects.
    /// </summary>
    [TalnoFen.WebSharper.Core.Attributes.Remote]
    public static FSharpAsync<EventList> getEvents(string profileId, DateTime lastlogin)
    {
    	// Both parameters are ignored. The returned async does nothing until it is started, and
    	// each start reruns the delayed body: it waits 2000 ms, then yields the same two sample
    	// events.
    	return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<EventList>(new DelayedEventsAsync(Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder));
    }
    /// <summary>
    /// Simulate a call to the model layer (or data store)
    /// Typically Tuple is used by its underlying store to construct these objects.
    /// </summary>
    [TalnoFen.WebSharper.Core.Attributes.Remote]
    public static FSharpAsync<Microsoft.FSharp.Collections.FSharpList<AsyncParallel.Message>> getMessages(string profileId)
    {
    	// profileId is ignored, and the body runs the same 2000 ms wait before yielding two sample
    	// messages. Run one after the other, this call and getEvents would take about 4 s; getData
    	// runs them through <||>, so the two waits overlap.
    	return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Microsoft.FSharp.Collections.FSharpList<AsyncParallel.Message>>(new DelayedMessagesAsync(Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder));
    }
    /// <summary>
    /// Simulate UI Processing from the message body -
    /// handle new events and new messages user receives.
    /// </summary>
    [Microsoft.FSharp.Core.ReflectedDefinition]
    public static void doUIProcessing(AsyncParallel.Profile profile, Microsoft.FSharp.Collections.FSharpList<AsyncParallel.Event> events, Microsoft.FSharp.Collections.FSharpList<AsyncParallel.Message> messages)
    {
    	// Shows only the first event and the first message. An empty list makes Head throw; when
    	// this runs inside getData, the exception is caught and its message is passed to notify.
    	string text = "ProfileId: " + profile.Id + "; Events: " + events.Head.Description + "; Messages: " + messages.Head.Text;
    	// Overwrites the value of the "txt" element. notify writes to the same element, so a
    	// result and an error message replace each other.
    	JQuery.Of("#txt").Val(text);
    }
    /// <summary>
    /// Simulate a call to the model layer (or data store) for the user's profile.
    /// </summary>
    [TalnoFen.WebSharper.Core.Attributes.Remote]
    public static FSharpAsync<AsyncParallel.Profile> getProfile(string userid)
    {
    	// The user id is used as the profile id unchanged. Nothing is looked up, so any string,
    	// including an empty one, produces a profile.
    	return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<AsyncParallel.Profile>(new ProfileAsyncThunk(userid, Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder));
    }
    /// <summary>
    /// Show a message to the user in the results text area.
    /// </summary>
    [Microsoft.FSharp.Core.ReflectedDefinition]
    public static void notify(string message)
    {
    	// Sets the element's value through jQuery val, so the message appears as plain text and is
    	// not parsed as HTML.
    	JQuery.Of("#txt").Val(message);
    }
    /// <summary>
    /// Run two Async computations in parallel (Events, Messages)
    /// and wait for both results.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    [Microsoft.FSharp.Core.ReflectedDefinition]
    public static FSharpAsync<Tuple<a, b>> op_LessBarBarGreater<a, b>(FSharpAsync<a> a1, FSharpAsync<b> a2)
    {
    	// Operator <||>. The chain starts a1 as a child, starts a2 as a child, then waits for a1's
    	// result, waits for a2's result and returns the pair. Both children are running before
    	// either is awaited, so the total time is roughly the longer of the two, not the sum. An
    	// exception in either child comes out when its result is awaited.
    	return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Tuple<a, b>>(new ParallelPairAsync<a, b>(a1, a2, Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder));
    }
    /// <summary>
    /// Top-Level Async "chain" as a Web Server would when it comes in for a user
    /// </summary>
    [Microsoft.FSharp.Core.ReflectedDefinition]
    public static FSharpAsync<Unit> getData(string userid)
    {
    	// Nothing runs until the result is started. Each start goes through profile, then events
    	// and messages together, then doUIProcessing, and any exception along the way is handed to
    	// notify.
    	return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Unit>(new GetDataWithErrorHandling(userid, Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder));
    }
    /// <summary>
    /// The AJAX demo as a part of a server page.
    /// </summary>
    public class AJAXAppControl : TalnoFen.WebSharper.Web.Control
    {
        /// <summary>
        /// Every control instance returns the AJAXForm property, which hands back the page layout's
        /// root element.
        /// </summary>
        public override IPagelet Body
        {
        	get
        	{
        		return AsyncParallel.AJAXForm;
        	}
        }
    }
    [Microsoft.FSharp.Core.ReflectedDefinition]
    public static Element AJAXForm
    {
    	get
    	{
    		return AjaxPage.PageLayout.RootElement;
    	}
    }
    [Serializable]
    internal partial class ProfileAsyncThunk : FSharpFunc<Microsoft.FSharp.Core.Unit, FSharpAsync<AsyncParallel.Profile>>
    {
        public Microsoft.FSharp.Control.FSharpAsyncBuilder Builder;
        /// <summary>
        /// The two-argument constructor chains to this one. Used alone, it leaves userid null.
        /// </summary>
        internal ProfileAsyncThunk(Microsoft.FSharp.Control.FSharpAsyncBuilder a)
        {
        	this.Builder = a;
        }
        public string userid;
        internal ProfileAsyncThunk(string userid, Microsoft.FSharp.Control.FSharpAsyncBuilder a) : this(a)
        {
        	this.userid = userid;
        }
        public override FSharpAsync<AsyncParallel.Profile> Invoke(Microsoft.FSharp.Core.Unit unitVar)
        {
        	// The profile is the user's own; the last login is the time of the call.
        	return this.Builder.Return<AsyncParallel.Profile>(new AsyncParallel.Profile(this.userid, DateTime.Now));
        }
    }
    [Serializable]
    internal class TupleToEvent : FSharpFunc<Tuple<int, string, DateTime, string>, AsyncParallel.Event>
    {
        internal TupleToEvent()
        {
        }
        public override AsyncParallel.Event Invoke(Tuple<int, string, DateTime, string> tupledArg)
        {
        	// The tuple order is (id, description, date, location). Reordering into Event's (id,
        	// description, location, date) is what keeps Date and Location from being swapped.
        	int eventId = tupledArg.Item1;
        	string description = tupledArg.Item2;
        	DateTime date = tupledArg.Item3;
        	string location = tupledArg.Item4;
        	// The integer id becomes a string, so later Event comparisons treat ids as text: "10"
        	// sorts before "2".
        	return new AsyncParallel.Event(eventId.ToString(), description, location, date);
        }
    }
    [Serializable]
    internal class SampleEventsAsync : FSharpFunc<Microsoft.FSharp.Core.Unit, FSharpAsync<EventList>>
    {
        public Microsoft.FSharp.Control.FSharpAsyncBuilder Builder;
        internal SampleEventsAsync(Microsoft.FSharp.Control.FSharpAsyncBuilder a)
        {
        	this.Builder = a;
        }
        public override FSharpAsync<EventList> Invoke(Microsoft.FSharp.Core.Unit unitVar)
        {
        	// Builds a two-element list with Cons and maps it through TupleToEvent. ListModule.Map
        	// keeps the order, so "event 1" is the Head that doUIProcessing shows.
        	return this.Builder.Return<Microsoft.FSharp.Collections.FSharpList<AsyncParallel.Event>>(Microsoft.FSharp.Collections.ListModule.Map<Tuple<int, string, DateTime, string>, AsyncParallel.Event>(new TupleToEvent(), Microsoft.FSharp.Collections.FSharpList<Tuple<int, string, DateTime, string>>.Cons(new Tuple<int, string, DateTime, string>(1, "event 1", new DateTime(2012, 12, 27), "Detroit"), Microsoft.FSharp.Collections.FSharpList<Tuple<int, string, DateTime, string>>.Cons(new Tuple<int, string, DateTime, string>(2, "event 2", new DateTime(2013, 1, 30), "Toronto"), Microsoft.FSharp.Collections.FSharpList<Tuple<int, string, DateTime, string>>.Empty))));
        }
    }
    [Serializable]
    internal class DelayedEventsAsync : FSharpFunc<Microsoft.FSharp.Core.Unit, FSharpAsync<EventList>>
    {
        public Microsoft.FSharp.Control.FSharpAsyncBuilder Builder;
        internal DelayedEventsAsync(Microsoft.FSharp.Control.FSharpAsyncBuilder a)
        {
        	this.Builder = a;
        }
        public override FSharpAsync<EventList> Invoke(Microsoft.FSharp.Core.Unit unitVar)
        {
        	// FSharpAsync.Sleep waits without blocking a thread. SampleEventsAsync runs only after
        	// the wait, as Bind's continuation, reusing the same builder.
        	return this.Builder.Bind<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Collections.FSharpList<AsyncParallel.Event>>(Microsoft.FSharp.Control.FSharpAsync.Sleep(2000), new SampleEventsAsync(this.Builder));
        }
    }
    [Serializable]
    internal class TupleToMessage : FSharpFunc<Tuple<int, string, DateTime>, AsyncParallel.Message>
    {
        internal TupleToMessage()
        {
        }
        public override AsyncParallel.Message Invoke(Tuple<int, string, DateTime> tupledArg)
        {
        	int messageId = tupledArg.Item1;
        	string text = tupledArg.Item2;
        	DateTime received = tupledArg.Item3;
        	// The integer id becomes a string, so Message ids then compare as text.
        	return new Message(messageId.ToString(), text, received);
        }
    }
    [Serializable]
    internal class SampleMessagesAsync : FSharpFunc<Microsoft.FSharp.Core.Unit, FSharpAsync<Microsoft.FSharp.Collections.FSharpList<AsyncParallel.Message>>>
    {
        public Microsoft.FSharp.Control.FSharpAsyncBuilder Builder;
        internal SampleMessagesAsync(Microsoft.FSharp.Control.FSharpAsyncBuilder a)
        {
        	this.Builder = a;
        }
        public override FSharpAsync<Microsoft.FSharp.Collections.FSharpList<AsyncParallel.Message>> Invoke(Microsoft.FSharp.Core.Unit unitVar)
        {
        	// Two sample messages, mapped in order, so "message 1" becomes the Head shown in the
        	// summary.
        	return this.Builder.Return<Microsoft.FSharp.Collections.FSharpList<AsyncParallel.Message>>(Microsoft.FSharp.Collections.ListModule.Map<Tuple<int, string, DateTime>, AsyncParallel.Message>(new TupleToMessage(), Microsoft.FSharp.Collections.FSharpList<Tuple<int, string, DateTime>>.Cons(new Tuple<int, string, DateTime>(1, "message 1", new DateTime(2012, 12, 27)), Microsoft.FSharp.Collections.FSharpList<Tuple<int, string, DateTime>>.Cons(new Tuple<int, string, DateTime>(2, "message 2", new DateTime(2013, 1, 30)), Microsoft.FSharp.Collections.FSharpList<Tuple<int, string, DateTime>>.Empty))));
        }
    }
    [Serializable]
    internal class DelayedMessagesAsync : FSharpFunc<Microsoft.FSharp.Core.Unit, FSharpAsync<Microsoft.FSharp.Collections.FSharpList<AsyncParallel.Message>>>
    {
        public Microsoft.FSharp.Control.FSharpAsyncBuilder Builder;
        internal DelayedMessagesAsync(Microsoft.FSharp.Control.FSharpAsyncBuilder a)
        {
        	this.Builder = a;
        }
        public override FSharpAsync<Microsoft.FSharp.Collections.FSharpList<AsyncParallel.Message>> Invoke(Microsoft.FSharp.Core.Unit unitVar)
        {
        	// Waits 2000 ms without blocking a thread, then continues into SampleMessagesAsync.
        	return this.Builder.Bind<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Collections.FSharpList<AsyncParallel.Message>>(Microsoft.FSharp.Control.FSharpAsync.Sleep(2000), new SampleMessagesAsync(this.Builder));
        }
    }
    /// <summary>
    /// Last step of &lt;||&gt;. It holds the first result and, once given the second, returns the
    /// pair as (first, second), matching the operator's argument order.
    /// </summary>
    [Serializable]
    internal class PairWithValue<a, b> : FSharpFunc<b, FSharpAsync<Tuple<a, b>>>
    {
        public Microsoft.FSharp.Control.FSharpAsyncBuilder Builder;
        public a FirstValue;
        internal PairWithValue(Microsoft.FSharp.Control.FSharpAsyncBuilder builder, a firstValue)
        {
        	this.Builder = builder;
        	this.FirstValue = firstValue;
        }
        public override FSharpAsync<Tuple<a, b>> Invoke(b t2)
        {
        	return this.Builder.Return<Tuple<a, b>>(new Tuple<a, b>(FirstValue, t2));
        }
    }
    [Serializable]
    internal class BindSecondAsync<a, b> : FSharpFunc<a, FSharpAsync<Tuple<a, b>>>
    {
        public Microsoft.FSharp.Control.FSharpAsyncBuilder Builder;
        public FSharpAsync<b> SecondAsync;
        internal BindSecondAsync(Microsoft.FSharp.Control.FSharpAsyncBuilder builder, FSharpAsync<b> secondAsync)
        {
        	this.Builder = builder;
        	this.SecondAsync = secondAsync;
        }
        public override FSharpAsync<Tuple<a, b>> Invoke(a t1)
        {
        	// The first result has already arrived. Bind now waits on the second child and passes
        	// both values on to PairWithValue.
        	return this.Builder.Bind<b, Tuple<a, b>>(SecondAsync, new PairWithValue<a, b>(Builder, t1));
        }
    }
    [Serializable]
    internal class BindFirstAsync<a, b> : FSharpFunc<FSharpAsync<b>, FSharpAsync<Tuple<a, b>>>
    {
        public Microsoft.FSharp.Control.FSharpAsyncBuilder Builder;
        public FSharpAsync<a> FirstAsync;
        internal BindFirstAsync(Microsoft.FSharp.Control.FSharpAsyncBuilder builder, FSharpAsync<a> firstAsync)
        {
        	this.Builder = builder;
        	this.FirstAsync = firstAsync;
        }
        public override FSharpAsync<Tuple<a, b>> Invoke(FSharpAsync<b> secondChild)
        {
        	// The first child is awaited before the second, but both are already running, so this
        	// order does not serialize the work.
        	return this.Builder.Bind<a, Tuple<a, b>>(FirstAsync, new BindSecondAsync<a, b>(Builder, secondChild));
        }
    }
    [Serializable]
    internal class StartSecondChild<a, b> : FSharpFunc<FSharpAsync<a>, FSharpAsync<Tuple<a, b>>>
    {
        public FSharpAsync<b> SecondAsync;
        public Microsoft.FSharp.Control.FSharpAsyncBuilder Builder;
        internal StartSecondChild(FSharpAsync<b> a2, Microsoft.FSharp.Control.FSharpAsyncBuilder builder)
        {
        	this.SecondAsync = a2;
        	this.Builder = builder;
        }
        public override FSharpAsync<Tuple<a, b>> Invoke(FSharpAsync<a> firstChild)
        {
        	// Starts the second computation as a child while the first is still running. A null
        	// timeout argument means no timeout is applied.
        	return this.Builder.Bind<FSharpAsync<b>, Tuple<a, b>>(Microsoft.FSharp.Control.FSharpAsync.StartChild<b>(SecondAsync, null), new BindFirstAsync<a, b>(Builder, firstChild));
        }
    }
    [Serializable]
    internal class ParallelPairAsync<a, b> : FSharpFunc<Microsoft.FSharp.Core.Unit, FSharpAsync<Tuple<a, b>>>
    {
        public FSharpAsync<a> FirstAsync;
        public FSharpAsync<b> SecondAsync;
        public Microsoft.FSharp.Control.FSharpAsyncBuilder Builder;
        internal ParallelPairAsync(FSharpAsync<a> a1, FSharpAsync<b> a2, Microsoft.FSharp.Control.FSharpAsyncBuilder builder)
        {
        	this.FirstAsync = a1;
        	this.SecondAsync = a2;
        	this.Builder = builder;
        }
        public override FSharpAsync<Tuple<a, b>> Invoke(Microsoft.FSharp.Core.Unit unitVar)
        {
        	// StartChild begins FirstAsync and binds to a handle whose later await yields its
        	// result. Binding here only starts the work and does not wait for it.
        	return this.Builder.Bind<FSharpAsync<a>, Tuple<a, b>>(Microsoft.FSharp.Control.FSharpAsync.StartChild<a>(FirstAsync, null), new StartSecondChild<a, b>(SecondAsync, Builder));
        }
    }
    [Serializable]
    internal class UiProcessingContinuation : FSharpFunc<Tuple<EventList, Microsoft.FSharp.Collections.FSharpList<AsyncParallel.Message>>, FSharpAsync<Microsoft.FSharp.Core.Unit>>
    {
        public Microsoft.FSharp.Control.FSharpAsyncBuilder Builder;
        public Profile profile;
        internal UiProcessingContinuation(Microsoft.FSharp.Control.FSharpAsyncBuilder a, Profile profile)
        {
        	this.Builder = a;
        	this.profile = profile;
        }
        public override FSharpAsync<Microsoft.FSharp.Core.Unit> Invoke(Tuple<EventList, Microsoft.FSharp.Collections.FSharpList<AsyncParallel.Message>> tuplePair)
        {
        	Microsoft.FSharp.Collections.FSharpList<AsyncParallel.Message> second = tuplePair.Item2;
        	EventList first = tuplePair.Item1;
        	// Item1 holds the events and Item2 the messages, matching the order in which
        	// ProfileLoadContinuation passed them to <||>.
        	doUIProcessing(this.profile, first, second);
        	// Zero completes the workflow with unit once the page has been updated.
        	return this.Builder.Zero();
        }
    }
    [Serializable]
    internal class ProfileLoadContinuation : FSharpFunc<AsyncParallel.Profile, FSharpAsync<Microsoft.FSharp.Core.Unit>>
    {
        public Microsoft.FSharp.Control.FSharpAsyncBuilder Builder;
        internal ProfileLoadContinuation(Microsoft.FSharp.Control.FSharpAsyncBuilder a)
        {
        	this.Builder = a;
        }
        public override FSharpAsync<Microsoft.FSharp.Core.Unit> Invoke(Profile profile)
        {
        	// Both requests use fields of the loaded profile, which is why the profile must arrive
        	// first. The profile is also captured for UiProcessingContinuation, so the summary can
        	// show its Id.
        	return this.Builder.Bind<Tuple<EventList, Microsoft.FSharp.Collections.FSharpList<AsyncParallel.Message>>, Microsoft.FSharp.Core.Unit>(op_LessBarBarGreater<Microsoft.FSharp.Collections.FSharpList<AsyncParallel.Event>, Microsoft.FSharp.Collections.FSharpList<AsyncParallel.Message>>(getEvents(profile.Id, profile.LastLogin), getMessages(profile.Id)), new UiProcessingContinuation(this.Builder, profile));
        }
    }
    [Serializable]
    internal class LoadProfileAsync : FSharpFunc<Microsoft.FSharp.Core.Unit, FSharpAsync<Microsoft.FSharp.Core.Unit>>
    {
        public string userid;
        public Microsoft.FSharp.Control.FSharpAsyncBuilder Builder;
        internal LoadProfileAsync(string userid, Microsoft.FSharp.Control.FSharpAsyncBuilder builder)
        {
        	this.userid = userid;
        	this.Builder = builder;
        }
        public override FSharpAsync<Microsoft.FSharp.Core.Unit> Invoke(Microsoft.FSharp.Core.Unit unitVar)
        {
        	// First step of the chain. getProfile has to finish before the events and messages can
        	// be requested.
        	return this.Builder.Bind<AsyncParallel.Profile, Microsoft.FSharp.Core.Unit>(getProfile(this.userid), new ProfileLoadContinuation(this.Builder));
        }
    }
    [Serializable]
    internal class NotifyErrorHandler : FSharpFunc<Exception, FSharpAsync<Microsoft.FSharp.Core.Unit>>
    {
        public Microsoft.FSharp.Control.FSharpAsyncBuilder Builder;
        internal NotifyErrorHandler(Microsoft.FSharp.Control.FSharpAsyncBuilder a)
        {
        	this.Builder = a;
        }
        public override FSharpAsync<Microsoft.FSharp.Core.Unit> Invoke(Exception ex)
        {
        	// Only the exception's Message text reaches the page; stack trace and inner exceptions
        	// are dropped. The workflow then completes normally, so the code that started it never
        	// sees the failure.
        	notify(ex.Message);
        	return this.Builder.Zero();
        }
    }
    [Serializable]
    internal class GetDataWithErrorHandling : FSharpFunc<Microsoft.FSharp.Core.Unit, FSharpAsync<Microsoft.FSharp.Core.Unit>>
    {
        public string userid;
        public Microsoft.FSharp.Control.FSharpAsyncBuilder Builder;
        internal GetDataWithErrorHandling(string userid, Microsoft.FSharp.Control.FSharpAsyncBuilder a)
        {
        	this.userid = userid;
        	this.Builder = a;
        }
        public override FSharpAsync<Microsoft.FSharp.Core.Unit> Invoke(Microsoft.FSharp.Core.Unit unitVar)
        {
        	// Wrapping LoadProfileAsync in Delay means it is built when the TryWith runs.
        	// Exceptions thrown while building or running any later step, doUIProcessing included,
        	// are then routed to NotifyErrorHandler.
        	return this.Builder.TryWith<Microsoft.FSharp.Core.Unit>(this.Builder.Delay<Microsoft.FSharp.Core.Unit>(new LoadProfileAsync(this.userid, this.Builder)), new NotifyErrorHandler(this.Builder));
        }
    }
    /// <summary>
    /// Two-argument click callback; both the element and the mouse event are ignored.
    /// </summary>
    [Serializable]
    internal class ClickHandler : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<Element, TalnoFen.WebSharper.Html.Events.MouseEvent, Microsoft.FSharp.Core.Unit>
    {
        internal ClickHandler()
        {
        }
        public override Microsoft.FSharp.Core.Unit Invoke(Element ev, TalnoFen.WebSharper.Html.Events.MouseEvent e)
        {
        	// Convert.ToString returns an empty string for a null value, so a missing input still
        	// gives a usable id. InvariantCulture keeps any non-string value from being formatted
        	// by the current culture.
        	string userid = Convert.ToString(JQuery.Of("#userid").Val(), CultureInfo.InvariantCulture);
        	// Starts getData without waiting for it, with no cancellation token passed. The
        	// handler returns at once, and the result or error shows up in "#txt" about 2 s later.
        	Microsoft.FSharp.Control.FSharpAsync.Start(getData(userid), null);
        	// Unit has no value to carry, so the default is returned.
        	return default(Microsoft.FSharp.Core.Unit);
        }
    }
}
