using System.Collections.Generic;

namespace PELDEBEX.ServerCluster.Depot
{
    /// <summary>
    /// Defines depot management participant service methods.
    /// </summary>
    public interface IDepotService
    {
        /// <summary>
        /// Lists information about the depots known to this depot.
        /// </summary>
        /// <returns> List of Depot objects</returns>
        IList<Depot> ListDepots();   
    }
}
