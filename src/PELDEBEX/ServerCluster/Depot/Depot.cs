using System;

namespace PELDEBEX.ServerCluster.Depot
{
	/// <summary>
	/// What ListDepots tells about one depot.
	/// </summary>
	[Serializable]
	public class Depot
	{
		public string Name { get; set; }
		public string Path { get; set; }
	}
}
