/*
 * Extends IWniosekPracownik with four parallel parts: Kierownik, DzialIT, DzialKsiegowosci and
 * DzialMagazynu. Each part has a settable Zaakceptowano flag and a GetTask method that returns a
 * List of ITaskUser. IWniosekObiegowkaAkcje declares the same eight members with identical
 * signatures, so one class can implement both with shared members.
 */
using Soneta.Business;
using System.Collections.Generic;

namespace dorbenor.timetracking.Interface
{
    /// <summary>
    /// Akceptacja wniosku przez kierownika
    /// </summary>
    public interface IWniosekAkceptacjaDzialy : IWniosekPracownik
    {
        //Kierownik
        bool ZaakceptowanoKierownik { get; set; }
        List<ITaskUser> GetTaskKierownik();

        //Dział IT
        bool ZaakceptowanoDzialIT { get; set; }
        List<ITaskUser> GetTaskDzialIT();

        //Dział księgowości
        bool ZaakceptowanoDzialKsiegowosci { get; set; }
        List<ITaskUser> GetTaskDzialKsiegowosci();

        //Dział magazynu
        bool ZaakceptowanoDzialMagazynu { get; set; }
        List<ITaskUser> GetTaskDzialMagazynu();
    }
}
