/*
 * Abstract row type for an open process tied to one employee. Subclasses implement the IRow and
 * ISessionable members plus the table names and link. The base itself holds the Pracownik, which
 * may be null, and a Rows list that starts empty.
 */
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Kadry;
using System.Collections.Generic;

namespace dorbenor.timetracking.core.AutoTaskProcess;

public abstract class OpenProcesEmployeeBase : IRow, ISessionable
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

    public Pracownik? Pracownik { get; set; }
    public List<Row> Rows { get; set; } = new();
}
