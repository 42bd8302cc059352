/*
 * Picks the managers who should act on a request, based on the request's status and on its
 * definition's notification setting.
 */
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Interface;
using dorbenor.timetracking.Model;
using Soneta.Business;
using System;
using System.Collections.Generic;
using System.Linq;

namespace dorbenor.timetracking.core.Interface.Base;

public static class WniosekExtensions
{
    /// <summary>
    /// Handles DoAkceptacji and DoDodatkowejAkceptacji, their Anulowanie variants, and
    /// DoAkceptacjiZmiana. For these it returns either the single manager stored on the request or
    /// every approving manager from the structure; any other status throws
    /// ArgumentOutOfRangeException. Pracownik must be set, because the config is read through its
    /// session.
    /// </summary>
    public static List<ITaskUser> GetTaskKierownikZmianaExList(this IWniosekStrukutraZmiana wniosekObject)
    {
        var config = wniosekObject.Pracownik.Session.TimeTrackingCoreConfig();
        var taskUserList = new List<ITaskUser>();
        switch (wniosekObject.StatusWniosku)
        {
            case StatusWniosku.DoAkceptacji:
            case StatusWniosku.DoDodatkowejAkceptacji:
                // PowiadomienieKierownik means only the manager recorded on the request is
                // returned. Any other setting lists all approving managers for the employee, using
                // the structure type from the config.
                if (wniosekObject.Definicja.RozszezonePowiadomia == WniosekPowiadomienia.PowiadomienieKierownik)
                {
                    taskUserList.Add(wniosekObject.Kierownik);
                }
                else
                {
                    taskUserList.AddRange(
                        StrukturaWniosek.KierownicyAkceptacja(wniosekObject.Pracownik, config.TypStruktury.ToTypStruktury()));
                }

                break;
            case StatusWniosku.DoAkceptacjiAnulowanie:
            case StatusWniosku.DoDodatkowejAkceptacjiAnulowanie:
                if (wniosekObject.Definicja.RozszezonePowiadomia == WniosekPowiadomienia.PowiadomienieKierownik)
                {
                    // The cast requires the object to implement IWniosekAnulowanieBase; otherwise
                    // it throws InvalidCastException.
                    taskUserList.Add(((IWniosekAnulowanieBase)wniosekObject).AnulowanieKierownik);
                }
                else
                {
                    taskUserList.AddRange(
                        StrukturaWniosek.KierownicyAkceptacja(wniosekObject.Pracownik, config.TypStruktury.ToTypStruktury()));
                }

                break;
            case StatusWniosku.DoAkceptacjiZmiana:
                if (wniosekObject.Definicja.RozszezonePowiadomia == WniosekPowiadomienia.PowiadomienieKierownik)
                {
                    // The same rule applies to IWniosekZmianaBase, and ZmianaKierownik is the
                    // manager recorded for the change.
                    taskUserList.Add(((IWniosekZmianaBase)wniosekObject).ZmianaKierownik);
                }
                else
                {
                    taskUserList.AddRange(
                        StrukturaWniosek.KierownicyAkceptacja(wniosekObject.Pracownik, config.TypStruktury.ToTypStruktury()));
                }

                break;
            case StatusWniosku.Nowy:
            case StatusWniosku.Zaakceptowany:
            case StatusWniosku.NowyAnulowanie:
            case StatusWniosku.OdrzuconyAnulowanie:
            case StatusWniosku.Anulowany:
            case StatusWniosku.Zmieniony:
            case StatusWniosku.DoAkceptacjiHr:
            case StatusWniosku.DoAkceptacjiPoprawiony:
            case StatusWniosku.DoAkceptacjiPonownie:
            case StatusWniosku.DoAkceptacjiHrAnulowanie:
            case StatusWniosku.Potwierdzony:
            case StatusWniosku.AutomatycznieZamkniety:
            case StatusWniosku.NowyPonownie:
            case StatusWniosku.ProsbaAkceptacja:
            case StatusWniosku.ProsbaZaakceptowama:
            case StatusWniosku.ProsbaOdrzucona:
            case StatusWniosku.Terminowany:
            case StatusWniosku.NowyZmiana:
            // Every other status, listed here or not, is treated as an error rather than giving an
            // empty list.
            default:
                throw new ArgumentOutOfRangeException();
        }

        // Drops repeats by ITaskUser equality, so a manager found twice in the structure is
        // returned once.
        return taskUserList.Distinct().ToList();
    }
}
