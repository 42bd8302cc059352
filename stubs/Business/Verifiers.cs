// Stand-in for the host framework (Soneta.Business): contexts, verifiers checked at Session.Save,
// and the framework's exceptions.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Soneta.Business
{
    /// <summary>What the host hands to actions and commit handlers: the session they run in.</summary>
    public class Context : ISessionable
    {
        public static readonly Context Empty = new Context(null);

        public Context(Session session) { Session = session; }

        public Session Session { get; }

        public Context Clone(Session session) => new Context(session);
    }

    public enum VerifierType { Error, Warning, Information }

    public enum VerifierAction { Edit, Add, Delete }

    public abstract class Verifier
    {
        public abstract string Description { get; }
        public virtual VerifierType Type => VerifierType.Error;
        protected abstract bool IsValid();
        protected virtual bool IsAccept(object data, string property, VerifierAction action) => true;
        internal bool Valid() => IsValid();
        internal abstract IRow Source { get; }
    }

    public abstract class RowVerifier<T> : Verifier where T : IRow
    {
        protected RowVerifier(T row) { Row = row; }

        public T Row { get; }
        internal override IRow Source => Row;
    }

    public abstract class ColVerifier<T> : RowVerifier<T> where T : IRow
    {
        protected ColVerifier(T row, string column) : base(row) { Column = column; }

        public string Column { get; }
    }

    public abstract class RequiredVerifier : RowVerifier<IRow>
    {
        protected RequiredVerifier(IRow row, string column) : base(row) { Column = column; }

        public string Column { get; }
        public override string Description => "Pole " + Column + " jest wymagane.";
    }

    /// <summary>Checks at save that an important column was changed while the row still allowed it.</summary>
    public class ImportantColumnVerifier<T> : ColVerifier<T> where T : IRow
    {
        public ImportantColumnVerifier(T row, string column) : base(row, column) { }

        public override string Description => "Pole " + Column + " nie może już być zmieniane.";

        protected override bool IsValid() => !(Row is Row r) || r.AllowsEditImportant(Column);
    }

    public class Verifiers : IEnumerable<Verifier>
    {
        private readonly Session session;
        private readonly List<Verifier> list = new List<Verifier>();

        internal Verifiers(Session session) { this.session = session; }

        public void Add(Verifier verifier) => list.Add(verifier);

        public IEnumerator<Verifier> GetEnumerator() => list.GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();

        /// <summary>Refuses the save while an Error verifier of a live row is not valid.</summary>
        internal void Check()
        {
            list.RemoveAll(v => v.Source is Row r && !r.IsLive);
            var failed = list.Where(v => v.Type == VerifierType.Error && !v.Valid()).ToList();
            if (failed.Count > 0)
                throw new VerifiersException(failed);
            list.RemoveAll(v => v.Valid());
        }
    }

    public class VerifiersException : Exception
    {
        public VerifiersException(IReadOnlyList<Verifier> verifiers)
            : base(string.Join(Environment.NewLine, verifiers.Select(v => v.GetType().Name + ": " + v.Description)))
        {
            Verifiers = verifiers;
        }

        public IReadOnlyList<Verifier> Verifiers { get; }
    }

    public class RowException : Exception
    {
        public RowException(IRow row, string message) : base(message) { Row = row; }

        public IRow Row { get; }
    }

    public class RequiredException : RowException
    {
        public RequiredException(IRow row, string column) : base(row, "Pole " + column + " jest wymagane.") { }
    }

    public class ValueToLongException : RowException
    {
        public ValueToLongException(IRow row, string column, int length)
            : base(row, "Wartość pola " + column + " jest dłuższa niż " + length + " znaków.") { }
    }

    public class ColReadOnlyException : RowException
    {
        public ColReadOnlyException(IRow row, string column) : base(row, "Pole " + column + " jest tylko do odczytu.") { }
    }

    public class DuplicatedRowException : RowException
    {
        public DuplicatedRowException(IRow row, string key) : base(row, "Wiersz o takich wartościach klucza " + key + " już istnieje.")
        {
            Key = key;
        }

        public string Key { get; }
    }
}
