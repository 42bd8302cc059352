/*
 * Raises an error when a structure row of the manager type has no manager assigned. Rows of any
 * other type pass this check whatever their manager field holds.
 */
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using Soneta.Business;
using Soneta.Tools;
using Soneta.Types;
using System;

namespace dorbenor.timetracking.core.Weryfikatory.Struktura
{
    public class StrukturaKierownikVerifier : RowVerifier<StrukturaWniosek>
    {
        public StrukturaKierownikVerifier(StrukturaWniosek row) : base(row)
        {
        }

        public override string Description => CoreTools.Translate("Pole kierownik nie może być puste!!!");

        /// <summary>
        /// A non-manager row with a null Kierownik is valid; a manager row with a null Kierownik
        /// fails.
        /// </summary>
        protected override bool IsValid()
        {
            if (Row.TypStruktury != TypStruktury.Kierownik)
            {
                return true;
            }

            return Row.Kierownik != null;
        }

        public override VerifierType Type => VerifierType.Error;

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return data == Row;
        }
    }
}
