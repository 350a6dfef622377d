// Stand-in for the Dynamics 365 host: the class factory (creates the form run an Args names).
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;

    public partial class ClassFactory : XppObjectBase
    {
        public object formRunClass(Args _args) => FormRun.create(_args);
    }
}
