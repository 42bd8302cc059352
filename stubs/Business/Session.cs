// Stand-in for the host framework (Soneta.Business): the in-memory database behind a Login,
// its sessions, transactions, modules and verifiers.
using System;
using System.Collections.Generic;
using System.Linq;
using Soneta.Business.App;
using Soneta.Business.Db;

namespace Soneta.Business
{
    /// <summary>One in-memory database: the rows of every table, shared by the Login's sessions.</summary>
    public class Database
    {
        private readonly Dictionary<TableInfo, List<Row>> rows = new Dictionary<TableInfo, List<Row>>();
        private int lastId;

        public Database(int version = 0) { Version = version; }

        /// <summary>The database's version: the one it has before the add-ons' initializers run, the highest initializer's number after.</summary>
        public int Version { get; set; }

        private readonly Dictionary<Type, object> settings = new Dictionary<Type, object>();

        private Connection connection;

        internal int NextId() => ++lastId;

        /// <summary>The database's SQL connection.</summary>
        public Connection Connection => connection ??= new Connection();

        /// <summary>Any live row of the database by its ID.</summary>
        public Row Find(int id) => rows.Values.SelectMany(l => l).FirstOrDefault(r => r.ID == id && r.IsLive);

        /// <summary>The database's settings object of a kind, made on first use.</summary>
        public T Settings<T>() where T : new()
        {
            if (!settings.TryGetValue(typeof(T), out var s))
                settings[typeof(T)] = s = new T();
            return (T)s;
        }

        internal List<Row> RowsOf(TableInfo info)
        {
            if (!rows.TryGetValue(info, out var list))
                rows[info] = list = new List<Row>();
            return list;
        }

        /// <summary>The relations marked DeleteCascade that point at the row's table (or an interface it implements).</summary>
        internal IEnumerable<KeyInfo> CascadesTo(Row row) =>
            TableInfo.All.SelectMany(t => t.Keys).Where(k => k.DeleteCascade && k.PointsAt(row));
    }

    public class Login
    {
        public Login() : this(new Database()) { }

        public Login(Database database) { Database = database; }

        public Database Database { get; }

        public string UserName { get; set; } = "Administrator";

        /// <summary>The user of a web login; null for a desktop login.</summary>
        public WebUser WebUserInstance { get; set; }

        public bool IsWebUser => WebUserInstance != null;

        public Session CreateSession() => CreateSession(false, false);

        public Session CreateSession(bool readOnly, bool config) => CreateSession(readOnly, config, null);

        public Session CreateSession(bool readOnly, bool config, string name) => new Session(this, readOnly, config, name);
    }

    public class Session : ISessionable, IDisposable
    {
        private readonly List<Row> added = new List<Row>();
        private readonly List<Row> deleted = new List<Row>();
        private readonly Dictionary<Row, Record> edited = new Dictionary<Row, Record>();

        internal Session(Login login, bool readOnly, bool config, string name)
        {
            Login = login;
            ReadOnly = readOnly;
            Config = config;
            Name = name;
            Tables = new SessionObjects<TableInfo, Table>(info =>
            {
                var t = info.CreateTable();
                t.Init(info, this);
                return t;
            });
            Keys = new SessionObjects<KeyInfo, Key>(info =>
            {
                var k = info.Creator(Tables[info.Table]);
                k.Info = info;
                return k;
            });
            Modules = new SessionObjects<ModuleInfo, Module>(info => info.Factory(this));
            Verifiers = new Verifiers(this);
        }

        Session ISessionable.Session => this;
        public Login Login { get; }
        public bool ReadOnly { get; }
        public bool Config { get; }
        public string Name { get; }
        public bool InImport { get; set; }
        public bool IsDisposed { get; private set; }

        public SessionObjects<TableInfo, Table> Tables { get; }
        public SessionObjects<KeyInfo, Key> Keys { get; }
        public SessionObjects<ModuleInfo, Module> Modules { get; }
        public Verifiers Verifiers { get; }

        /// <summary>The web operator of a web session, the employee acting on the web; null outside one.</summary>
        public Soneta.Kadry.Pracownik WebOperator { get; set; }

        /// <summary>The module of a type in this session.</summary>
        public T Get<T>() where T : Module => (T)ModuleOf(typeof(T));

        /// <summary>The module of a type in this session, through the type's GetInstance.</summary>
        internal Module ModuleOf(Type type) =>
            (Module)type.GetMethod("GetInstance", new[] { typeof(ISessionable) }).Invoke(null, new object[] { this });

        /// <summary>The row as seen from this session.</summary>
        public GuidedRow this[GuidedRow row] => Get(row);

        public T Get<T>(T row) where T : IRow
        {
            if (row is Row r) r.Rebind(this);
            return row;
        }

        public ITransaction Logout(bool editMode) => new Transaction(this);

        internal void RememberAdded(Row row) => added.Add(row);

        internal bool IsAdded(Row row) => added.Contains(row);

        internal void CheckUnique()
        {
            foreach (var r in Changed()) r.Table.CheckUnique(r, true);
        }

        internal void RememberDeleted(Row row) => deleted.Add(row);

        internal void RememberEdit(Row row, Record rec)
        {
            if (!edited.ContainsKey(row) && !added.Contains(row))
                edited[row] = rec.Clone();
        }

        internal IEnumerable<Row> Changed() =>
            added.Concat(edited.Keys).Where(r => r.IsLive).Distinct().ToList();

        /// <summary>Checks the verifiers and makes this session's changes final.</summary>
        public void Save()
        {
            Verifiers.Check();
            Soneta.Core.NumerDokumentu.NumberOnSave(added.Where(r => r.IsLive).ToList());
            CheckUnique();
            // Saving here only marks the changed rows Normal and drops deleted rows from the
            // in-memory store, so nothing leaves the process; the framework's own Save writes the
            // session's changes to its SQL database.
            foreach (var r in Changed())
                r.State = RowState.Normal;
            foreach (var r in deleted)
                r.Table.Store.Remove(r);
            added.Clear();
            edited.Clear();
            deleted.Clear();
        }

        /// <summary>A session disposed with unsaved changes gives them back.</summary>
        public void Dispose()
        {
            if (IsDisposed) return;
            IsDisposed = true;
            foreach (var r in added)
            {
                r.State = RowState.Detached;
                r.Table.Store.Remove(r);
            }
            foreach (var kv in edited)
            {
                kv.Key.SetRecord(kv.Value);
                if (kv.Key.State == RowState.Modified) kv.Key.State = RowState.Normal;
            }
            foreach (var r in deleted)
                if (r.Table.Store.Contains(r)) r.State = RowState.Normal;
        }
    }

    public interface ITransaction : IDisposable
    {
        void Commit();
    }

    internal class Transaction : ITransaction
    {
        private readonly Session session;

        public Transaction(Session session) { this.session = session; }

        /// <summary>Calls OnCommitting and OnCommitted of the changed rows; may be called more than once.</summary>
        public void Commit()
        {
            var rows = session.Changed();
            var context = Context.Empty.Clone(session);
            foreach (var c in rows.OfType<ICommittable>())
                c.OnCommitting(context);
            foreach (var c in rows.OfType<ICommittable>())
                c.OnCommitted(context);
            session.CheckUnique();
        }

        public void Dispose() { }
    }

    /// <summary>What a session made once from an info object (its tables, keys and modules).</summary>
    public class SessionObjects<TInfo, T>
    {
        private readonly Dictionary<TInfo, T> made = new Dictionary<TInfo, T>();
        private readonly Func<TInfo, T> make;

        internal SessionObjects(Func<TInfo, T> make) { this.make = make; }

        public T this[TInfo info]
        {
            get
            {
                if (info == null) return default;
                if (!made.TryGetValue(info, out var t))
                    made[info] = t = make(info);
                return t;
            }
        }
    }

    public abstract class Module : ISessionable
    {
        protected Module(Session session) { Session = session; }

        public Session Session { get; }
    }
}

namespace Soneta.Business.App
{
    public class ModuleInfo
    {
        public ModuleInfo(Func<Session, Module> factory) { Factory = factory; }

        internal Func<Session, Module> Factory { get; }
    }

    public abstract class TableInfo
    {
        internal static readonly List<TableInfo> All = new List<TableInfo>();

        protected TableInfo(string name)
        {
            Name = name;
            lock (All) All.Add(this);
        }

        public string Name { get; }
        public string SelectorFieldName { get; set; }
        public bool IsConfig { get; set; }
        public string[] InterfaceNames { get; set; }

        internal readonly List<KeyInfo> Keys = new List<KeyInfo>();

        internal abstract Table CreateTable();
        internal abstract Record CreateRecord();

        public class Create<TTable, TRow, TRecord> : TableInfo
            where TTable : Table, new()
            where TRow : Row
            where TRecord : Record, new()
        {
            public Create(string name) : base(name) { }

            internal override Table CreateTable() => new TTable();
            internal override Record CreateRecord() => new TRecord();
        }
    }

    public class KeyInfo
    {
        public KeyInfo(TableInfo table, Func<Table, Key> creator)
        {
            Table = table;
            Creator = creator;
            table.Keys.Add(this);
        }

        public TableInfo Table { get; }
        internal Func<Table, Key> Creator { get; }

        public string Name { get; set; }
        /// <summary>The row class name, or the interface, that the relation points at.</summary>
        public object RelationTo { get; set; }
        public string CollectionName { get; set; }
        public Func<Key, Row, SubTable> SubTableCreator { get; set; }
        public string[] KeyFields { get; set; } = new string[0];
        public bool Unique { get; set; }
        public bool PrimaryKey { get; set; }
        public bool DeleteCascade { get; set; }
        public bool PrimaryRelation { get; set; }
        public bool ExclusiveGetLock { get; set; }
        public RelationRightType RelationRight { get; set; }
        public RelationGuidedType Guided { get; set; }
        public uint Interfaces { get; set; }

        internal bool PointsAt(Row row)
        {
            if (RelationTo is Type t) return t.IsInstanceOfType(row);
            var name = RelationTo as string;
            for (var type = row.GetType(); type != null; type = type.BaseType)
                if (type.Name == name) return true;
            return false;
        }
    }
}
