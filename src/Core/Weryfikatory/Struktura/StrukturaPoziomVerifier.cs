/*
 * Raises an error when a manager-type structure row has no level assigned. The level is checked
 * only for that type, so rows of any other type, department rows included, pass.
 */
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using Soneta.Business;
using Soneta.Tools;
using Soneta.Types;
using System;

namespace dorbenor.timetracking.core.Weryfikatory.Struktura
{
    public class StrukturaPoziomVerifier : RowVerifier<StrukturaWniosek>
    {
        public StrukturaPoziomVerifier(StrukturaWniosek row) : base(row)
        {
        }

        public override string Description => CoreTools.Translate("Pole poziom nie może być puste!!!");

        protected override bool IsValid()
        {
            if (Row.TypStruktury != TypStruktury.Kierownik)
            {
                return true;
            }

            return Row.Poziom != null;
        }

        public override VerifierType Type => VerifierType.Error;

        /// <summary>
        /// Only changes to this verifier's own row trigger it, and the comparison is by reference.
        /// </summary>
        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return data == Row;
        }
    }
}
