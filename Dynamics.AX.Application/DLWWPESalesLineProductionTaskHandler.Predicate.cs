/*
 * Declares a predicate delegate that takes a DLWWPESalesLineProductionTaskHandler instance and a
 * calling object and returns a bool.
 */
using System.Collections.Concurrent;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using Dynamics.AX.Application;

namespace Dynamics.AX.Application
{
    public partial class DLWWPESalesLineProductionTaskHandler : Runbase
    {
        public delegate bool TaskHandlerPredicate(DLWWPESalesLineProductionTaskHandler instance, XppObjectBase _calledFrom);
    }
}
