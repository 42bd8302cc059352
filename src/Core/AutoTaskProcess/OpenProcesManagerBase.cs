/*
 * Abstract row type for an open process grouped by manager. Subclasses implement the IRow,
 * ISessionable and table members. The base holds the optional Kierownik, the structure level, the
 * employees on that level and the related Rows, and ToString labels the group by level name and
 * manager code.
 */
using dorbenor.timetracking.Core;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Kadry;
using Soneta.Types;
using System.Collections.Generic;

namespace dorbenor.timetracking.core.AutoTaskProcess;

public abstract class OpenProcesManagerBase : IRow, ISessionable
{
    public abstract string TableIWniosek { get; }
    public abstract string TableStartHours { get; }
    public abstract string LinkToEnova { get; }
    public abstract Session Session { get; }
    public abstract bool IsReadOnly();
    public abstract VerifiersException GetVerifiers(bool withWarnings);
    public abstract Table Table { get; }
    public abstract Row Root { get; }
    public abstract IRow Parent { get; }
    public abstract RowState State { get; }
    public abstract string Prefix { get; }
    public abstract bool IsLive { get; }
    public abstract int ID { get; }
    public abstract TableInfo TableInfo { get; }
    public abstract FeatureCollection Features { get; }

    public Pracownik? Kierownik { get; set; }

    public PoziomStruktura PoziomStruktury { get; set; } = null!;

    /// <summary>
    /// Starts as null and is never filled here, so the code building the object must assign it
    /// before it is read.
    /// </summary>
    public List<Pracownik> ListaPracownikowWgPoziomu { get; set; } = null!;

    public List<Row> Rows { get; set; } = new();
    /// <summary>
    /// Needs PoziomStruktury set; with no Kierownik only the level name shows. Example:
    /// "Dział K001".
    /// </summary>
    public override string ToString()
    {
        return PoziomStruktury.Nazwa + " " + Kierownik?.Kod;
    }
}
