using System;

namespace PELDEBEX.ServerCluster.Depot
{
	/// <summary>
	/// How far the restore or backup started on an object has come.
	/// </summary>
	[Serializable]
	public class ProgressInfo
	{
		public int Percent { get; set; }
		public bool Cancelled { get; set; }
	}
}
