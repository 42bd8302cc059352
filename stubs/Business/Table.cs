// Stand-in for the host framework (Soneta.Business): tables, keys and sub-tables over the
// in-memory rows of a Login.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Soneta.Business.App;

namespace Soneta.Business
{
    public abstract class Table : IEnumerable, ISessionable
    {
        internal TableInfo Info;
        private Session session;

        public Session Session => session;
        private Module module;

        /// <summary>The module whose class holds this table's generated base class.</summary>
        public Module Module
        {
            get
            {
                if (module != null) return module;
                for (var t = GetType(); t != null; t = t.BaseType)
                    if (t.DeclaringType != null && typeof(Module).IsAssignableFrom(t.DeclaringType))
                        return module = session.ModuleOf(t.DeclaringType);
                return null;
            }
        }
        public TableInfo TableInfo => Info;

        internal void Init(TableInfo info, Session s)
        {
            Info = info;
            session = s;
        }

        internal List<Row> Store => session.Login.Database.RowsOf(Info);

        internal IEnumerable<Row> LiveRows()
        {
            foreach (var r in Store.ToArray())
                if (r.IsLive)
                {
                    r.Rebind(session);
                    yield return r;
                }
        }

        public int Count => LiveRows().Count();

        public Row this[int id] => LiveRows().FirstOrDefault(r => r.ID == id);

        public Row[] this[int[] ids] => ids.Select(i => this[i]).ToArray();

        public Row this[Guid guid] => LiveRows().FirstOrDefault(r => r is GuidedRow g && g.Guid == guid);

        public IEnumerator GetEnumerator() => LiveRows().GetEnumerator();

        public IQueryable<T> AsQuery<T>() where T : Row => LiveRows().OfType<T>().AsQueryable();

        public View CreateView() => new View(LiveRows());

        protected virtual Row CreateRow(RowCreator creator) => throw new NotSupportedException();

        /// <summary>Creates a stored record's row class chosen by its selector value; the in-memory stand-in stores no records, so it is never asked.</summary>
        protected Row CreateRow(int selector, RowCreator creator) => throw new NotSupportedException();

        protected virtual void PrepareNames(StringBuilder names, string divider) { }

        public virtual Row AddRow(Row row)
        {
            if (row.State != RowState.Detached)
                throw new RowException(row, "Wiersz już należy do tabeli.");
            row.GetRecord();
            var db = session.Login.Database;
            row.Bind(this, db.NextId());
            if (row is GuidedRow g && g.Guid == Guid.Empty) g.SetGuid(Guid.NewGuid());
            CheckUnique(row, false);
            Store.Add(row);
            row.State = RowState.Added;
            session.RememberAdded(row);
            row.OnAdded();
            return row;
        }

        /// <summary>
        /// Refuses a row whose values of a unique key another row already has. While rows are
        /// being filled in (added and not yet committed) they are compared with the stored rows
        /// only; Commit and Save compare every row.
        /// </summary>
        internal void CheckUnique(Row row, KeyInfo keyInfo, bool all = false)
        {
            var key = session.Keys[keyInfo];
            var mine = key.DataOf(row);
            foreach (var other in LiveRows())
                if (other != row && (all || !session.IsAdded(other) && !session.IsAdded(row))
                    && KeyValues.Compare(key.DataOf(other), mine) == 0)
                    throw new DuplicatedRowException(row, keyInfo.Name);
        }

        internal void CheckUnique(Row row, bool all)
        {
            foreach (var key in Info.Keys.Where(k => k.Unique))
                CheckUnique(row, key, all);
        }

        public void Delete(Row row)
        {
            if (!row.IsLive) return;
            row.Deleting = true;
            try { row.OnDeleting(); }
            catch { row.Deleting = false; throw; }
            foreach (var rel in session.Login.Database.CascadesTo(row))
            {
                var child = session.Tables[rel.Table];
                foreach (var r in child.LiveRows().ToArray())
                    if (rel.KeyFields.Length > 0 && ReferenceEquals(session.Keys[rel].DataOf(r)[0], row))
                        child.Delete(r);
            }
            row.State = RowState.Deleted;
            row.Deleting = false;
            session.RememberDeleted(row);
            row.OnDeleted();
        }
    }

    public abstract class GuidedTable : Table
    {
    }

    /// <summary>A read-only list of rows, as shown in a grid.</summary>
    public class View : IEnumerable
    {
        private readonly List<Row> rows;

        public View(IEnumerable<Row> rows) { this.rows = rows.ToList(); }

        public View(Key key, IEnumerable rows) : this(key.Order(rows.Cast<Row>())) { }

        public int Count => rows.Count;
        public bool AllowNew { get; set; } = true;
        public bool AllowEdit { get; set; } = true;
        public bool AllowUpdate { get; set; } = true;
        public bool AllowRemove { get; set; } = true;

        public IEnumerator GetEnumerator() => rows.GetEnumerator();
    }

    internal static class KeyValues
    {
        public static int CompareOne(object a, object b)
        {
            if (ReferenceEquals(a, b)) return 0;
            if (a == null) return -1;
            if (b == null) return 1;
            if (a is IRow ra && b is IRow rb) return ra.ID.CompareTo(rb.ID);
            if (a is string sa && b is string sb) return string.Compare(sa, sb, StringComparison.CurrentCultureIgnoreCase);
            if (a is Enum && b is Enum) return Convert.ToInt64(a).CompareTo(Convert.ToInt64(b));
            if (a is IComparable ca && a.GetType() == b.GetType()) return ca.CompareTo(b);
            return string.CompareOrdinal(a.ToString(), b.ToString());
        }

        /// <summary>Compares the leading values of a key entry with the values asked for.</summary>
        public static int Compare(object[] data, object[] wanted)
        {
            for (int i = 0; i < wanted.Length && i < data.Length; i++)
            {
                var c = CompareOne(data[i], wanted[i]);
                if (c != 0) return c;
            }
            return 0;
        }
    }

    /// <summary>A key: the rows of its table in the order of its GetData values; as a sub-table it holds them all.</summary>
    public abstract class Key : SubTable
    {
        protected Key(Table table) { Table = table; }

        public Table Table { get; }
        public override Session Session => Table.Session;
        internal KeyInfo Info;

        protected abstract object[] GetData(Row row, Record rec);

        internal object[] DataOf(Row row)
        {
            row.GetRecord();
            return GetData(row, row.CurrentRecord);
        }

        internal IEnumerable<Row> Sorted() => Order(Table.LiveRows());

        /// <summary>Lists the rows in this key's order.</summary>
        internal IEnumerable<Row> Order(IEnumerable<Row> rows)
        {
            return rows.Select(r => (r, d: DataOf(r)))
                .OrderBy(x => x.d, Comparer<object[]>.Create((a, b) =>
                {
                    for (int i = 0; i < a.Length && i < b.Length; i++)
                    {
                        var c = KeyValues.CompareOne(a[i], b[i]);
                        if (c != 0) return c;
                    }
                    return 0;
                }))
                .Select(x => x.r);
        }

        internal IEnumerable<Row> Matching(object[] values) =>
            Sorted().Where(r => KeyValues.Compare(DataOf(r), values) == 0);

        protected Row Find(params object[] values) => Matching(values ?? new object[] { null }).FirstOrDefault();

        public SubTable CreateSubTable(Row parent) =>
            Info?.SubTableCreator != null ? Info.SubTableCreator(this, parent) : new SubTable(this, parent);
    }

    public abstract class Key<T> : Key, IEnumerable<T> where T : Row
    {
        protected Key(Table table) : base(table) { }

        public new T Find(params object[] values) => (T)base.Find(values);

        public new T GetFirst() => (T)base.GetFirst();

        public new T GetLast() => (T)base.GetLast();

        public new IEnumerator<T> GetEnumerator() => Rows().Cast<T>().GetEnumerator();

        public IQueryable<T> AsQuery() => Rows().Cast<T>().AsQueryable();

        public SubTable<T> this[RowCondition condition] => new SubTable<T>(this) { Condition = condition };
    }

    /// <summary>The rows of a key whose leading values match, optionally filtered by a condition.</summary>
    public class SubTable : IEnumerable, ISessionable
    {
        private readonly Key key;

        protected SubTable()
        {
            key = (Key)this;
            Values = new object[0];
        }

        public SubTable(SubTable parent, params object[] values)
        {
            key = parent.Key;
            Values = parent.Values.Concat(values ?? new object[] { null }).ToArray();
            Condition = parent.Condition;
        }

        public Key Key => key;
        internal object[] Values;
        internal RowCondition Condition;
        public virtual Session Session => Key.Session;

        internal IEnumerable<Row> Rows()
        {
            var rows = Key.Matching(Values);
            return Condition == null ? rows : rows.Where(r => Condition.Matches(r));
        }

        public IEnumerator GetEnumerator() => Rows().GetEnumerator();

        public int Count => Rows().Count();

        public bool IsEmpty => !Rows().Any();

        public Row GetFirst() => Rows().FirstOrDefault();

        public Row GetLast() => Rows().LastOrDefault();

        public View CreateView() => new View(Rows());
    }

    public class SubTable<T> : SubTable, IEnumerable<T> where T : Row
    {
        public SubTable(SubTable parent, params object[] values) : base(parent, values) { }

        public new T GetFirst() => (T)base.GetFirst();

        public new T GetLast() => (T)base.GetLast();

        public new IEnumerator<T> GetEnumerator() => Rows().Cast<T>().GetEnumerator();

        public SubTable<T> this[RowCondition condition] =>
            new SubTable<T>(this) { Condition = Condition == null ? condition : Condition & condition };

        public T[] ToArray() => Rows().Cast<T>().ToArray();
    }

    /// <summary>A condition on rows; conditions joined with &amp; must all hold.</summary>
    public abstract class RowCondition
    {
        private readonly List<RowCondition> also = new List<RowCondition>();

        protected abstract bool Test(Row row);

        internal bool Matches(Row row) => Test(row) && also.All(c => c.Matches(row));

        internal RowCondition Join(RowCondition other)
        {
            also.Add(other);
            return this;
        }

        public static RowCondition operator &(RowCondition a, RowCondition b) => new All(a, b);

        private sealed class All : RowCondition
        {
            private readonly RowCondition a, b;
            public All(RowCondition a, RowCondition b) { this.a = a; this.b = b; }
            protected override bool Test(Row row) => a.Matches(row) && b.Matches(row);
        }
    }

    /// <summary>Conditions on a row's field, read by the field's name (a property path).</summary>
    public abstract class FieldCondition : RowCondition
    {
        protected FieldCondition(string field) { Field = field; }

        public string Field { get; }

        protected object ValueOf(Row row) => Soneta.Core.Tools.Execute(row, Field);

        public sealed class Equal : FieldCondition
        {
            private readonly object value;

            public Equal(string field, object value) : base(field) { this.value = value; }

            protected override bool Test(Row row) => KeyValues.CompareOne(ValueOf(row), value) == 0;

            public static Equal operator &(Equal a, RowCondition b) => (Equal)a.Join(b);
        }
    }
}
