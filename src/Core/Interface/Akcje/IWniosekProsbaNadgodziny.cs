/*
 * Declares three pairs of parameterless void methods, each an Akcja method beside a Walidacja
 * method for the same step.
 */
namespace dorbenor.timetracking.core.Interface.Akcje
{
    public interface IWniosekProsbaNadgodziny
    {
        void AkcjaProsbaNadgodziny();
        void WalidacjaProsbaNadgodziny();
        void AkcjaOdrzucProsbaNadgodziny();
        void WalidacjaOdrzucProsbaNadgodziny();        
        void AkcjaAkceptacjaProsbaNadgodziny();
        void WalidacjaAkceptacjaProsbaNadgodziny();
    }
}
