/*
 * Numbers ten workflow checks from 1 to 10, without captions. Because no member is 0, an unset
 * value matches none of them.
 */
namespace dorbenor.timetracking.Core;

public enum SprawdzAkcje
{
    PrzejscieAutoPoziomy = 1,
    PrzejscieAutoKadry = 2,

    PodwojnaAkceptacja = 3,

    AnulowaniePodwojnaAkceptacja = 4,


    ZaakceptowanoKierownik = 5,

    ZaakceptowanoDzialIT = 6,

    ZaakceptowanoDzialKsiegowosci = 7,

    ZaakceptowanoDzialMagazynu = 8,


    ZakonczonoZatwierdzanie = 9,

    DoPoprawy = 10
}
