using System;

namespace PELDEBEX.ServerCluster.Depot
{
	/// <summary>
	/// The disk that restore puts a depot onto.
	/// </summary>
	[Serializable]
	public class DepotDisk
	{
		public string Path { get; set; }
	}
}
