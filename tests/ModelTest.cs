using Microsoft.Dynamics.Ax.Xpp;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BRALERIXWholesaleProductionEnhancements.Tests
{
    /// <summary>Each test starts a new session of the stand-in host with the model loaded, as the host does.</summary>
    public abstract class ModelTest
    {
        protected readonly Session session;

        protected ModelTest()
        {
            // A new session per test keeps records and the infolog from leaking between tests.
            // Because Session is used statically, the assembly turns off parallel runs.
            session = Session.Start();
            Session.LoadModel("Dynamics.AX.BRALERIXWholesaleProductionEnhancements");
        }
    }
}
