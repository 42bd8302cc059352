/*
 * Builds and stores a request's number symbol from its definition's numbering pattern.
 * PrzeliczSymbol acts only for attached documents whose pattern uses the changed component.
 * LiczSymbol evaluates each pattern segment against the document. SetSymbol then collapses
 * slashes, ensures the marker and writes the result.
 */
using System;
using System.Text;
using Soneta.Business;
using Soneta.Core;

namespace dorbenor.timetracking.Core
{
    public static class NumerWniosku
    {
        public static readonly string Marker = "*";

        public static void PrzeliczSymbol(IDokument wniosek, string component)
        {
            if (wniosek.State == RowState.Detached)
                return;

            // LiczSymbol gives null when the pattern does not use this component, and the symbol
            // is then left alone.
            var nowySymbol = LiczSymbol(component, wniosek);
            if (nowySymbol != null)
            {
                SetSymbol(wniosek, nowySymbol);
            }
        }

        private static void SetSymbol(IDokument wniosek, string value)
        {
            value = RemoveDupSlash(value);

            if (value.Length > 0 && value.IndexOf(Marker, StringComparison.Ordinal) == -1)
            {
                if (value[value.Length - 1] != '/')
                    value += "/";

                value += Marker;
            }

            if (wniosek.Numer.Symbol == value)
                return;

            // The running number is reset to 0 only when the symbol really changes; an equal
            // symbol returns early and keeps it.
            wniosek.Numer.Numer = 0;
            wniosek.Numer.Symbol = value;
        }

        private static string RemoveDupSlash(string tekst)
        {
            // Backslashes count as slashes and each run collapses to one, e.g. A//B\C becomes
            // A/B/C.
            tekst = tekst.Replace('\\', '/');

            var wynik = new StringBuilder(tekst.Length);
            var poprzedniSlash = false;

            foreach (var znak in tekst)
            {
                if (znak == '/')
                {
                    if (poprzedniSlash)
                        continue;

                    poprzedniSlash = true;
                }
                else
                {
                    poprzedniSlash = false;
                }

                wynik.Append(znak);
            }

            return wynik.ToString();
        }

        private static string LiczSymbol(string component, IDokument wniosek)
        {
            var numeracja = wniosek.Definicja.Numeracja;

            if (!numeracja.IsComponent(component))
                return null;

            var wynik = "";

            foreach (string element in numeracja)
            {
                var wartosc = "";

                if (element != "")
                {
                    // A segment starting with * yields just the marker, dropping anything after
                    // it.
                    if (element[0] == '*')
                    {
                        wartosc = "*";
                    }
                    else
                    {
                        var czesci = element.Split(':');
                        var obiekt = Soneta.Core.Tools.Execute(wniosek, czesci[0]);
                        wartosc = obiekt == null ? "" : obiekt.ToString();

                        // Only integer results are padded or cut to the length after the colon,
                        // e.g. 7 with :2 gives 07 and 12345 with :2 gives 45. A non-numeric length
                        // makes int.Parse throw.
                        if (czesci.Length > 1 && wartosc != "" && obiekt is int)
                        {
                            var dlugosc = int.Parse(czesci[1]);
                            wartosc = wartosc.Length > dlugosc
                                ? wartosc.Substring(wartosc.Length - dlugosc, dlugosc)
                                : wartosc.PadLeft(dlugosc, '0');
                        }
                    }
                }

                // Empty values add no segment, so a property that yields null or empty text leaves
                // no double slash.
                if (wartosc != "")
                {
                    wynik = wynik != "" ? wynik + "/" + wartosc : wartosc;
                }
            }

            return wynik;
        }
    }
}
