/*
 * Lists the decisions on a request, as values 1 to 7 with none at 0: accept or reject the request,
 * its cancellation or its change, plus cancel.
 */
using Soneta.Types;

namespace dorbenor.timetracking.Enums;

public enum TypDecyzji
{
    [Caption("Zaakceptuj")]
    Zaakceptuj = 1,

    [Caption("Odrzuć")]
    Odrzuc = 2,

    [Caption("Anuluj")]
    Anuluj = 3,

    [Caption("Zaakceptuj anulowanie")]
    ZaakceptujAnulowanie = 4,

    [Caption("Odrzuć anulowanie")]
    OdrzucAnulowanie = 5,

    [Caption("Zaakceptuj zmiane")]
    ZaakceptujZmiane = 6,

    [Caption("Odrzuć zmiane")]
    OdrzucZmiane = 7,
}
