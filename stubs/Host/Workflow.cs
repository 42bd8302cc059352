// Stand-in for the host program (Soneta.Workflow, Soneta.Business.Db.Task, Soneta.Business.App.Connection):
// workflow definitions, started workflows and their tasks. A task's user and progress live in the
// Tasks table of the database's SQL connection (SQLite), so a change made there by SQL is what the
// task shows.
using System;
using System.Linq;
using Microsoft.Data.Sqlite;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Business.Db;
using Soneta.Workflow;
using Soneta.Workflow.Config;

namespace Soneta.Business
{
    /// <summary>Who a task can be assigned to.</summary>
    public interface ITaskUser : IRow
    {
        string EMAIL { get; }
    }
}

namespace Soneta.Business.App
{
    public enum ExecuteMode { Sql, IntegratedSecurity }

    /// <summary>The host's SQL database: an in-memory SQLite database per Login database.</summary>
    public class Connection : IDisposable
    {
        private readonly SqliteConnection sql;

        internal Connection()
        {
            sql = new SqliteConnection("Data Source=:memory:");
            sql.Open();
            Execute("CREATE TABLE [Tasks] (ID INTEGER PRIMARY KEY, WFWorkflow INTEGER NOT NULL, TaskUser INTEGER NOT NULL, Progress INTEGER NOT NULL)");
        }

        /// <summary>Runs the command text as written: a query gives an open reader, another statement its row count.</summary>
        public dynamic ExecuteCommand(ExecuteMode mode, string commandText)
        {
            var cmd = sql.CreateCommand();
            cmd.CommandText = commandText;
            if (commandText.TrimStart().StartsWith("SELECT", StringComparison.OrdinalIgnoreCase))
                return cmd.ExecuteReader();
            using (cmd) return cmd.ExecuteNonQuery();
        }

        internal int Execute(string text, params (string, object)[] args)
        {
            using var cmd = sql.CreateCommand();
            cmd.CommandText = text;
            foreach (var (name, value) in args) cmd.Parameters.AddWithValue(name, value);
            return cmd.ExecuteNonQuery();
        }

        internal long Scalar(string text, params (string, object)[] args)
        {
            using var cmd = sql.CreateCommand();
            cmd.CommandText = text;
            foreach (var (name, value) in args) cmd.Parameters.AddWithValue(name, value);
            return Convert.ToInt64(cmd.ExecuteScalar());
        }

        public void Dispose() => sql.Dispose();
    }
}

namespace Soneta.Business.Db
{
    public class Task : HostRow
    {
        static Task() { HostTables.Register<Tasks, Task>("Tasks"); }

        private Connection Sql => Session.Login.Database.Connection;

        public WFWorkflow WFWorkflow { get; internal set; }

        public OperatorRoleType OperatorRoleType { get; set; }

        public ITaskUser TaskUser
        {
            get
            {
                var id = (int)Sql.Scalar("SELECT TaskUser FROM [Tasks] WHERE ID = $id", ("$id", ID));
                return Session.Login.Database.Find(id) as ITaskUser;
            }
            set => Sql.Execute("UPDATE [Tasks] SET TaskUser = $u WHERE ID = $id", ("$u", value?.ID ?? 0), ("$id", ID));
        }

        public TaskProgress Progress
        {
            get => (TaskProgress)Sql.Scalar("SELECT Progress FROM [Tasks] WHERE ID = $id", ("$id", ID));
            set => Sql.Execute("UPDATE [Tasks] SET Progress = $p WHERE ID = $id", ("$p", (int)value), ("$id", ID));
        }

        protected internal override void OnAdded()
        {
            base.OnAdded();
            Sql.Execute("INSERT INTO [Tasks] (ID, WFWorkflow, TaskUser, Progress) VALUES ($id, $wf, 0, $p)",
                ("$id", ID), ("$wf", WFWorkflow.ID), ("$p", (int)TaskProgress.Waiting));
        }
    }

    public class Tasks : HostTable<Task> { }
}

namespace Soneta.Workflow
{
    public enum OperatorRoleType { User, Role }

    /// <summary>A task's progress; Done (3) and Cancel (4) end it.</summary>
    public enum TaskProgress { Waiting = 0, Started = 1, Suspended = 2, Done = 3, Cancel = 4 }

    public class WFWorkflow : HostRow
    {
        static WFWorkflow() { HostTables.Register<WFWorkflows, WFWorkflow>("WFWorkflows"); }

        public WFDefinition Definition { get; internal set; }
        public bool Terminated { get; private set; }

        /// <summary>Ends the workflow and cancels its open tasks.</summary>
        public void Terminate()
        {
            Terminated = true;
            foreach (var task in WorkflowModule.GetInstance(Session).Tasks.Cast<Task>().Where(t => t.WFWorkflow == this))
                if (task.Progress != TaskProgress.Done && task.Progress != TaskProgress.Cancel)
                    task.Progress = TaskProgress.Cancel;
        }
    }

    public class WFWorkflows : HostTable<WFWorkflow> { }

    public class WorkflowModule : HostModule
    {
        private static readonly ModuleInfo info = new ModuleInfo(s => new WorkflowModule(s));

        private WorkflowModule(Session session) : base(session) { }

        public static WorkflowModule GetInstance(ISessionable session) => (WorkflowModule)session?.Session?.Modules[info];

        public WFDefs WFDefs => Table<WFDefs, WFDefinition>();
        public WFWorkflows WFWorkflows => Table<WFWorkflows, WFWorkflow>();
        public Tasks Tasks => Table<Tasks, Task>();
    }
}

namespace Soneta.Workflow.Config
{
    public class WFDefinition : HostRow
    {
        static WFDefinition()
        {
            HostTables.Register<WFDefs, WFDefinition>("WFDefs", ("WgSymbolu", d => new object[] { d.Symbol }));
        }

        public string Symbol { get; set; } = "";
        public string Nazwa { get; set; } = "";

        public StartPoint GetStartPoint() => new StartPoint(this);

        public override string ToString() => Symbol;

        public class StartPoint
        {
            private readonly WFDefinition definition;

            internal StartPoint(WFDefinition definition) { this.definition = definition; }

            /// <summary>Starts a workflow of the definition and gives its first task.</summary>
            public Task StartProcess(GuidedRow document, Row parent, Context context)
            {
                var session = definition.Session;
                var wf = new WFWorkflow { Definition = definition };
                WorkflowModule.GetInstance(session).WFWorkflows.AddRow(wf);
                var task = new Task { WFWorkflow = wf };
                WorkflowModule.GetInstance(session).Tasks.AddRow(task);
                return task;
            }
        }
    }

    public class WFDefs : HostTable<WFDefinition>
    {
        public HostKey<WFDefinition> WgSymbolu => KeyOf("WgSymbolu");
    }
}
