/*
 * Reads the work-time edit lock settings from the Kadry module config of the given session: the
 * number of days and how that number is interpreted.
 */
using dorbenor.timetracking.Core;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Kadry.Config;


namespace dorbenor.timetracking.core.Helper;

public class GlobalHelper
{
    public static int DzienBlokady(Session session) =>
        KadryModule.GetInstance(session).Config.KadryNET.CzasPracy.EdycjaCzasuPracy.LiczbaDni;

    public static Interpretacja RodzajBlokady(Session session) =>
        KadryModule.GetInstance(session).Config.KadryNET.CzasPracy.EdycjaCzasuPracy.Interpretacja;
}
