namespace dorbenor.timetracking.core {
    /// <summary>
    ///   Klasa zasobów o określonym typie itp. do wyszukiwania zlokalizowanych ciągów znaków.
    /// </summary>
    // Ta klasa została automatycznie wygenerowana za pomocą narzędzia StronglyTypedResourceBuilder
    // klasy za pomocą narzędzia takiego jak ResGen lub Visual Studio.
    // Aby dodać lub usunąć członka, edytuj plik .ResX, a następnie ponownie uruchom narzędzie ResGen
    // z opcją /str lub ponownie skompiluj swój projekt programu VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Strings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Strings() {
        }
        
        /// <summary>
        ///   Zwraca buforowane wystąpienie elementu ResourceManager używane przez tę klasę.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("dorbenor.timetracking.core.Strings", typeof(Strings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Przesłania bieżącą właściwość CurrentUICulture bieżącego wątku dla wszystkich
        ///   przypadków odnajdywania zasobów za pomocą tej silnie typizowanej klasy zasobów.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string Def_DzienWolnySwSobota {
            get {
                return ResourceManager.GetString("Def_DzienWolnySwSobota", resourceCulture);
            }
        }
        
        internal static string Def_OdbiorNadgodzin {
            get {
                return ResourceManager.GetString("Def_OdbiorNadgodzin", resourceCulture);
            }
        }
        
        internal static string Def_OdpracowanieWyjscia {
            get {
                return ResourceManager.GetString("Def_OdpracowanieWyjscia", resourceCulture);
            }
        }
        
        internal static string Def_PrzeniesienieNadgodzin {
            get {
                return ResourceManager.GetString("Def_PrzeniesienieNadgodzin", resourceCulture);
            }
        }
        
        internal static string Def_RejestracjaNadgodzin {
            get {
                return ResourceManager.GetString("Def_RejestracjaNadgodzin", resourceCulture);
            }
        }
        
        internal static string Def_RejestracjaNieobecnosci {
            get {
                return ResourceManager.GetString("Def_RejestracjaNieobecnosci", resourceCulture);
            }
        }
        
        internal static string Def_StartHour {
            get {
                return ResourceManager.GetString("Def_StartHour", resourceCulture);
            }
        }
        
        internal static string Def_StartHourTakeOver {
            get {
                return ResourceManager.GetString("Def_StartHourTakeOver", resourceCulture);
            }
        }
        
        internal static string Def_WyjsciePrywatne {
            get {
                return ResourceManager.GetString("Def_WyjsciePrywatne", resourceCulture);
            }
        }
        
        internal static string Exc_AutoTaskException {
            get {
                return ResourceManager.GetString("Exc_AutoTaskException", resourceCulture);
            }
        }
        
        internal static string Exc_BrakDzialuException {
            get {
                return ResourceManager.GetString("Exc_BrakDzialuException", resourceCulture);
            }
        }
        
        internal static string Exc_DefinicjaWnioskuException {
            get {
                return ResourceManager.GetString("Exc_DefinicjaWnioskuException", resourceCulture);
            }
        }
        
        internal static string Var_IstniejeStrefaKarmieniaWPodanychGodzinach {
            get {
                return ResourceManager.GetString("Var_IstniejeStrefaKarmieniaWPodanychGodzinach", resourceCulture);
            }
        }
        
        internal static string Var_IstniejeWniosekWPodanychGodzinach {
            get {
                return ResourceManager.GetString("Var_IstniejeWniosekWPodanychGodzinach", resourceCulture);
            }
        }
        
        internal static string Var_LimitWyjscPrywatnych {
            get {
                return ResourceManager.GetString("Var_LimitWyjscPrywatnych", resourceCulture);
            }
        }
        
        internal static string Var_ListaPlac {
            get {
                return ResourceManager.GetString("Var_ListaPlac", resourceCulture);
            }
        }
        
        internal static string Var_RozliczonoNadgodziny {
            get {
                return ResourceManager.GetString("Var_RozliczonoNadgodziny", resourceCulture);
            }
        }
        
        internal static string Var_WniosekCalodniowy {
            get {
                return ResourceManager.GetString("Var_WniosekCalodniowy", resourceCulture);
            }
        }
        
        internal static string Var_WnioskiPodrzedne {
            get {
                return ResourceManager.GetString("Var_WnioskiPodrzedne", resourceCulture);
            }
        }
        
        internal static string Vel_CzasWielokrotnosc {
            get {
                return ResourceManager.GetString("Vel_CzasWielokrotnosc", resourceCulture);
            }
        }
        
        internal static string Ver_11h {
            get {
                return ResourceManager.GetString("Ver_11h", resourceCulture);
            }
        }
        
        internal static string Ver_35h {
            get {
                return ResourceManager.GetString("Ver_35h", resourceCulture);
            }
        }
        
        internal static string Ver_BF_DataPozaOkresemKarmienia {
            get {
                return ResourceManager.GetString("Ver_BF_DataPozaOkresemKarmienia", resourceCulture);
            }
        }
        
        internal static string Ver_BF_Dzieci {
            get {
                return ResourceManager.GetString("Ver_BF_Dzieci", resourceCulture);
            }
        }
        
        internal static string Ver_BF_Dzieci_Max {
            get {
                return ResourceManager.GetString("Ver_BF_Dzieci_Max", resourceCulture);
            }
        }
        
        internal static string Ver_BF_NachodzaNaSiebie {
            get {
                return ResourceManager.GetString("Ver_BF_NachodzaNaSiebie", resourceCulture);
            }
        }
        
        internal static string Ver_BF_NachodziLB {
            get {
                return ResourceManager.GetString("Ver_BF_NachodziLB", resourceCulture);
            }
        }
        
        internal static string Ver_BF_Okres {
            get {
                return ResourceManager.GetString("Ver_BF_Okres", resourceCulture);
            }
        }
        
        internal static string Ver_BF_OkresKarmienia {
            get {
                return ResourceManager.GetString("Ver_BF_OkresKarmienia", resourceCulture);
            }
        }
        
        internal static string Ver_BrakEtatu {
            get {
                return ResourceManager.GetString("Ver_BrakEtatu", resourceCulture);
            }
        }
        
        internal static string Ver_BrakKierownika {
            get {
                return ResourceManager.GetString("Ver_BrakKierownika", resourceCulture);
            }
        }
        
        internal static string Ver_BrakPodzielnikow {
            get {
                return ResourceManager.GetString("Ver_BrakPodzielnikow", resourceCulture);
            }
        }
        
        internal static string Ver_BrakPowoduOdeslaniaDoPoprawy {
            get {
                return ResourceManager.GetString("Ver_BrakPowoduOdeslaniaDoPoprawy", resourceCulture);
            }
        }
        
        internal static string Ver_BrakPowoduOdrzucenia {
            get {
                return ResourceManager.GetString("Ver_BrakPowoduOdrzucenia", resourceCulture);
            }
        }
        
        internal static string Ver_BrakPracywDniu {
            get {
                return ResourceManager.GetString("Ver_BrakPracywDniu", resourceCulture);
            }
        }
        
        internal static string Ver_BrakPrzyczynyRozwiazaniaUmowy {
            get {
                return ResourceManager.GetString("Ver_BrakPrzyczynyRozwiazaniaUmowy", resourceCulture);
            }
        }
        
        internal static string Ver_BrakSalonu {
            get {
                return ResourceManager.GetString("Ver_BrakSalonu", resourceCulture);
            }
        }
        
        internal static string Ver_BrakWybranegoWniosku {
            get {
                return ResourceManager.GetString("Ver_BrakWybranegoWniosku", resourceCulture);
            }
        }
        
        internal static string Ver_BrakWyjsciaPrywatnegoDoOdpracowania {
            get {
                return ResourceManager.GetString("Ver_BrakWyjsciaPrywatnegoDoOdpracowania", resourceCulture);
            }
        }
        
        internal static string Ver_BrakZalacznikow {
            get {
                return ResourceManager.GetString("Ver_BrakZalacznikow", resourceCulture);
            }
        }
        
        internal static string Ver_ClosedPeriod {
            get {
                return ResourceManager.GetString("Ver_ClosedPeriod", resourceCulture);
            }
        }
        
        internal static string Ver_ClosedPeriodAcept {
            get {
                return ResourceManager.GetString("Ver_ClosedPeriodAcept", resourceCulture);
            }
        }
        
        internal static string Ver_ClosedPeriodCanel {
            get {
                return ResourceManager.GetString("Ver_ClosedPeriodCanel", resourceCulture);
            }
        }
        
        internal static string Ver_CzasDoLimituNadgodzin {
            get {
                return ResourceManager.GetString("Ver_CzasDoLimituNadgodzin", resourceCulture);
            }
        }
        
        internal static string Ver_CzasGodzinyNocne {
            get {
                return ResourceManager.GetString("Ver_CzasGodzinyNocne", resourceCulture);
            }
        }
        
        internal static string Ver_CzasMniejszyZero {
            get {
                return ResourceManager.GetString("Ver_CzasMniejszyZero", resourceCulture);
            }
        }
        
        internal static string Ver_CzasNieZawieraSieWnormieDobowej {
            get {
                return ResourceManager.GetString("Ver_CzasNieZawieraSieWnormieDobowej", resourceCulture);
            }
        }
        
        internal static string Ver_CzasPrzerwyNieZawieraSieWCzasiePracy {
            get {
                return ResourceManager.GetString("Ver_CzasPrzerwyNieZawieraSieWCzasiePracy", resourceCulture);
            }
        }
        
        internal static string Ver_CzasWiekszy24 {
            get {
                return ResourceManager.GetString("Ver_CzasWiekszy24", resourceCulture);
            }
        }
        
        internal static string Ver_CzasWiekszy4_5 {
            get {
                return ResourceManager.GetString("Ver_CzasWiekszy4_5", resourceCulture);
            }
        }
        
        internal static string Ver_CzasWiekszy8 {
            get {
                return ResourceManager.GetString("Ver_CzasWiekszy8", resourceCulture);
            }
        }
        
        internal static string Ver_CzasWiekszy8WorkTimeIntern {
            get {
                return ResourceManager.GetString("Ver_CzasWiekszy8WorkTimeIntern", resourceCulture);
            }
        }
        
        internal static string Ver_CzasZero {
            get {
                return ResourceManager.GetString("Ver_CzasZero", resourceCulture);
            }
        }
        
        internal static string Ver_Data {
            get {
                return ResourceManager.GetString("Ver_Data", resourceCulture);
            }
        }
        
        internal static string Ver_DataSob {
            get {
                return ResourceManager.GetString("Ver_DataSob", resourceCulture);
            }
        }
        
        internal static string Ver_DataWolny {
            get {
                return ResourceManager.GetString("Ver_DataWolny", resourceCulture);
            }
        }
        
        internal static string Ver_DzienJestDniemWolnym {
            get {
                return ResourceManager.GetString("Ver_DzienJestDniemWolnym", resourceCulture);
            }
        }
        
        internal static string Ver_DzienJestWolny {
            get {
                return ResourceManager.GetString("Ver_DzienJestWolny", resourceCulture);
            }
        }
        
        internal static string Ver_ExtraDayOff {
            get {
                return ResourceManager.GetString("Ver_ExtraDayOff", resourceCulture);
            }
        }
        
        internal static string Ver_ExtraDayOffBrak {
            get {
                return ResourceManager.GetString("Ver_ExtraDayOffBrak", resourceCulture);
            }
        }
        
        internal static string Ver_DzienPracownikZadaniowyWyjsciePrywatne {
            get {
                return ResourceManager.GetString("Ver_DzienPracownikZadaniowyWyjsciePrywatne", resourceCulture);
            }
        }
        
        internal static string Ver_EmailPowiadomienie {
            get {
                return ResourceManager.GetString("Ver_EmailPowiadomienie", resourceCulture);
            }
        }
        
        internal static string Ver_IstniejeObiegowka {
            get {
                return ResourceManager.GetString("Ver_IstniejeObiegowka", resourceCulture);
            }
        }
        
        internal static string Ver_IstniejeWniosekNieobecnosc {
            get {
                return ResourceManager.GetString("Ver_IstniejeWniosekNieobecnosc", resourceCulture);
            }
        }
        
        internal static string Ver_JestnieobecnoscGodzinowaVerifier {
            get {
                return ResourceManager.GetString("Ver_JestnieobecnoscGodzinowaVerifier", resourceCulture);
            }
        }
        
        internal static string Ver_JestnieobecnoscVerifier {
            get {
                return ResourceManager.GetString("Ver_JestnieobecnoscVerifier", resourceCulture);
            }
        }
        
        internal static string Ver_JestStrefa {
            get {
                return ResourceManager.GetString("Ver_JestStrefa", resourceCulture);
            }
        }
        
        internal static string Ver_Kierownik {
            get {
                return ResourceManager.GetString("Ver_Kierownik", resourceCulture);
            }
        }
        
        internal static string Ver_KodPracownikaPowracajacego {
            get {
                return ResourceManager.GetString("Ver_KodPracownikaPowracajacego", resourceCulture);
            }
        }
        
        internal static string Ver_Komentarz {
            get {
                return ResourceManager.GetString("Ver_Komentarz", resourceCulture);
            }
        }
        
        internal static string Ver_LimitNieobecnosci {
            get {
                return ResourceManager.GetString("Ver_LimitNieobecnosci", resourceCulture);
            }
        }
        
        internal static string Ver_LimitOkolicznosciowy {
            get {
                return ResourceManager.GetString("Ver_LimitOkolicznosciowy", resourceCulture);
            }
        }
        
        internal static string Ver_MniejszaNorma {
            get {
                return ResourceManager.GetString("Ver_MniejszaNorma", resourceCulture);
            }
        }
        
        internal static string Ver_NadgodzinyNiepelnosprawny {
            get {
                return ResourceManager.GetString("Ver_NadgodzinyNiepelnosprawny", resourceCulture);
            }
        }
        
        internal static string Ver_NieodebraneNadgodziny {
            get {
                return ResourceManager.GetString("Ver_NieodebraneNadgodziny", resourceCulture);
            }
        }
        
        internal static string Ver_NieodpracowaneWyjsciePrywatne {
            get {
                return ResourceManager.GetString("Ver_NieodpracowaneWyjsciePrywatne", resourceCulture);
            }
        }
        
        internal static string Ver_NieUzupelnionoObiegowkaElem {
            get {
                return ResourceManager.GetString("Ver_NieUzupelnionoObiegowkaElem", resourceCulture);
            }
        }
        
        internal static string Ver_NieZaakceptowaneWnioski {
            get {
                return ResourceManager.GetString("Ver_NieZaakceptowaneWnioski", resourceCulture);
            }
        }
        
        internal static string Ver_NormaDobowaNieob {
            get {
                return ResourceManager.GetString("Ver_NormaDobowaNieob", resourceCulture);
            }
        }
        
        internal static string Ver_ObiorNaCalyDzien {
            get {
                return ResourceManager.GetString("Ver_ObiorNaCalyDzien", resourceCulture);
            }
        }
        
        internal static string Ver_OdbieraneDni {
            get {
                return ResourceManager.GetString("Ver_OdbieraneDni", resourceCulture);
            }
        }
        
        internal static string Ver_OdbieraneDniZero {
            get {
                return ResourceManager.GetString("Ver_OdbieraneDniZero", resourceCulture);
            }
        }
        
        internal static string Ver_OdbieranyCzas {
            get {
                return ResourceManager.GetString("Ver_OdbieranyCzas", resourceCulture);
            }
        }
        
        internal static string Ver_OdbierzNadgodziny {
            get {
                return ResourceManager.GetString("Ver_OdbierzNadgodziny", resourceCulture);
            }
        }
        
        internal static string Ver_OdGodz {
            get {
                return ResourceManager.GetString("Ver_OdGodz", resourceCulture);
            }
        }
        
        internal static string Ver_OdGodzDay {
            get {
                return ResourceManager.GetString("Ver_OdGodzDay", resourceCulture);
            }
        }
        
        internal static string Ver_OdGodzWidelkiDay {
            get {
                return ResourceManager.GetString("Ver_OdGodzWidelkiDay", resourceCulture);
            }
        }
        
        internal static string Ver_Okres {
            get {
                return ResourceManager.GetString("Ver_Okres", resourceCulture);
            }
        }
        
        internal static string Ver_OkresDo {
            get {
                return ResourceManager.GetString("Ver_OkresDo", resourceCulture);
            }
        }
        
        internal static string Ver_OkresDoZmianaEtatUmowaProbny {
            get {
                return ResourceManager.GetString("Ver_OkresDoZmianaEtatUmowaProbny", resourceCulture);
            }
        }
        
        internal static string Ver_OkresOd {
            get {
                return ResourceManager.GetString("Ver_OkresOd", resourceCulture);
            }
        }
        
        internal static string Ver_OkresPublikacjiGrafiku {
            get {
                return ResourceManager.GetString("Ver_OkresPublikacjiGrafiku", resourceCulture);
            }
        }
        
        internal static string Ver_OkresPublikacjiGrafikuPusty {
            get {
                return ResourceManager.GetString("Ver_OkresPublikacjiGrafikuPusty", resourceCulture);
            }
        }
        
        internal static string Ver_OkresZatrudnienia {
            get {
                return ResourceManager.GetString("Ver_OkresZatrudnienia", resourceCulture);
            }
        }
        
        internal static string Ver_OswiadczenieNadgodziny {
            get {
                return ResourceManager.GetString("Ver_OswiadczenieNadgodziny", resourceCulture);
            }
        }
        
        internal static string Ver_PlanowanieDoPrzodu {
            get {
                return ResourceManager.GetString("Ver_PlanowanieDoPrzodu", resourceCulture);
            }
        }
        
        internal static string Ver_PlanowanieNiedziela {
            get {
                return ResourceManager.GetString("Ver_PlanowanieNiedziela", resourceCulture);
            }
        }
        
        internal static string Ver_PlanowanieSwieto {
            get {
                return ResourceManager.GetString("Ver_PlanowanieSwieto", resourceCulture);
            }
        }
        
        internal static string Ver_Podzielniki {
            get {
                return ResourceManager.GetString("Ver_Podzielniki", resourceCulture);
            }
        }
        
        internal static string Ver_PoleRodzajAkcjiJestPuste {
            get {
                return ResourceManager.GetString("Ver_PoleRodzajAkcjiJestPuste", resourceCulture);
            }
        }
        
        internal static string Ver_PracaWNormie {
            get {
                return ResourceManager.GetString("Ver_PracaWNormie", resourceCulture);
            }
        }
        
        internal static string Ver_PremiaOd {
            get {
                return ResourceManager.GetString("Ver_PremiaOd", resourceCulture);
            }
        }
        
        internal static string Ver_Premie {
            get {
                return ResourceManager.GetString("Ver_Premie", resourceCulture);
            }
        }
        
        internal static string Ver_ProcentPodzielniki {
            get {
                return ResourceManager.GetString("Ver_ProcentPodzielniki", resourceCulture);
            }
        }
        
        internal static string Ver_PrzekroczenieDobyPracowniczej {
            get {
                return ResourceManager.GetString("Ver_PrzekroczenieDobyPracowniczej", resourceCulture);
            }
        }
        
        internal static string Ver_PrzekroczonyLimitNadgodzin {
            get {
                return ResourceManager.GetString("Ver_PrzekroczonyLimitNadgodzin", resourceCulture);
            }
        }
        
        internal static string Ver_Przyczyna {
            get {
                return ResourceManager.GetString("Ver_Przyczyna", resourceCulture);
            }
        }
        
        internal static string Ver_PrzyczynaOkolicznosciowy {
            get {
                return ResourceManager.GetString("Ver_PrzyczynaOkolicznosciowy", resourceCulture);
            }
        }
        
        internal static string Ver_PustyKodPracownikaPowracajacego {
            get {
                return ResourceManager.GetString("Ver_PustyKodPracownikaPowracajacego", resourceCulture);
            }
        }
        
        internal static string Ver_RodzajUmowy {
            get {
                return ResourceManager.GetString("Ver_RodzajUmowy", resourceCulture);
            }
        }
        
        internal static string Ver_RodzajUmowyZmianaEtatUmowaAktualne {
            get {
                return ResourceManager.GetString("Ver_RodzajUmowyZmianaEtatUmowaAktualne", resourceCulture);
            }
        }
        
        internal static string Ver_RodzajUmowyZmianaEtatUmowaZlec {
            get {
                return ResourceManager.GetString("Ver_RodzajUmowyZmianaEtatUmowaZlec", resourceCulture);
            }
        }
        
        internal static string Ver_Salon {
            get {
                return ResourceManager.GetString("Ver_Salon", resourceCulture);
            }
        }
        
        internal static string Ver_SamochodOd {
            get {
                return ResourceManager.GetString("Ver_SamochodOd", resourceCulture);
            }
        }
        
        internal static string Ver_SamochodOdPusta {
            get {
                return ResourceManager.GetString("Ver_SamochodOdPusta", resourceCulture);
            }
        }
        
        internal static string Ver_SamochodWidelki {
            get {
                return ResourceManager.GetString("Ver_SamochodWidelki", resourceCulture);
            }
        }
        
        internal static string Ver_SH_35h {
            get {
                return ResourceManager.GetString("Ver_SH_35h", resourceCulture);
            }
        }
        
        internal static string Ver_SH_BrakGodziny {
            get {
                return ResourceManager.GetString("Ver_SH_BrakGodziny", resourceCulture);
            }
        }
        
        internal static string Ver_SH_BrakGodzinyPrzerwaKarmienie {
            get {
                return ResourceManager.GetString("Ver_SH_BrakGodzinyPrzerwaKarmienie", resourceCulture);
            }
        }
        
        internal static string Ver_SH_BrakPrzerwKarmienie {
            get {
                return ResourceManager.GetString("Ver_SH_BrakPrzerwKarmienie", resourceCulture);
            }
        }
        
        internal static string Ver_SH_Duty {
            get {
                return ResourceManager.GetString("Ver_SH_Duty", resourceCulture);
            }
        }
        
        internal static string Ver_SH_OdGodzDWSS {
            get {
                return ResourceManager.GetString("Ver_SH_OdGodzDWSS", resourceCulture);
            }
        }
        
        internal static string Ver_SH_OdGodzGreater24 {
            get {
                return ResourceManager.GetString("Ver_SH_OdGodzGreater24", resourceCulture);
            }
        }
        
        internal static string Ver_SH_OdGodzinyLessZero {
            get {
                return ResourceManager.GetString("Ver_SH_OdGodzinyLessZero", resourceCulture);
            }
        }
        
        internal static string Ver_SH_PoprzednieNieZamkniete {
            get {
                return ResourceManager.GetString("Ver_SH_PoprzednieNieZamkniete", resourceCulture);
            }
        }
        
        internal static string Ver_SH_PrzerwaKolizjaWnioskiCzasPracy {
            get {
                return ResourceManager.GetString("Ver_SH_PrzerwaKolizjaWnioskiCzasPracy", resourceCulture);
            }
        }
        
        internal static string Ver_SH_PrzerwaOdGodzGreater24 {
            get {
                return ResourceManager.GetString("Ver_SH_PrzerwaOdGodzGreater24", resourceCulture);
            }
        }
        
        internal static string Ver_SH_PrzerwaOdGodzinyEmpty {
            get {
                return ResourceManager.GetString("Ver_SH_PrzerwaOdGodzinyEmpty", resourceCulture);
            }
        }
        
        internal static string Ver_SH_PrzerwaOdGodzinyLessZero {
            get {
                return ResourceManager.GetString("Ver_SH_PrzerwaOdGodzinyLessZero", resourceCulture);
            }
        }
        
        internal static string Ver_SH_WniosekStartHour {
            get {
                return ResourceManager.GetString("Ver_SH_WniosekStartHour", resourceCulture);
            }
        }
        
        internal static string Ver_SH_WnioskiCzasPracy {
            get {
                return ResourceManager.GetString("Ver_SH_WnioskiCzasPracy", resourceCulture);
            }
        }
        
        internal static string Ver_SH_WnioskiPozaCzasPracy {
            get {
                return ResourceManager.GetString("Ver_SH_WnioskiPozaCzasPracy", resourceCulture);
            }
        }
        
        internal static string Ver_StanowiskoZmianaEtatUmowa {
            get {
                return ResourceManager.GetString("Ver_StanowiskoZmianaEtatUmowa", resourceCulture);
            }
        }
        
        internal static string Ver_StawkaGodzinowamMIN {
            get {
                return ResourceManager.GetString("Ver_StawkaGodzinowamMIN", resourceCulture);
            }
        }
        
        internal static string Ver_StawkaGodzinowamOd {
            get {
                return ResourceManager.GetString("Ver_StawkaGodzinowamOd", resourceCulture);
            }
        }
        
        internal static string Ver_StawkaGodznowaWidelki {
            get {
                return ResourceManager.GetString("Ver_StawkaGodznowaWidelki", resourceCulture);
            }
        }
        
        internal static string Ver_StawkaMIN {
            get {
                return ResourceManager.GetString("Ver_StawkaMIN", resourceCulture);
            }
        }
        
        internal static string Ver_StawkaWidelki {
            get {
                return ResourceManager.GetString("Ver_StawkaWidelki", resourceCulture);
            }
        }
        
        internal static string Ver_StawkaZero {
            get {
                return ResourceManager.GetString("Ver_StawkaZero", resourceCulture);
            }
        }
        
        internal static string Ver_StawkiGodznowe {
            get {
                return ResourceManager.GetString("Ver_StawkiGodznowe", resourceCulture);
            }
        }
        
        internal static string Ver_TerminZmiany {
            get {
                return ResourceManager.GetString("Ver_TerminZmiany", resourceCulture);
            }
        }
        
        internal static string Ver_SH_Zamkniete {
            get {
                return ResourceManager.GetString("Ver_SH_Zamkniete", resourceCulture);
            }
        }
        
        internal static string Ver_TypOdbioru {
            get {
                return ResourceManager.GetString("Ver_TypOdbioru", resourceCulture);
            }
        }
        
        internal static string Ver_UjemnyBilans {
            get {
                return ResourceManager.GetString("Ver_UjemnyBilans", resourceCulture);
            }
        }
        
        internal static string Ver_Umowa33Mc {
            get {
                return ResourceManager.GetString("Ver_Umowa33Mc", resourceCulture);
            }
        }
        
        internal static string Ver_UmowaMax3 {
            get {
                return ResourceManager.GetString("Ver_UmowaMax3", resourceCulture);
            }
        }
        
        internal static string Ver_UmowaProbnyMax3Mc {
            get {
                return ResourceManager.GetString("Ver_UmowaProbnyMax3Mc", resourceCulture);
            }
        }
        
        internal static string Ver_Uzasadnienie {
            get {
                return ResourceManager.GetString("Ver_Uzasadnienie", resourceCulture);
            }
        }
        
        internal static string Ver_Wakat {
            get {
                return ResourceManager.GetString("Ver_Wakat", resourceCulture);
            }
        }
        
        internal static string Ver_WniosekDzienWolnySwietoSob {
            get {
                return ResourceManager.GetString("Ver_WniosekDzienWolnySwietoSob", resourceCulture);
            }
        }
        
        internal static string Ver_WniosekWdniu {
            get {
                return ResourceManager.GetString("Ver_WniosekWdniu", resourceCulture);
            }
        }
        
        internal static string Ver_Wymiar {
            get {
                return ResourceManager.GetString("Ver_Wymiar", resourceCulture);
            }
        }
        
        internal static string Ver_WyznaczonyDzienDWSS {
            get {
                return ResourceManager.GetString("Ver_WyznaczonyDzienDWSS", resourceCulture);
            }
        }
        
        internal static string Ver_ZaPracownik {
            get {
                return ResourceManager.GetString("Ver_ZaPracownik", resourceCulture);
            }
        }
        
        internal static string VerSH_BrakProcesu {
            get {
                return ResourceManager.GetString("VerSH_BrakProcesu", resourceCulture);
            }
        }
    }
}
