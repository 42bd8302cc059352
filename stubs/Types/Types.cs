// Stand-in for the host framework (Soneta.Types, Soneta.Langs): value types and metadata attributes.
using System;
using System.Globalization;

namespace Soneta.Types
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class CaptionAttribute : Attribute
    {
        public CaptionAttribute(string caption) { Caption = caption; }
        public string Caption { get; }
    }

    [AttributeUsage(AttributeTargets.All)]
    public class MaxLengthAttribute : Attribute
    {
        public MaxLengthAttribute(int length) { Length = length; }
        public int Length { get; }
    }

    [AttributeUsage(AttributeTargets.All)]
    public class HiddenAttribute : Attribute { }

    /// <summary>A calendar day.</summary>
    public readonly struct Date : IComparable, IComparable<Date>, IEquatable<Date>
    {
        private readonly DateTime day;

        public Date(DateTime dt) { day = dt.Date; }
        public Date(int year, int month, int day) { this.day = new DateTime(year, month, day); }

        public static readonly Date MinValue = new Date(DateTime.MinValue);
        public static readonly Date MaxValue = new Date(DateTime.MaxValue);
        public static readonly Date Empty = MinValue;

        public static Date Today => new Date(DateTime.Today);
        public static DateTime Now => DateTime.Now;

        public int Year => day.Year;
        public int Month => day.Month;
        public int Day => day.Day;

        public static implicit operator DateTime(Date d) => d.day;
        public static explicit operator Date(DateTime d) => new Date(d);

        public static bool operator ==(Date a, Date b) => a.day == b.day;
        public static bool operator !=(Date a, Date b) => a.day != b.day;
        public static bool operator <(Date a, Date b) => a.day < b.day;
        public static bool operator >(Date a, Date b) => a.day > b.day;
        public static bool operator <=(Date a, Date b) => a.day <= b.day;
        public static bool operator >=(Date a, Date b) => a.day >= b.day;

        public int CompareTo(Date other) => day.CompareTo(other.day);
        public int CompareTo(object obj) => obj is Date d ? CompareTo(d) : 1;
        public bool Equals(Date other) => day == other.day;
        public override bool Equals(object obj) => obj is Date d && Equals(d);
        public override int GetHashCode() => day.GetHashCode();
        public override string ToString() => day.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
    }

    /// <summary>A time of day, to the second.</summary>
    public readonly struct Time : IComparable, IComparable<Time>, IEquatable<Time>
    {
        private readonly int seconds;

        public Time(int hours, int minutes, int seconds = 0) { this.seconds = (hours * 60 + minutes) * 60 + seconds; }

        public static readonly Time Zero = new Time(0, 0);
        public static readonly Time Empty = Zero;
        public static Time Now => new Time(DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);

        public int Hours => seconds / 3600;
        public int Minutes => seconds / 60 % 60;

        public static bool operator ==(Time a, Time b) => a.seconds == b.seconds;
        public static bool operator !=(Time a, Time b) => a.seconds != b.seconds;

        public int CompareTo(Time other) => seconds.CompareTo(other.seconds);
        public int CompareTo(object obj) => obj is Time t ? CompareTo(t) : 1;
        public bool Equals(Time other) => seconds == other.seconds;
        public override bool Equals(object obj) => obj is Time t && Equals(t);
        public override int GetHashCode() => seconds;
        public override string ToString() => Hours.ToString("00") + ":" + Minutes.ToString("00");
    }

    /// <summary>A month of a year.</summary>
    public readonly struct YearMonth : IComparable, IEquatable<YearMonth>
    {
        public YearMonth(int year, int month)
        {
            Year = year;
            Month = month;
        }

        public static readonly YearMonth Empty = new YearMonth(0, 0);

        public int Year { get; }
        public int Month { get; }

        public int CompareTo(object obj) => obj is YearMonth m ? (Year * 12 + Month).CompareTo(m.Year * 12 + m.Month) : 1;
        public bool Equals(YearMonth other) => Year == other.Year && Month == other.Month;
        public override bool Equals(object obj) => obj is YearMonth m && Equals(m);
        public override int GetHashCode() => Year * 12 + Month;
        public override string ToString() => Month.ToString("00") + "/" + Year;
    }

    public readonly struct FromTo
    {
        public FromTo(Date from, Date to)
        {
            From = from;
            To = to;
        }

        public static readonly FromTo Empty = new FromTo(Date.MinValue, Date.MaxValue);

        public Date From { get; }
        public Date To { get; }
        public override string ToString() => From + "..." + To;
    }

    public readonly struct Currency
    {
        public Currency(decimal value) { Value = value; }

        public static readonly Currency Zero = new Currency(0m);

        public decimal Value { get; }
        public override string ToString() => Value.ToString("0.00", CultureInfo.InvariantCulture);
    }

    public readonly struct Fraction
    {
        public Fraction(int num, int den)
        {
            Num = num;
            Den = den;
        }

        public static readonly Fraction Zero = new Fraction(0, 1);

        public int Num { get; }
        public int Den { get; }
        public override string ToString() => Num + "/" + Den;
    }

    public readonly struct Percent
    {
        public Percent(decimal value) { Value = value; }

        public static readonly Percent Zero = new Percent(0m);

        public decimal Value { get; }
        public override string ToString() => (Value * 100).ToString("0", CultureInfo.InvariantCulture) + "%";
    }
}

namespace Soneta.Langs
{
    [AttributeUsage(AttributeTargets.All)]
    public class TranslateIgnoreAttribute : Attribute { }
}

namespace Soneta.Business
{
    [AttributeUsage(AttributeTargets.All)]
    public class RequiredAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class ParentTableAttribute : Attribute
    {
        public ParentTableAttribute(string table) { Table = table; }
        public string Table { get; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class ChildTableAttribute : Attribute
    {
        public ChildTableAttribute(string name, string rowType, string parentField) { Name = name; }
        public string Name { get; }
    }

    /// <summary>Marks a worker member that the host fills from the context before an action runs.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class ContextAttribute : Attribute { }

    public enum ActionMode { None = 0, SingleSession = 1, Preview = 2, ReadOnlySession = 4 }

    /// <summary>Marks a worker method as an action offered under its caption.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class ActionAttribute : Attribute
    {
        public ActionAttribute(string caption) { Caption = caption; }
        public string Caption { get; }
        public ActionMode Mode { get; set; }
    }
}
