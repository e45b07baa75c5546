/*
 * Exception type with no fields or logic of its own; each constructor passes its message, inner
 * exception or serialization data straight to ApplicationException.
 */
using System;
using System.Runtime.Serialization;

namespace PELDEBEX.ServerCluster.Depot
{
	[global::System.Serializable]
	public class DepotException : System.ApplicationException
	{
		public DepotException() : base()
		{
		}
		public DepotException(string message) : base(message)
		{
		}
		public DepotException(string message, Exception inner) : base(message, inner)
		{
		}
	    /// <summary>
	    /// Lets the Serializable exception be rebuilt from stored SerializationInfo during
	    /// deserialization.
	    /// </summary>
	    public DepotException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}
}
