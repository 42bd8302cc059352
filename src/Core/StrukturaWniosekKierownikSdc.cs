/*
 * Represents the KierownikSdc kind of request-structure row, which links an employee (Pracownik)
 * to a superior (Kierownik) with a unit type and a direct-superior flag, and answers questions
 * about that hierarchy. Each static Internal method takes the session's TimeTrackingCoreModule,
 * reads StrukturyWniosek through its WgKierownikTyp, WgPracownikTyp or WgTypStruktury key filtered
 * to KierownikSdc, and derives subordinates, approvers or a yes/no answer from those rows. Three
 * of these methods choose approvers the same way: the direct superior first, then a second
 * approver taken from a unit type 60 row, or else from the highest unit type among the other
 * superiors. FromCsv builds rows from imported records, and SqlUstawTaskUser writes a task's user
 * straight to the database.
 */
using System.Collections.Generic;
using System.Linq;
using Soneta.Business;
using Soneta.Kadry;
using dorbenor.timetracking.Enums;
using Soneta.Types;
using dorbenor.timetracking.core.Helper;
using Soneta.Web.Business.Workers;
using System;

namespace dorbenor.timetracking.Core
{
	public sealed class StrukturaWniosekKierownikSdc : StrukturaWniosek
	{
		public StrukturaWniosekKierownikSdc(RowCreator creator)
			: base(creator)
		{
		}

		public StrukturaWniosekKierownikSdc(Pracownik pracownik)
			: base(pracownik, TypStruktury.KierownikSdc)
		{
		}

		/// <summary>
		/// Sets Kierownik and UnitType after the base has stored the employee and structure type;
		/// DirectSuperior is not set here, so FromCsv sets it afterwards.
		/// </summary>
		public StrukturaWniosekKierownikSdc(Pracownik pracownik, Pracownik kierownik, int unitType)
			: base(pracownik, TypStruktury.KierownikSdc)
		{
			this.Kierownik = kierownik;
			this.UnitType = unitType;
		}

		#region Typ wniosku
		public Dzial Dzial { get; }

		#endregion

		#region Metody Statyczne

		/// <summary>
		/// True when the employee is the superior on at least one KierownikSdc row; FirstOrDefault
		/// stops at the first match.
		/// </summary>
		internal static bool CzyKierownikInternal(Pracownik pracownik)
		{
			return TimeTrackingCoreModule.GetInstance(pracownik.Session)
				.StrukturyWniosek.WgKierownikTyp[pracownik, TypStruktury.KierownikSdc].FirstOrDefault() != null;
		}

		/// <summary>
		/// Returns the superior on the employee's first KierownikSdc row marked DirectSuperior, or
		/// null when there is none; with several such rows the index order decides.
		/// </summary>
		internal static Pracownik DomyslnyKierownikInternal(Pracownik pracownik)
		{
			return TimeTrackingCoreModule
				   .GetInstance(pracownik.Session)
				   .StrukturyWniosek
				   .WgPracownikTyp[pracownik, TypStruktury.KierownikSdc]
				   .FirstOrDefault(x => x.DirectSuperior)?.Kierownik;
		}

		/// <summary>
		/// Lists every employee under this superior in KierownikSdc rows, direct or not, except the
		/// superior himself, and wraps the list in a View over the Pracownicy WgKodu key.
		/// </summary>
		internal static View GetPodwładniInternal(Pracownik kierownik)
		{
			TimeTrackingCoreModule timeTrackingCoreModule = TimeTrackingCoreModule.GetInstance(kierownik.Session);
			KadryModule kadryModule = KadryModule.GetInstance(kierownik.Session);

			List<Pracownik> list = timeTrackingCoreModule.StrukturyWniosek.WgKierownikTyp[kierownik, TypStruktury.KierownikSdc]
				.Select(x => x.Pracownik)
				.Where(x => x.ID != kierownik.ID)
				.ToList();
			return new View(kadryModule.Pracownicy.WgKodu, list);
		}

		/// <summary>
		/// Narrower than GetPodwładniInternal: it keeps only rows where this superior is direct, or
		/// where the KierownikJestZastepca check for KierownikSdc accepts him for that employee,
		/// and then drops the superior himself.
		/// </summary>
		internal static List<Pracownik> GetPodwładniKierInternal(Pracownik kierownik)
		{
			return TimeTrackingCoreModule
				 .GetInstance(kierownik.Session)
				 .StrukturyWniosek
				 .WgKierownikTyp[kierownik, TypStruktury.KierownikSdc]
				 .Where(x => x.DirectSuperior || KierownikJestZastepca(x.Pracownik, kierownik, TypStruktury.KierownikSdc))
				 .Select(x => x.Pracownik)
				 .Where(x => x.ID != kierownik.ID)
				 .ToList();
		}

		/// <summary>
		/// Same filter and result as GetPodwładniKierInternal.
		/// </summary>
		internal static List<Pracownik> GetPodwładniKierGrafikInternal(Pracownik kierownik)
		{
			return TimeTrackingCoreModule
				 .GetInstance(kierownik.Session)
				 .StrukturyWniosek
				 .WgKierownikTyp[kierownik, TypStruktury.KierownikSdc]
				 .Where(x => x.DirectSuperior || KierownikJestZastepca(x.Pracownik, kierownik, TypStruktury.KierownikSdc))
				 .Select(x => x.Pracownik)
				 .Where(x => x.ID != kierownik.ID)
				 .ToList();
		}

		/// <summary>
		/// Same filter and result as GetPodwładniKierInternal.
		/// </summary>
		internal static List<Pracownik> GetPodwładniKierPublikacjaInternal(Pracownik kierownik)
		{
			return TimeTrackingCoreModule
				 .GetInstance(kierownik.Session)
				 .StrukturyWniosek
				 .WgKierownikTyp[kierownik, TypStruktury.KierownikSdc]
				 .Where(x => x.DirectSuperior || KierownikJestZastepca(x.Pracownik, kierownik, TypStruktury.KierownikSdc))
				 .Select(x => x.Pracownik)
				 .Where(x => x.ID != kierownik.ID)
				 .ToList();
		}

		/// <summary>
		/// Same filter and result as GetPodwładniKierInternal.
		/// </summary>
		internal static List<Pracownik> GetPodwładniKierViewInternal(Pracownik kierownik)
		{
			return TimeTrackingCoreModule
				 .GetInstance(kierownik.Session)
				 .StrukturyWniosek
				 .WgKierownikTyp[kierownik, TypStruktury.KierownikSdc]
				 .Where(x => x.DirectSuperior || KierownikJestZastepca(x.Pracownik, kierownik, TypStruktury.KierownikSdc))
				 .Select(x => x.Pracownik)
				 .Where(x => x.ID != kierownik.ID)
				 .ToList();
		}

		/// <summary>
		/// Builds the ordered approver list for an employee: the direct superior, then a second
		/// approver, then at most one more superior from the remaining rows, and finally removes
		/// the employee himself.
		/// </summary>
		internal static List<Pracownik> KierownicyAkceptacjaInternal(Pracownik pracownik)
		{
			List<StrukturaWniosek> struktury = TimeTrackingCoreModule
											   .GetInstance(pracownik.Session)
											   .StrukturyWniosek
											   .WgPracownikTyp[pracownik, TypStruktury.KierownikSdc]
											   .ToList();

			Pracownik kierownik = struktury
								  .FirstOrDefault(x => x.DirectSuperior)?.Kierownik;

			// A unit type 60 row names the preferred second approver.
			Pracownik zastepca =
				struktury.FirstOrDefault(x => x.UnitType == 60)?.Kierownik;

			// Without a direct superior there are no approvers at all, even when other rows exist.
			if (kierownik == null) 
				return new List<Pracownik>();

			List<Pracownik> listaKierownikow = new List<Pracownik>()
			{
				kierownik
			 };
			
			// Fallback used when there is no unit type 60 row, or when that row names the direct
			// superior again.
			if (zastepca == null || kierownik.ID == zastepca.ID)
			{
				var listZ = struktury.Where(o => o.Kierownik.ID != kierownik.ID).ToList();
				if (listZ.Count > 0)
				{
					// Takes the superior on the first row whose unit type equals the highest among
					// the rows of other superiors; for example, other rows with unit types 20 and
					// 40 pick the superior on the 40 row.
					zastepca = struktury.FirstOrDefault(x => x.UnitType == listZ.Max(y => y.UnitType) && x.Kierownik.ID != kierownik.ID)?.Kierownik;
					if (zastepca != null)
						listaKierownikow.Add(zastepca);

					// This lambda reads zastepca even when it is null, so a null second approver
					// makes the filter throw.
					var listKz = struktury.Where(o => o.Kierownik.ID != kierownik.ID && o.Kierownik.ID != zastepca.ID).ToList();
					// A third approver is picked the same way, from the rows that name neither of
					// the first two.
					if (listKz.Count > 0)
					{
						Pracownik kierAdd = struktury.FirstOrDefault(x => x.UnitType == listKz.Max(y => y.UnitType) && x.Kierownik.ID != kierownik.ID && x.Kierownik.ID != zastepca.ID)?.Kierownik;
						if (kierAdd != null)
							listaKierownikow.Add(kierAdd);
					}
				}
			}
			else
			{
				// The unit type 60 superior differs from the direct superior, so it goes second.
				listaKierownikow.Add(zastepca);
				var listKz = struktury.Where(o => o.Kierownik.ID != kierownik.ID && o.Kierownik.ID != zastepca.ID).ToList();
				// Returns early with two approvers when no third superior exists, applying the
				// same self-filter as the final return.
				if (listKz.Count <= 0)
					return listaKierownikow.Where(x => x.ID != pracownik.ID).ToList();
				
				Pracownik kierownikKz = struktury.FirstOrDefault(x => x.UnitType == listKz.Max(y => y.UnitType) && x.Kierownik.ID != kierownik.ID && x.Kierownik.ID != zastepca.ID)?.Kierownik;
				if (kierownikKz != null)
					listaKierownikow.Add(kierownikKz);
			}

			// Removes the employee in case he is his own superior on some row, so the list can
			// shrink, even to empty.
			return listaKierownikow.Where(x => x.ID != pracownik.ID).ToList();
		}

		/// <summary>
		/// Returns the superiors on the employee's KierownikSdc rows who are not among the
		/// acceptance approvers for TypStruktury.Kierownik, except the employee; a superior on
		/// several such rows appears once per row.
		/// </summary>
		internal static List<Pracownik> KierownicyPodgladInternal(Pracownik pracownik)
		{
			TimeTrackingCoreModule timeTrackingCoreModule = TimeTrackingCoreModule.GetInstance(pracownik.Session);
			var kier = StrukturaWniosek.KierownicyAkceptacja(pracownik, TypStruktury.Kierownik);
			return timeTrackingCoreModule.StrukturyWniosek.WgPracownikTyp[pracownik, TypStruktury.KierownikSdc].Where(x => !kier.Contains(x.Kierownik)).Select(x => x.Kierownik).Where(x => x.ID != pracownik.ID).ToList();


		}
		
		/// <summary>
		/// Repeats the approver choice of KierownicyAkceptacjaInternal up to the second approver
		/// and reports whether that approver is kierownikSprawdzany; it is false without a direct
		/// superior or without other rows to fall back on.
		/// </summary>
		internal static bool KierownikJestZastepcaInternal(Pracownik pracownik, Pracownik kierownikSprawdzany)
		{
			var struktury = TimeTrackingCoreModule
											   .GetInstance(pracownik.Session)
											   .StrukturyWniosek
											   .WgPracownikTyp[pracownik, TypStruktury.KierownikSdc]
											   .ToList();

			Pracownik kierownik = struktury
								  .FirstOrDefault(x => x.DirectSuperior)?.Kierownik;
			Pracownik zastepca = struktury.FirstOrDefault(x => x.UnitType == 60)?.Kierownik;

			if (kierownik == null)
				return false;
			
			if (zastepca == null || kierownik.ID == zastepca.ID)
			{
				var listZ = struktury.Where(o => o.Kierownik != kierownik).ToList();
				if (listZ.Count > 0)
				{
					zastepca = struktury.FirstOrDefault(x => x.UnitType == listZ.Max(y => y.UnitType) && x.Kierownik.ID != kierownik.ID)?.Kierownik;
				}
				else
					return false;
			}
			return zastepca != null && zastepca.ID == kierownikSprawdzany.ID;

		}

		/// <summary>
		/// Collects distinct superiors across all KierownikSdc rows that have DirectSuperior set;
		/// grouping by Kierownik collapses repeats, and a superior who only appears on indirect
		/// rows is left out.
		/// </summary>
		internal static List<Pracownik> ListaKierownikowInternal(Session session)
		{
			return TimeTrackingCoreModule
				  .GetInstance(session)
				  .StrukturyWniosek
				  .WgTypStruktury[TypStruktury.KierownikSdc]
				  .Where(x => x.DirectSuperior)
				  .GroupBy(x => x.Kierownik)
				  .Select(x => x.Key)
				  .ToList();
		}


		/// <summary>
		/// The second approver: the superior on a unit type 60 row, or, when there is none or it is
		/// the direct superior, the one on the highest unit type among the other superiors. Null
		/// without a direct superior.
		/// </summary>
		internal static Pracownik PodwojnaAkceptacjaKierownikInternal(Pracownik pracownik)
		{
			List<StrukturaWniosek> struktury = TimeTrackingCoreModule
											   .GetInstance(pracownik.Session)
											   .StrukturyWniosek
											   .WgPracownikTyp[pracownik, TypStruktury.KierownikSdc]
											   .ToList();

			Pracownik kierownik = struktury.FirstOrDefault(x => x.DirectSuperior)?.Kierownik;
			if (kierownik == null)
				return null;

			Pracownik zastepca = struktury.FirstOrDefault(x => x.UnitType == 60)?.Kierownik;
			// Sorting by descending unit type and taking the first row picks the same superior as
			// the Max filter in KierownicyAkceptacjaInternal, including ties, and gives null when
			// no other superior exists.
			if (zastepca == null || kierownik.ID == zastepca.ID)
				zastepca = struktury.Where(x => x.Kierownik.ID != kierownik.ID).OrderByDescending(x => x.UnitType).FirstOrDefault()?.Kierownik;
			return zastepca;
		}

		#endregion

		#region Metody wykonawcze

		/// <summary>
		/// Turns one imported record into a KierownikSdc row; both staff codes must resolve through
		/// Pracownicy.WgKodu, otherwise null is returned, with a log entry only when the code was
		/// non-empty.
		/// </summary>
		public static StrukturaWniosekKierownikSdc FromCsv(StrukturaWniosekResult strucResult, Session session, ref List<string> logs)
		{
			string staffId = strucResult.StaffId;
			string superiorStaffId = strucResult.SuperiorStaffId;
			int organizationUnitTypeId = strucResult.OrganizationUnitTypeId;
			bool directSuperior = strucResult.DirectSuperior;

			KadryModule kadryModule = KadryModule.GetInstance(session);
			Pracownik pracownik = kadryModule.Pracownicy.WgKodu[staffId];
			if (pracownik == null)
			{
				if (!String.IsNullOrEmpty(staffId))
					logs.Add($"Brak pracownika o kodzie {staffId}");
				return null;
			}
			Pracownik kierownik = kadryModule.Pracownicy.WgKodu[superiorStaffId];

			if (kierownik == null)
			{
				if (!String.IsNullOrEmpty(superiorStaffId))
					logs.Add($"Brak pracownika (Kierownik) o kodzie {superiorStaffId}");
				return null; 
			}

			// Operator names accepted as already assigned to the superior; any other name, a
			// missing operator or a missing licence leads to reassignment below.
			string[] operatorCanAddRow = { "PWCmanager", "PWCmanager bezkwest." };
			PracownikWebUserInfoWorker pkn = new PracownikWebUserInfoWorker();
			pkn.Session = kierownik.Session;
			pkn.Pracownik = kierownik;

			if (pkn.OperatorEnova == null || !operatorCanAddRow.Contains(pkn.OperatorEnova.Name) || pkn.LicencjaPKN == false)
			{
				// When the PWCmanager operator cannot be found, the licence stays off and only a
				// log line is written, but the row is still created.
				Soneta.Business.App.Operator pkn_operator = kierownik.Session.Get<Soneta.Business.Db.BusinessModule>().Operators.ByName["PWCmanager"];

				pkn.LicencjaPKN = false;
				if (pkn_operator == null)
					logs.Add($"Nie znaleziono operatora 'PWCmanager'");
				else
				{
					pkn.OperatorEnova = pkn_operator;
					pkn.LicencjaPKN = true;
				}
			};

			StrukturaWniosekKierownikSdc result = new StrukturaWniosekKierownikSdc(pracownik, kierownik, organizationUnitTypeId);
			// The row is added to the table first and DirectSuperior is set afterwards, because
			// the constructor does not take this flag.
			TimeTrackingCoreModule.GetInstance(session).StrukturyWniosek.AddRow(result);
			result.DirectSuperior = directSuperior;
			return result;
		}

		/// <summary>
		/// Ustawia kierownika jako uzytkownika taska bezposrednio w bazie.
		/// </summary>
		/// <param name="connection">Polaczenie bazodanowe</param>
		/// <param name="task">Task do zmiany</param>
		/// <param name="kierownik">Kierownik ustawiany jako uzytkownik taska</param>
		/// <returns>Czy zmieniono jakikolwiek wiersz</returns>
		public static bool SqlUstawTaskUser(Soneta.Business.App.Connection connection, SqlTask task, Pracownik kierownik)
		{
			string sqlCommand = $"UPDATE [Tasks] SET TaskUser = {kierownik.ID} WHERE ID = {task.Id}";
			// The command result is read as the count of updated rows, so when no Tasks row has
			// task.Id the method returns false.
			return (((int)connection.ExecuteCommand(Soneta.Business.App.ExecuteMode.Sql, sqlCommand))) > 0;
		}
		#endregion
	}
}
