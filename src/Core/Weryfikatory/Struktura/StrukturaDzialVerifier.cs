/*
 * Raises an error when a structure row of the department type has no department assigned. Rows of
 * any other structure type pass without the department field being looked at.
 */
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using Soneta.Business;
using Soneta.Tools;
using Soneta.Types;
using System;

namespace dorbenor.timetracking.core.Weryfikatory.Struktura
{
    public class StrukturaDzialVerifier : RowVerifier<StrukturaWniosek>
    {
        public StrukturaDzialVerifier(StrukturaWniosek row) : base(row)
        {
        }

        public override string Description => CoreTools.Translate("Pole dział nie może być puste!!!");

        protected override bool IsValid()
        {
            if (Row.TypStruktury != TypStruktury.Dzial)
                return true;

            return Row.Dzial != null;
        }

        public override VerifierType Type => VerifierType.Error;

        /// <summary>
        /// The comparison is by reference, so the verifier reacts only when the changed object is
        /// the very row it was created for.
        /// </summary>
        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return data == Row;
        }
    }
}
