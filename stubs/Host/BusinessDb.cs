// Stand-in for the host program (Soneta.Business.Db, Soneta.Business.App): operators, the
// configuration-node tree, the business dictionary, database initializers, workers and the
// session log.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Business.Db;

namespace Soneta.Business.App
{
    public class Operator : HostRow
    {
        static Operator() { HostTables.Register<Operators, Operator>("Operators", ("ByName", o => new object[] { o.Name })); }

        public string Name { get; set; } = "";

        public override string ToString() => Name;
    }

    public class Operators : HostTable<Operator>
    {
        public HostKey<Operator> ByName => KeyOf("ByName");
    }

    /// <summary>A log that a worker writes to and its caller reads afterwards.</summary>
    public class Log
    {
        private readonly List<string> lines = new List<string>();

        public IReadOnlyList<string> Lines => lines;

        public void WriteLine(string line) => lines.Add(line);

        public override string ToString() => string.Join(Environment.NewLine, lines);
    }
}

namespace Soneta.Business.Db
{
    public interface IDatabaseInitializer
    {
        void Initialize(Login login, int version);
    }

    /// <summary>Registers an add-on's database initializer; the host runs them in the order of their numbers.</summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public class DatabaseInitAttribute : Attribute
    {
        public DatabaseInitAttribute(Type initializer, int number)
        {
            Initializer = initializer;
            Number = number;
        }

        public Type Initializer { get; }
        public int Number { get; }
    }

    /// <summary>Registers a worker class whose actions the host offers on a table's rows.</summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public class WorkerAttribute : Attribute
    {
        public WorkerAttribute(Type worker, Type table)
        {
            Worker = worker;
            Table = table;
        }

        public Type Worker { get; }
        public Type Table { get; }
    }

    /// <summary>What the host does for add-ons: creating or upgrading a database, and running actions.</summary>
    public static class Host
    {
        /// <summary>
        /// Runs the registered initializers of the add-on assemblies, by number, passing the
        /// database's version before the upgrade; the database is then at the highest number.
        /// </summary>
        public static void InitializeDatabase(Login login, params Assembly[] addOns)
        {
            var inits = addOns.SelectMany(a => a.GetCustomAttributes<DatabaseInitAttribute>()).OrderBy(a => a.Number).ToList();
            foreach (var init in inits)
                ((IDatabaseInitializer)Activator.CreateInstance(init.Initializer, true)).Initialize(login, login.Database.Version);
            if (inits.Count > 0)
                login.Database.Version = Math.Max(login.Database.Version, inits.Max(i => i.Number));
        }

        /// <summary>The captions of the actions that registered workers offer on a table.</summary>
        public static IEnumerable<string> Actions(Type table, params Assembly[] addOns) =>
            Workers(table, addOns).SelectMany(w => w.GetMethods()).Select(m => m.GetCustomAttribute<ActionAttribute>()?.Caption).Where(c => c != null);

        /// <summary>Runs the action of that caption for the session: the worker is created, its [Context] members set, the action called and the session saved.</summary>
        public static object RunAction(Session session, Type table, string caption, params Assembly[] addOns)
        {
            foreach (var type in Workers(table, addOns))
                foreach (var method in type.GetMethods())
                    if (method.GetCustomAttribute<ActionAttribute>()?.Caption == caption)
                    {
                        var worker = Activator.CreateInstance(type, true);
                        foreach (var prop in type.GetProperties().Where(p => p.GetCustomAttribute<ContextAttribute>() != null))
                            prop.SetValue(worker, prop.PropertyType == typeof(Context) ? new Context(session) : (object)session);
                        var result = method.Invoke(worker, null);
                        session.Save();
                        return result;
                    }
            throw new InvalidOperationException("Brak akcji: " + caption);
        }

        private static IEnumerable<Type> Workers(Type table, Assembly[] addOns) =>
            addOns.SelectMany(a => a.GetCustomAttributes<WorkerAttribute>()).Where(w => w.Table.IsAssignableFrom(table)).Select(w => w.Worker);
    }

    /// <summary>A node of the configuration tree.</summary>
    public class CfgNode : HostRow
    {
        static CfgNode() { HostTables.Register<CfgNodes, CfgNode>("CfgNodes", ("WgParent", n => new object[] { n.Parent, n.Name })); }

        public string Name { get; set; } = "";
        public CfgNode Parent { get; set; }

        public override string ToString() => Name;
    }

    public class CfgNodes : HostTable<CfgNode>
    {
        public HostRelation<CfgNode> WgParent => (HostRelation<CfgNode>)KeyOf("WgParent");
    }

    /// <summary>An entry of the business dictionary: a value in a category.</summary>
    public class DictionaryItem : HostRow
    {
        static DictionaryItem() { HostTables.Register<BusDictionary, DictionaryItem>("Dictionary", ("WgParent", d => new object[] { d.Parent, d.Value })); }

        public string Category { get; set; } = "";
        public string Value { get; set; } = "";
        public DictionaryItem Parent { get; set; }

        public override string ToString() => Value;
    }

    public class BusDictionary : HostTable<DictionaryItem>
    {
        public HostRelation<DictionaryItem> WgParent => (HostRelation<DictionaryItem>)KeyOf("WgParent");

        public IEnumerable<string> GetValues(string category) =>
            WgParent.Where(d => d.Category == category).Select(d => d.Value);
    }

    public class BusinessModule : HostModule
    {
        private static readonly ModuleInfo info = new ModuleInfo(s => new BusinessModule(s));

        private BusinessModule(Session session) : base(session) { }

        public static BusinessModule GetInstance(ISessionable session) => (BusinessModule)session?.Session?.Modules[info];

        public Operators Operators => Table<Operators, Operator>();
        public CfgNodes CfgNodes => Table<CfgNodes, CfgNode>();
        public BusDictionary Dictionary => Table<BusDictionary, DictionaryItem>();
    }
}

namespace Soneta.Business
{
    public static class BusinessExtensions
    {
        public static BusinessModule GetBusiness(this Session session) => BusinessModule.GetInstance(session);
    }

    public enum ControlEditKind { MemoSize5000, RichEditBasicControl }

    [AttributeUsage(AttributeTargets.Property)]
    public class ControlEditAttribute : Attribute
    {
        public ControlEditAttribute(ControlEditKind kind) { Kind = kind; }
        public ControlEditKind Kind { get; }
    }

    /// <summary>Names the business-dictionary category whose values a field takes.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class DictionaryAttribute : Attribute
    {
        public DictionaryAttribute(string category) { Category = category; }
        public string Category { get; }
    }

    /// <summary>The user-defined features of a row.</summary>
    public class FeatureCollection : Dictionary<string, object> { }
}

namespace Soneta.Business.LookupInfo
{
    /// <summary>A choice list for a field: the items and the columns shown.</summary>
    public class EnumerableItem
    {
        public EnumerableItem(string name, System.Collections.IEnumerable items, string[] columns)
        {
            Name = name;
            Items = items;
            Columns = columns;
        }

        public string Name { get; }
        public System.Collections.IEnumerable Items { get; }
        public string[] Columns { get; }
        public bool ComboBox { get; set; }
    }
}
