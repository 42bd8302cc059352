/*
 * Provides the abstract base for request-structure rows, each tied to an employee and a
 * TypStruktury, plus a static front end over the per-type structure classes. Every static lookup
 * switches on TypStruktury (Kierownik when omitted) and forwards to the same-named static Internal
 * method of StrukturaWniosekKierownik, StrukturaWniosekKierownikCr, StrukturaWniosekKierownikHr,
 * StrukturaWniosekKierownikSdc or StrukturaWniosekDzial. Callers therefore choose a hierarchy by
 * enum value instead of by class, and any unhandled enum value throws. The instance side adds
 * visibility flags derived from the row's own type. A separate SQL helper reads the still-open
 * tasks of a workflow straight from the database connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Soneta.Business;
using App = Soneta.Business.App;
using Soneta.Kadry;
using Soneta.Types;
using Soneta.Workflow;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Interface;
using static dorbenor.timetracking.Core.TimeTrackingCoreModule;

namespace dorbenor.timetracking.Core
{
    public abstract class StrukturaWniosek : StrukturaWniosekRow
    {
        #region Constructors
        protected StrukturaWniosek( RowCreator creator ) : base( creator ) { }
        /// <summary>
        /// Derived classes call this to create a row for an employee with their own fixed structure
        /// type; StrukturaWniosekDzial, for example, passes TypStruktury.Dzial.
        /// </summary>
        protected StrukturaWniosek( Pracownik pracownik, TypStruktury typstruktury ) : base( pracownik, typstruktury ) { }

        #endregion

        #region Properties (kolumny)

        /// <summary>
        /// Get-only and set by neither constructor here, so it reads false unless a derived class
        /// overrides it; Zastepca below behaves the same way.
        /// </summary>
        [Caption( "Domyślny kierownik" )]
        public virtual bool Domyslny { get; }

        [Caption( "Domyślny zastępca" )]
        public virtual bool Zastepca { get; }

        #endregion

        #region Methods
        /// <summary>
        /// Value type for one Tasks row as read by SqlGetTasksByWorkflow; its members are filled by
        /// column ordinal, so they must stay in step with that query's SELECT list.
        /// </summary>
        public struct SqlTask
        {
            public int Id { get; set; }
            public int Workflow { get; set; }
            public int TaskUser { get; set; }
        }
        #endregion


        #region Visibility



        /// <summary>
        /// Each flag is true for exactly one TypStruktury; there is no flag for KierownikCr, so a
        /// row of that type reports all four as false.
        /// </summary>
        public bool IsVisibilityKierownik => TypStruktury == TypStruktury.Kierownik;

        public bool IsVisibilityDzial => TypStruktury == TypStruktury.Dzial;

        public bool IsVisibilityKierownikSdc => TypStruktury == TypStruktury.KierownikSdc;

        public bool IsVisibilityKierownikHr => TypStruktury == TypStruktury.KierownikHr;

        #endregion

        #region static

        /// <summary>
        /// Returns whatever the chosen per-type lookup returns for the employee. Every static
        /// method below has the same switch shape: five handled types, and any other value, such as
        /// an integer cast to TypStruktury, throws ArgumentOutOfRangeException carrying that value.
        /// </summary>
        public static Pracownik DomyslnyKierownik( Pracownik pracownik, TypStruktury typ = TypStruktury.Kierownik )
        {
            switch( typ )
            {
                case TypStruktury.Kierownik:
                    return StrukturaWniosekKierownik.DomyslnyKierownikInternal( pracownik );
                case TypStruktury.KierownikCr:
                    return StrukturaWniosekKierownikCr.DomyslnyKierownikInternal( pracownik );
                case TypStruktury.KierownikHr:
                    return StrukturaWniosekKierownikHr.DomyslnyKierownikInternal( pracownik );
                case TypStruktury.KierownikSdc:
                    return StrukturaWniosekKierownikSdc.DomyslnyKierownikInternal( pracownik );
                case TypStruktury.Dzial:
                    return StrukturaWniosekDzial.DomyslnyKierownikInternal( pracownik );
                default:
                    throw new ArgumentOutOfRangeException(nameof(typ), typ, null);
            }
        }

        /// <summary>
        /// Same dispatch as DomyslnyKierownik, but each branch calls the type's
        /// PodwojnaAkceptacjaKierownikInternal, so the result for a given type comes only from that
        /// method.
        /// </summary>
        public static Pracownik PodwojnaAkceptacjaKierownik( Pracownik pracownik, TypStruktury typ = TypStruktury.Kierownik )
        {
            switch( typ )
            {
                case TypStruktury.Kierownik:
                    return StrukturaWniosekKierownik.PodwojnaAkceptacjaKierownikInternal( pracownik );
                case TypStruktury.KierownikCr:
                    return StrukturaWniosekKierownikCr.PodwojnaAkceptacjaKierownikInternal( pracownik );
                case TypStruktury.KierownikHr:
                    return StrukturaWniosekKierownikHr.PodwojnaAkceptacjaKierownikInternal( pracownik );
                case TypStruktury.KierownikSdc:
                    return StrukturaWniosekKierownikSdc.PodwojnaAkceptacjaKierownikInternal( pracownik );
                case TypStruktury.Dzial:
                    return StrukturaWniosekDzial.PodwojnaAkceptacjaKierownikInternal( pracownik );
                default:
                    throw new ArgumentOutOfRangeException( nameof(typ), typ, null );
            }
        }

        public static List<Pracownik> KierownicyAkceptacja( Pracownik pracownik, TypStruktury typ = TypStruktury.Kierownik )
        {
            switch( typ )
            {
                case TypStruktury.Kierownik:
                    return StrukturaWniosekKierownik.KierownicyAkceptacjaInternal( pracownik );
                case TypStruktury.KierownikCr:
                    return StrukturaWniosekKierownikCr.KierownicyAkceptacjaInternal( pracownik );
                case TypStruktury.KierownikHr:
                    return StrukturaWniosekKierownikHr.KierownicyAkceptacjaInternal( pracownik );
                case TypStruktury.KierownikSdc:
                    return StrukturaWniosekKierownikSdc.KierownicyAkceptacjaInternal( pracownik );
                case TypStruktury.Dzial:
                    // For Dzial this calls KierownicyPodgladInternal, so a department's acceptance
                    // list is the same list that KierownicyPodglad returns for Dzial.
                    return StrukturaWniosekDzial.KierownicyPodgladInternal( pracownik );
                default:
                    throw new ArgumentOutOfRangeException( nameof(typ), typ, null );
            }
        }

        public static List<Pracownik> KierownicyPodglad( Pracownik pracownik, TypStruktury typ = TypStruktury.Kierownik )
        {
            switch( typ )
            {
                case TypStruktury.Kierownik:
                    return StrukturaWniosekKierownik.KierownicyPodgladInternal( pracownik );
                case TypStruktury.KierownikCr:
                    return StrukturaWniosekKierownikCr.KierownicyPodgladInternal( pracownik );
                case TypStruktury.KierownikHr:
                    return StrukturaWniosekKierownikHr.KierownicyPodgladInternal( pracownik );
                case TypStruktury.KierownikSdc:
                    return StrukturaWniosekKierownikSdc.KierownicyPodgladInternal( pracownik );
                case TypStruktury.Dzial:
                    return StrukturaWniosekDzial.KierownicyPodgladInternal( pracownik );
                default:
                    throw new ArgumentOutOfRangeException( nameof(typ), typ, null );
            }
        }

        /// <summary>
        /// Unlike the neighbouring lookups, this returns a View rather than a
        /// List&lt;Pracownik&gt;; its contents are decided by the per-type GetPodwładniInternal.
        /// </summary>
        public static View GetPodwładni( Pracownik kierownik, TypStruktury typ = TypStruktury.Kierownik )
        {
            switch( typ )
            {
                case TypStruktury.Kierownik:
                    return StrukturaWniosekKierownik.GetPodwładniInternal( kierownik );
                case TypStruktury.KierownikCr:
                    return StrukturaWniosekKierownikCr.GetPodwładniInternal( kierownik );
                case TypStruktury.KierownikHr:
                    return StrukturaWniosekKierownikHr.GetPodwładniInternal( kierownik );
                case TypStruktury.KierownikSdc:
                    return StrukturaWniosekKierownikSdc.GetPodwładniInternal( kierownik );
                case TypStruktury.Dzial:
                    return StrukturaWniosekDzial.GetPodwładniInternal( kierownik );
                default:
                    throw new ArgumentOutOfRangeException( nameof(typ), typ, null );
            }
        }

        /// <summary>
        /// List-returning counterpart of GetPodwładni, dispatched to each type's
        /// GetPodwładniKierInternal.
        /// </summary>
        public static List<Pracownik> GetPodwładniKier( Pracownik kierownik, TypStruktury typ = TypStruktury.Kierownik )
        {
            switch( typ )
            {
                case TypStruktury.Kierownik:
                    return StrukturaWniosekKierownik.GetPodwładniKierInternal( kierownik );
                case TypStruktury.KierownikCr:
                    return StrukturaWniosekKierownikCr.GetPodwładniKierInternal( kierownik );
                case TypStruktury.KierownikHr:
                    return StrukturaWniosekKierownikHr.GetPodwładniKierInternal( kierownik );
                case TypStruktury.KierownikSdc:
                    return StrukturaWniosekKierownikSdc.GetPodwładniKierInternal( kierownik );
                case TypStruktury.Dzial:
                    return StrukturaWniosekDzial.GetPodwładniKierInternal( kierownik );
                default:
                    throw new ArgumentOutOfRangeException( nameof(typ), typ, null );
            }
        }

        /// <summary>
        /// Selects a branch by the request definition's Symbol. Only "TSMP" and "TSP" have a case,
        /// and any other symbol gets a new empty list.
        /// </summary>
        public static List<Pracownik> GetPodwładniKierPublikacja( IWniosekSimple wniosekSimply, Pracownik kierownik, TypStruktury typ = TypStruktury.Kierownik )
        {
            // Needs a non-null wniosekSimply and Definicja, or the member access throws
            // NullReferenceException; a null Symbol matches neither case and falls through to the
            // empty list.
            switch( wniosekSimply.Definicja.Symbol )
            {
                case "TSMP" :
                    // Symbol "TSMP" uses the Grafik lookup with the same kierownik and typ, so the
                    // result depends on both the symbol and the structure type.
                    return GetPodwładniKierGrafik( kierownik, typ );
                case "TSP" :
                    // Overload resolution picks the two-argument GetPodwładniKierPublikacja below,
                    // because kierownik is a Pracownik and not an IWniosekSimple, so this does not
                    // recurse.
                    return GetPodwładniKierPublikacja( kierownik, typ );
            }

            // A fresh list is returned each time, so a caller may add to it without affecting
            // other calls.
            return new List<Pracownik>();
        }
        public static List<Pracownik> GetPodwładniKierPublikacja( Pracownik kierownik, TypStruktury typ = TypStruktury.Kierownik )
        {
            switch( typ )
            {
                case TypStruktury.Kierownik:
                    return StrukturaWniosekKierownik.GetPodwładniKierPublikacjaInternal( kierownik );
                case TypStruktury.KierownikCr:
                    return StrukturaWniosekKierownikCr.GetPodwładniKierPublikacjaInternal( kierownik );
                case TypStruktury.KierownikHr:
                    return StrukturaWniosekKierownikHr.GetPodwładniKierPublikacjaInternal( kierownik );
                case TypStruktury.KierownikSdc:
                    return StrukturaWniosekKierownikSdc.GetPodwładniKierPublikacjaInternal( kierownik );
                case TypStruktury.Dzial:
                    return StrukturaWniosekDzial.GetPodwładniKierPublikacjaInternal( kierownik );
                default:
                    throw new ArgumentOutOfRangeException( nameof(typ), typ, null );
            }
        }

        public static List<Pracownik> GetPodwładniKierGrafik( Pracownik kierownik, TypStruktury typ = TypStruktury.Kierownik )
        {
            switch( typ )
            {
                case TypStruktury.Kierownik:
                    return StrukturaWniosekKierownik.GetPodwładniKierGrafikInternal( kierownik );
                case TypStruktury.KierownikCr:
                    return StrukturaWniosekKierownikCr.GetPodwładniKierGrafikInternal( kierownik );
                case TypStruktury.KierownikHr:
                    return StrukturaWniosekKierownikHr.GetPodwładniKierGrafikInternal( kierownik );
                case TypStruktury.KierownikSdc:
                    return StrukturaWniosekKierownikSdc.GetPodwładniKierGrafikInternal( kierownik );
                case TypStruktury.Dzial:
                    return StrukturaWniosekDzial.GetPodwładniKierGrafikInternal( kierownik );
                default:
                    throw new ArgumentOutOfRangeException( nameof(typ), typ, null );
            }
        }

        /// <summary>
        /// Despite the plural name, this dispatches to each type's GetPodwładniKierViewInternal and
        /// returns a List, not a View as GetPodwładni does.
        /// </summary>
        public static List<Pracownik> GetPodwładniKierWidoki( Pracownik kierownik, TypStruktury typ = TypStruktury.Kierownik )
        {
            switch( typ )
            {
                case TypStruktury.Kierownik:
                    return StrukturaWniosekKierownik.GetPodwładniKierViewInternal( kierownik );
                case TypStruktury.KierownikCr:
                    return StrukturaWniosekKierownikCr.GetPodwładniKierViewInternal( kierownik );
                case TypStruktury.KierownikHr:
                    return StrukturaWniosekKierownikHr.GetPodwładniKierViewInternal( kierownik );
                case TypStruktury.KierownikSdc:
                    return StrukturaWniosekKierownikSdc.GetPodwładniKierViewInternal( kierownik );
                case TypStruktury.Dzial:
                    return StrukturaWniosekDzial.GetPodwładniKierViewInternal( kierownik );
                default:
                    throw new ArgumentOutOfRangeException( nameof(typ), typ, null );
            }
        }

        /// <summary>
        /// Keyed on a Session instead of an employee; which managers appear is decided entirely by
        /// the per-type ListaKierownikowInternal.
        /// </summary>
        public static List<Pracownik> ListaKierownikow( Session session, TypStruktury typ = TypStruktury.Kierownik )
        {
            switch( typ )
            {
                case TypStruktury.Kierownik:
                    return StrukturaWniosekKierownik.ListaKierownikowInternal( session );
                case TypStruktury.KierownikCr:
                    return StrukturaWniosekKierownikCr.ListaKierownikowInternal( session );
                case TypStruktury.KierownikHr:
                    return StrukturaWniosekKierownikHr.ListaKierownikowInternal( session );
                case TypStruktury.KierownikSdc:
                    return StrukturaWniosekKierownikSdc.ListaKierownikowInternal( session );
                case TypStruktury.Dzial:
                    return StrukturaWniosekDzial.ListaKierownikowInternal( session );
                default:
                    throw new ArgumentOutOfRangeException( nameof(typ), typ, null );
            }
        }

        /// <summary>
        /// Argument order matters: the employee goes first and the manager being checked second,
        /// and both are passed to the per-type method in that order.
        /// </summary>
        public static bool KierownikJestZastepca( Pracownik pracownik, Pracownik kierownikSprawdzany, TypStruktury typ = TypStruktury.Kierownik )
        {
            switch( typ )
            {
                case TypStruktury.Kierownik:
                    return StrukturaWniosekKierownik.KierownikJestZastepcaInternal( pracownik, kierownikSprawdzany );
                case TypStruktury.KierownikCr:
                    return StrukturaWniosekKierownikCr.KierownikJestZastepcaInternal( pracownik, kierownikSprawdzany );
                case TypStruktury.KierownikHr:
                    return StrukturaWniosekKierownikHr.KierownikJestZastepcaInternal( pracownik, kierownikSprawdzany );
                case TypStruktury.KierownikSdc:
                    return StrukturaWniosekKierownikSdc.KierownikJestZastepcaInternal( pracownik, kierownikSprawdzany );
                case TypStruktury.Dzial:
                    return StrukturaWniosekDzial.KierownikJestZastepcaInternal( pracownik, kierownikSprawdzany );
                default:
                    throw new ArgumentOutOfRangeException( nameof(typ), typ, null );
            }
        }


        /// <summary>
        /// Answers for the given structure type only, so the same employee can get different
        /// results for different typ values.
        /// </summary>
        public static bool CzyKierownik( Pracownik pracownik, TypStruktury typ = TypStruktury.Kierownik )
        {
            switch( typ )
            {
                case TypStruktury.Kierownik:
                    return StrukturaWniosekKierownik.CzyKierownikInternal( pracownik );
                case TypStruktury.KierownikCr:
                    return StrukturaWniosekKierownikCr.CzyKierownikInternal( pracownik );
                case TypStruktury.KierownikHr:
                    return StrukturaWniosekKierownikHr.CzyKierownikInternal( pracownik );
                case TypStruktury.KierownikSdc:
                    return StrukturaWniosekKierownikSdc.CzyKierownikInternal( pracownik );
                case TypStruktury.Dzial:
                    return StrukturaWniosekDzial.CzyKierownikInternal( pracownik );
                default:
                    throw new ArgumentOutOfRangeException( nameof(typ), typ, null );
            }
        }
        #endregion

        #region SQL

        /// <summary>
        /// Runs a raw query through the supplied connection and returns one SqlTask per distinct
        /// task ID for the workflow. Tasks whose Progress is 3 or 4 are left out; with no matching
        /// rows it returns an empty array.
        /// </summary>
        public static SqlTask[] SqlGetTasksByWorkflow( App.Connection connection, WFWorkflow wf )
        {
            var tasks = new List<SqlTask>();

            // The workflow ID and the two Progress values are written directly into the command
            // text, so the query has no parameters; {3} and {4} interpolate to the literals 3 and
            // 4.
            var cmd = $@"SELECT ID, WFWorkflow, TaskUser FROM [Tasks] where WFWorkflow = {wf.ID} and (Progress <> {3} and Progress <> {4})";

            // The using block disposes the reader even if reading throws, and nothing is returned
            // until the whole result has been read.
            using( var reader = connection.ExecuteCommand( App.ExecuteMode.IntegratedSecurity, cmd ) )
            {
                while( reader.Read() )
                {
                    // Columns are read by ordinal 0, 1 and 2 as Int32, so reordering the SELECT
                    // list or returning a NULL or non-int value in these columns breaks the read.
                    var task = new SqlTask
                    {
                        Id = reader.GetInt32( 0 ),
                        Workflow = reader.GetInt32( 1 ),
                        TaskUser = reader.GetInt32( 2 )
                    };

                    // The condition is true when some stored task already has this Id, so only the
                    // first row per Id is kept: rows with Id 5, 5, 7 give [5, 7]. The check scans
                    // the list for every row, so cost grows quadratically with the row count.
                    if( !tasks.All( s => s.Id != task.Id ) )
                        continue;

                    tasks.Add( task );
                }
            }

            return tasks.ToArray();
        }

        #endregion
    }
}
