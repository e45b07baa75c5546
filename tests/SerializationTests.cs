/*
 * Checks that DepotException and the three contract types keep their values through a
 * BinaryFormatter round trip, since remoting passes them by value.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Xunit;

namespace PELDEBEX.ServerCluster.Depot.Tests
{
	public class SerializationTests
	{
		private static T RoundTrip<T>(T value)
		{
			BinaryFormatter formatter = new BinaryFormatter();
			MemoryStream stream = new MemoryStream();
			formatter.Serialize(stream, value);
			// Rewinds the stream so Deserialize reads from the start of what Serialize just wrote,
			// rather than from the end of the stream.
			stream.Position = 0;
			return (T)formatter.Deserialize(stream);
		}

		[Fact]
		public void DepotExceptionKeepsMessageAndInner()
		{
			DepotException back = RoundTrip(new DepotException("full", new IOException("inner")));
			Assert.Equal("full", back.Message);
			Assert.Equal("inner", back.InnerException.Message);
		}

		[Fact]
		public void ContractTypesKeepTheirValues()
		{
			Depot depot = RoundTrip(new Depot { Name = "a", Path = "b" });
			DepotDisk disk = RoundTrip(new DepotDisk { Path = "c" });
			ProgressInfo progress = RoundTrip(new ProgressInfo { Percent = 40, Cancelled = true });
			Assert.Equal("a", depot.Name);
			Assert.Equal("b", depot.Path);
			Assert.Equal("c", disk.Path);
			Assert.Equal(40, progress.Percent);
			Assert.True(progress.Cancelled);
		}
	}
}
