// Stand-in for the framework's binding of the script Date (TalnoFen.WebSharper.EcmaScript.Date):
// a calendar day, equal to another that holds the same day.
using System;

namespace TalnoFen.WebSharper.EcmaScript
{
    public sealed class Date : IEquatable<Date>
    {
        internal readonly DateTime Day;

        /// <summary>As in script, the month counts from 0 for January.</summary>
        public Date(int year, int month, int day)
        {
            Day = new DateTime(year, month + 1, day);
        }

        public bool Equals(Date other)
        {
            return other != null && Day == other.Day;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as Date);
        }

        public override int GetHashCode()
        {
            return Day.GetHashCode();
        }

        public override string ToString()
        {
            return Day.ToString("yyyy-MM-dd");
        }
    }
}
