/*
 * GetListKierownik and GetListAnulowanieKierownik return object, so callers must cast the result
 * to whatever type the implementation supplies. GetTaskKierownik returns ITaskUser entries.
 */
using Soneta.Business;
using System.Collections.Generic;

namespace dorbenor.timetracking.Interface
{
    /// <summary>
    /// Wybrany kierownik z listy
    /// </summary>
    public interface IWniosekKierownikList
    {
        object GetListKierownik();
        object GetListAnulowanieKierownik();
        List<ITaskUser> GetTaskKierownik();
    }
}
