/*
 * Gathers the actions of a request that passes through four parts: Kierownik, DzialIT,
 * DzialKsiegowosci and DzialMagazynu. Each part has an AkcjaPrzekazDalej method with its Walidacja
 * partner, a settable Zaakceptowano flag and a GetTask list. The interface also has a DoPoprawy
 * pair and AkcjaDoAkceptacjiHr, which alone has no Walidacja partner. ZakonczonoZatwierdzanie and
 * DoPoprawy are read-only, so callers can read them but not set them through this interface.
 */
using Soneta.Business;
using Soneta.Core;
using System.Collections.Generic;
using Soneta.Workflow;
using Soneta.Kadry;

namespace dorbenor.timetracking.Interface
{
    /// <summary>
    /// Akcje na wniosku obiegówki
    /// </summary>
    public interface IWniosekObiegowkaAkcje
    {
        void AkcjaDoAkceptacjiHr();
        void AkcjaPrzekazDalejKierownik();
        void WalidacjaPrzekazDalejKierownik();

        void AkcjaPrzekazDalejDzialIT();
        void WalidacjaPrzekazDalejDzialIT();

        void AkcjaPrzekazDalejDzialKsiegowosci();
        void WalidacjaPrzekazDalejDzialKsiegowosci();

        void AkcjaPrzekazDalejDzialMagazynu();
        void WalidacjaPrzekazDalejDzialMagazynu();

        void WalidacjaDoPoprawy();
        void AkcjaDoPoprawy();

        bool ZaakceptowanoKierownik { get; set; }
        bool ZaakceptowanoDzialIT { get; set; }
        bool ZaakceptowanoDzialKsiegowosci { get; set; }
        bool ZaakceptowanoDzialMagazynu { get; set; }
        bool ZakonczonoZatwierdzanie { get; }
        bool DoPoprawy { get; }


        System.Collections.Generic.List<Soneta.Business.ITaskUser> GetTaskKierownik();
        System.Collections.Generic.List<Soneta.Business.ITaskUser> GetTaskDzialIT();
        System.Collections.Generic.List<Soneta.Business.ITaskUser> GetTaskDzialKsiegowosci();
        System.Collections.Generic.List<Soneta.Business.ITaskUser> GetTaskDzialMagazynu();
    }
}
