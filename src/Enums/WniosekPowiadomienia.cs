using Soneta.Business;

namespace dorbenor.timetracking.Enums
{
    /// <summary>
    /// Wybór osób, do powiadomienia mailowego o akceptacji lub odrzuceniu wniosku
    /// </summary>
    public enum WniosekPowiadomieMail
    {
        [Soneta.Types.Caption("Tylko do wybranego kierownika")]
        MailWybranyKierownik = 0,
        [Soneta.Types.Caption("Wszystkich kierowników")]
        MailWszyscyKierownicy = 1
    }

    /// <summary>
    /// Wybór osób, do powiadomienia mailowego o utworzeniu wniosku
    /// </summary>
    public enum WniosekPowiadomienia
    {
        [Soneta.Types.Caption("Powiadomienie tylko u wybranego kierownika")]
        PowiadomienieKierownik = 0,
        [Soneta.Types.Caption("Powiadomienie u wszystkich kierowników")]
        PowiadomienieWszyscyKierownicy = 1
    }
}
