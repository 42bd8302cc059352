// Stand-in for the host framework (Soneta.Business): rows and records, kept in memory.
using System;
using System.Collections.Generic;
using Soneta.Business.App;

namespace Soneta.Business
{
    public enum RowState { Detached, None = Detached, Added, New = Added, Inserted = Added, Normal, Modified, Deleted }

    public enum AccessRights { Denied, ReadOnly, Granted, Full }

    public enum RelationRightType { None, Lookup }

    public enum RelationGuidedType { None, Standard }

    public interface ISessionable
    {
        Session Session { get; }
    }

    public interface IRow : ISessionable
    {
        int ID { get; }
        Table Table { get; }
        RowState State { get; }
    }

    public interface IRowInvoker
    {
        void Invoke(Action<RowBase> invoker);
    }

    public interface IRecordInvoker<TRow, TResult>
    {
        TResult InvokeAction(object action, Action<Record, object> invoke);
    }

    [Flags]
    public enum RowStatus { None = 0, Deleted = 1 }

    public interface ICommittable
    {
        object OnCommitting(Context context);
        object OnCommitted(Context context);
    }

    public delegate void RowDelegate<TRow>(TRow row);
    public delegate void RowDelegate<TRow, TValue>(TRow row, ref TValue value);
    public delegate void RowAccessRightsDelegate<TRow>(TRow row, ref AccessRights rights);
    public delegate void RowReadOnlyDelegate<TRow>(TRow row, ref bool readOnly);

    /// <summary>The stored fields of a row.</summary>
    public abstract class Record
    {
        public abstract Record Clone();
        public virtual void Load(RecordReader creator) { }
    }

    public abstract class GuidedRecord : Record
    {
        public Guid Guid;
    }

    /// <summary>Reads stored records; the in-memory stand-in never loads from storage.</summary>
    public class RecordReader
    {
        public Guid Read_guid() => Guid.Empty;
        public IRow Read_Row(TableInfo table) => null;
        public IRow Read_Row(string table) => null;
        public IRow Read_Row(Type iface) => null;
        public bool Read_boolean() => false;
        public int Read_int() => 0;
        public string Read_string() => "";
        public IRow Read_Interface() => null;
        public Soneta.Types.Date Read_date() => Soneta.Types.Date.Empty;
        public Soneta.Types.Time Read_time() => Soneta.Types.Time.Empty;
    }

    /// <summary>What a table hands to CreateRow when it materialises a stored record.</summary>
    public class RowCreator
    {
        public RowCreator(Record record) { Record = record; }
        public Record Record { get; }
    }

    public abstract class RowBase : ISessionable
    {
        public abstract Session Session { get; }
    }

    public abstract class Row : RowBase, IRow, IComparable
    {
        private Record rec;
        private Session session;
        private Table table;
        private int id;

        protected Row() { }
        protected Row(bool create) { }
        protected Row(RowCreator creator) { }

        public int ID => id;
        public override Session Session => session ?? table?.Session;
        public Table Table => table;
        public Module Module => table?.Module;
        public RowState State { get; internal set; } = RowState.Detached;
        public bool IsLive => State != RowState.Detached && State != RowState.Deleted;
        internal bool Deleting;

        /// <summary>Deleted while the row is being deleted (its cascades running) and after.</summary>
        public RowStatus Status => Deleting || State == RowState.Deleted ? RowStatus.Deleted : RowStatus.None;

        protected abstract TableInfo TableInfo { get; }
        protected virtual Row PrimaryRow => null;

        protected virtual void AssignRecord(Record rec) { }

        internal Record CurrentRecord => rec;

        internal void Bind(Table table, int id)
        {
            this.table = table;
            this.session = table.Session;
            this.id = id;
        }

        internal void Rebind(Session s)
        {
            if (s != null && table != null && table.Session != s)
                table = s.Tables[table.Info];
            if (s != null) session = s;
        }

        internal void SetRecord(Record r)
        {
            rec = r;
            AssignRecord(r);
        }

        protected internal void GetRecord()
        {
            if (rec == null)
                SetRecord(TableInfo.CreateRecord());
        }

        protected void GetEdit(bool getRecord) => GetEdit(getRecord, false);

        protected void GetEdit(bool getRecord, bool important)
        {
            if (rec == null) GetRecord();
            if (State == RowState.Deleted)
                throw new RowException(this, "Wiersz został usunięty.");
            if (State == RowState.Normal || State == RowState.Modified)
            {
                Session?.RememberEdit(this, rec);
                if (State == RowState.Normal) OnEditing();
                State = RowState.Modified;
            }
        }

        internal void EditFromSubRow() => GetEdit(true, false);

        protected IRow GetRowReference(ref IRow field)
        {
            if (field is Row r && r.State == RowState.Deleted)
            {
                field = null;
                return null;
            }
            if (field is Row rr && Session != null) rr.Rebind(Session);
            return field;
        }

        protected void ResyncSet(KeyInfo key)
        {
            if (table != null && key.Unique && IsLive)
                table.CheckUnique(this, key);
        }

        /// <summary>The stand-in has no state that locks a row's important fields.</summary>
        protected bool AllowsEditImportantFields(string name) => true;

        internal bool AllowsEditImportant(string name) => AllowsEditImportantFields(name);

        protected void CheckAccessDenied(Row parent) { }

        protected virtual void LockGuidedRoot() { }

        protected void LockGuidedRoot(Row root) { }

        public virtual GuidedRow GetGuidedRoot() => this as GuidedRow;

        protected MemoText CreateMemoText(string name) => new MemoText();

        public bool IsReadOnly() => CalcReadOnly();
        protected virtual bool CalcReadOnly() => false;
        public virtual AccessRights GetObjectRight() => CalcObjectRight();
        protected virtual AccessRights GetParentsObjectRight() => CalcParentsObjectRight();
        protected virtual AccessRights CalcObjectRight() => AccessRights.Full;
        protected virtual AccessRights CalcParentsObjectRight() => AccessRights.Full;

        protected internal virtual void OnAdded() { }
        protected internal virtual void OnLoaded() { }
        protected internal virtual void OnEditing() { }
        protected internal virtual void OnDeleting() { }
        protected internal virtual void OnDeleted() { }
        protected internal virtual void OnRepacked() { }

        public virtual void Delete()
        {
            if (table == null) throw new RowException(this, "Wiersz nie należy do tabeli.");
            table.Delete(this);
        }

        public int CompareTo(object obj) => obj is Row r ? id.CompareTo(r.id) : 1;

        public override string ToString() => GetType().Name + ":" + id;
    }

    public abstract class GuidedRow : Row
    {
        protected GuidedRow() { }
        protected GuidedRow(bool create) : base(create) { }
        protected GuidedRow(RowCreator creator) : base(creator) { }

        public Guid Guid
        {
            get
            {
                GetRecord();
                return ((GuidedRecord)CurrentRecord).Guid;
            }
        }

        internal void SetGuid(Guid guid)
        {
            GetRecord();
            ((GuidedRecord)CurrentRecord).Guid = guid;
        }
    }

    public class MemoText
    {
        private string text;

        public MemoText() : this("") { }
        public MemoText(string text) { this.text = text ?? ""; }

        public string Value { get => text; set => text = value ?? ""; }
        public bool IsEmpty => text.Length == 0;

        /// <summary>Appends a line.</summary>
        public void Add(string line) => text = text.Length == 0 ? line ?? "" : text + Environment.NewLine + line;

        /// <summary>The lines of the text.</summary>
        public string[] ToArray() => text.Length == 0 ? new string[0] : text.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
        public MemoText Clone() => new MemoText(text);

        public static implicit operator MemoText(string s) => new MemoText(s);
        public static implicit operator string(MemoText m) => m?.text;
        public override string ToString() => text;
    }
}
