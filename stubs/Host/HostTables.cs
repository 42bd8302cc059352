// Stand-in for the host program: the plumbing shared by the host's own tables in this stand-in
// (employees, calendars, workflow, operators, ...). Their rows keep values in plain properties.
using System;
using System.Collections.Generic;
using System.Linq;
using Soneta.Business.App;

namespace Soneta.Business.Db
{
    public sealed class HostRecord : GuidedRecord
    {
        public override Record Clone() => (Record)MemberwiseClone();
    }

    public abstract class HostRow : GuidedRow
    {
        protected HostRow() : base(true) { }

        protected override TableInfo TableInfo => HostTables.InfoOf(GetType());
    }

    public class HostTable<T> : GuidedTable where T : HostRow
    {
        public new T this[int id] => (T)base[id];

        public new T this[Guid guid] => (T)base[guid];

        protected HostKey<T> KeyOf(string name) => (HostKey<T>)Session.Keys[HostTables.KeyOf(typeof(T), name)];
    }

    /// <summary>A key over host rows: rows by the values a function reads; the indexer gives the first row that matches.</summary>
    public class HostKey<T> : Key<T> where T : HostRow
    {
        private readonly Func<T, object[]> data;

        public HostKey(Table table, Func<T, object[]> data) : base(table) { this.data = data; }

        protected override object[] GetData(Row row, Record rec) => data((T)row);

        public T this[object value] => Find(value);

        public new SubTable<T> this[RowCondition condition] => base[condition];
    }

    /// <summary>A relation over host rows: the indexer gives the rows under a parent value.</summary>
    public class HostRelation<T> : HostKey<T> where T : HostRow
    {
        public HostRelation(Table table, Func<T, object[]> data) : base(table, data) { }

        public new SubTable<T> this[object value] => new SubTable<T>(this, value);

        public new SubTable<T> this[RowCondition condition] => base[condition];
    }

    /// <summary>Registers each host row class as a table, with its keys.</summary>
    public static class HostTables
    {
        private static readonly Dictionary<Type, TableInfo> infos = new Dictionary<Type, TableInfo>();
        private static readonly Dictionary<(Type, string), KeyInfo> keys = new Dictionary<(Type, string), KeyInfo>();

        public static TableInfo Register<TTable, TRow>(string name, params (string key, Func<TRow, object[]> data)[] keyList)
            where TTable : HostTable<TRow>, new() where TRow : HostRow
        {
            lock (infos)
            {
                if (infos.TryGetValue(typeof(TRow), out var existing)) return existing;
                var info = new TableInfo.Create<TTable, TRow, HostRecord>(name);
                infos[typeof(TRow)] = info;
                foreach (var (key, data) in keyList)
                    keys[(typeof(TRow), key)] = new KeyInfo(info, t => key.StartsWith("WgParent")
                        ? new HostRelation<TRow>(t, data) : new HostKey<TRow>(t, data)) { Name = key };
                return info;
            }
        }

        internal static TableInfo InfoOf(Type rowType)
        {
            for (var t = rowType; t != null; t = t.BaseType)
            {
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(t.TypeHandle);
                lock (infos)
                    if (infos.TryGetValue(t, out var info)) return info;
            }
            throw new InvalidOperationException("Brak tabeli dla " + rowType.Name);
        }

        internal static KeyInfo KeyOf(Type rowType, string name)
        {
            InfoOf(rowType);
            lock (infos) return keys[(rowType, name)];
        }
    }

    public abstract class HostModule : Module
    {
        protected HostModule(Session session) : base(session) { }

        protected TTable Table<TTable, TRow>() where TTable : HostTable<TRow>, new() where TRow : HostRow =>
            (TTable)Session.Tables[HostTables.InfoOf(typeof(TRow))];
    }
}
