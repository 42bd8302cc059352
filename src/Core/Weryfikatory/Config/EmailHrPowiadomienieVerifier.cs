/*
 * Error-level check on the EmailHr column of a PowiadomienieWniosek. It fails only when Operator
 * is Rola and EmailHr is null or empty; any other operator passes regardless of the email.
 */
using dorbenor.timetracking.Core;
using Soneta.Business;
using Soneta.Business.Db;
using Soneta.Types;

namespace dorbenor.timetracking.core.Weryfikatory.Config;

public class EmailHrPowiadomienieVerifier : ColVerifier<PowiadomienieWniosek>
{
    public EmailHrPowiadomienieVerifier(PowiadomienieWniosek row) : base(row, nameof(row.EmailHr))
    {
    }

    public override string Description => string.Format(Strings.Ver_EmailPowiadomienie);

    protected override bool IsValid()
    {
        return !(Row.Operator == OperatorWorkflow.Rola && string.IsNullOrEmpty(Row.EmailHr));
    }

    public override VerifierType Type => VerifierType.Error;
}
