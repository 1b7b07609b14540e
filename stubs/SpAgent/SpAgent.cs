// Stand-in for the licence agent (Sp.Agent, Slps.Engine): it holds no licence and always refuses.
// Every protected call throws NotLicensedException, whatever it is given.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Sp.Agent
{
    public static class SpAgent
    {
        public static AgentConfiguration Configuration { get; } = new AgentConfiguration();
        public static DistributedLicenses Distributed { get; } = new DistributedLicenses();
    }

    public class AgentConfiguration
    {
        /// <summary>
        /// The stores exist and are empty.
        /// </summary>
        public void VerifyStoresInitialized() { }
    }

    public class DistributedLicenses
    {
        /// <summary>
        /// The selector picks the features to acquire from those offered; no feature is offered.
        /// </summary>
        public void Acquire(Func<IEnumerable<string>, IEnumerable<string>> selectFeatures)
        {
            if (selectFeatures(Array.Empty<string>()).Any())
                throw new Execution.NotLicensedException();
        }
    }
}

namespace Sp.Agent.Execution
{
    public class NotLicensedException : Exception
    {
        public NotLicensedException() : base("No licence for this feature.") { }
    }
}

namespace Slps.Engine.Execution.Internal
{
    public static class ExecutionServices
    {
        /// <summary>
        /// Runs a protected method once its licence is granted: no licence is ever granted.
        /// </summary>
        public static object ExecuteMethod(object instance, string methodId, string featureId, object[] parameters, object context, object options)
        {
            throw new Sp.Agent.Execution.NotLicensedException();
        }
    }
}
