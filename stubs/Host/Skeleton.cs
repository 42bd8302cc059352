// Stand-in for the host program (skeleton, filled in from the add-on's calls).
namespace Soneta.Business.App
{
    public class Operator { }
}
namespace Soneta.Business.Db
{
    public interface IDatabaseInitializer { void Initialize(Soneta.Business.Login login, int version); }
}
