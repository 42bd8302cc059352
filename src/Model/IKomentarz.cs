/*
 * Adds two settable MemoText fields, Komentarz and HistoriaKomentarzy, to a session-bound document
 * row.
 */
using Soneta.Business;
using Soneta.Core;

namespace dorbenor.timetracking.Model
{
    /// <summary>
    /// Komentarz do wniosku
    /// </summary>
    public interface IKomentarz : IDokumentRozszerzony, IDokument, IRow, ISessionable
    {
        MemoText Komentarz { get; set; }
        MemoText HistoriaKomentarzy { get; set; }
    }
}
