// Stand-in for the host framework (Soneta.Core): documents, their definitions and numbering.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Soneta.Business;
using Soneta.Business.App;

namespace Soneta.Business
{
    /// <summary>A group of fields stored inside its parent row's record.</summary>
    public abstract class SubRow : RowBase
    {
        private IRow parent;

        public IRow Parent => parent;
        public string Name { get; private set; }
        public override Session Session => parent?.Session;

        public void AssignParent(IRow parent, string name)
        {
            this.parent = parent;
            Name = name;
        }

        protected void GetEdit()
        {
            if (parent is Row r) r.EditFromSubRow();
        }
    }
}

namespace Soneta.Core
{
    public enum TypDokumentu { Normalny, DefWniosekNieobecnosci }

    public interface IDefinicjaDokumentu
    {
        TypDokumentu Typ { get; }
        Type TypDokumentu { get; }
        string DomyślnaNumeracja { get; }
        DefinicjaNumeracji Numeracja { get; }
    }

    public interface IDokument : IRow
    {
        IDefinicjaDokumentu Definicja { get; }
        NumerDokumentu Numer { get; }
    }

    public interface IDokumentRozszerzony { }

    public partial class CoreModule
    {
        public sealed class DefinicjaNumeracjiRecord : Record
        {
            public string Wzor = "";
            public bool PodczasZapisu;

            public override Record Clone() => (Record)MemberwiseClone();

            public static void PrepareNames(StringBuilder names, string prefix)
            {
                names.Append(prefix).Append("Wzor").Append(prefix).Append("PodczasZapisu");
            }
        }

        public abstract class DefinicjaNumeracjiRow : SubRow
        {
            private DefinicjaNumeracjiRecord record;

            public void AssignRecord(Record rec) => record = (DefinicjaNumeracjiRecord)rec;

            private DefinicjaNumeracjiRecord Rec => record ??= new DefinicjaNumeracjiRecord();

            public string Wzor
            {
                get => Rec.Wzor;
                set
                {
                    GetEdit();
                    Rec.Wzor = value ?? "";
                }
            }

            public bool PodczasZapisu
            {
                get => Rec.PodczasZapisu;
                set
                {
                    GetEdit();
                    Rec.PodczasZapisu = value;
                }
            }
        }

        public sealed class NumerDokumentuRecord : Record
        {
            public string Symbol = "";
            public int Numer;
            public string Pelny = "";

            public override Record Clone() => (Record)MemberwiseClone();

            public static void PrepareNames(StringBuilder names, string prefix)
            {
                names.Append(prefix).Append("Symbol").Append(prefix).Append("Numer").Append(prefix).Append("Pelny");
            }
        }

        public abstract class NumerDokumentuRow : SubRow
        {
            private NumerDokumentuRecord record;

            public void AssignRecord(Record rec) => record = (NumerDokumentuRecord)rec;

            private NumerDokumentuRecord Rec => record ??= new NumerDokumentuRecord();

            public string Symbol
            {
                get => Rec.Symbol;
                set
                {
                    GetEdit();
                    Rec.Symbol = value ?? "";
                    SetPelny();
                }
            }

            public int Numer
            {
                get => Rec.Numer;
                set
                {
                    GetEdit();
                    Rec.Numer = value;
                    SetPelny();
                }
            }

            /// <summary>The full number: the symbol with its "*" replaced by the number; empty until numbered.</summary>
            private void SetPelny() => Rec.Pelny = Rec.Numer == 0 ? "" : Rec.Symbol.Replace("*", Rec.Numer.ToString());

            public string NumerPelny => Rec.Pelny;

            public override string ToString() => NumerPelny;
        }
    }

    /// <summary>A numbering pattern: parts split by '/', each a property path (with an optional ":width") or "*" for the running number.</summary>
    public class DefinicjaNumeracji : CoreModule.DefinicjaNumeracjiRow, IEnumerable
    {
        /// <summary>True when a part of the pattern reads the named property (the first step of its path).</summary>
        public bool IsComponent(string component) =>
            !string.IsNullOrEmpty(component) && Parts().Any(p => p.Split(':')[0].Split('.')[0] == component);

        private IEnumerable<string> Parts() => Wzor.Split('/');

        public IEnumerator GetEnumerator() => Parts().GetEnumerator();
    }

    public class NumerDokumentu : CoreModule.NumerDokumentuRow
    {
        /// <summary>Gives a document saved with a numbered-on-save definition the next number of its symbol's series.</summary>
        internal static void NumberOnSave(IEnumerable<Row> rows)
        {
            foreach (var doc in rows.OfType<IDokument>())
            {
                var numer = doc.Numer;
                if (numer.Numer != 0 || numer.Symbol.Length == 0 || doc.Definicja?.Numeracja?.PodczasZapisu != true)
                    continue;
                var table = ((Row)doc).Table;
                var last = table.LiveRows().OfType<IDokument>()
                    .Where(d => d != doc && d.Numer.Symbol == numer.Symbol)
                    .Select(d => d.Numer.Numer).DefaultIfEmpty(0).Max();
                numer.Numer = last + 1;
            }
        }
    }

    public partial class CoreModule : Module
    {
        private static readonly ModuleInfo info = new ModuleInfo(s => new CoreModule(s));

        private CoreModule(Session session) : base(session) { }

        public static CoreModule GetInstance(ISessionable session) => (CoreModule)session?.Session?.Modules[info];
    }
}
