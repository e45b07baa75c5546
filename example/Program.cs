/*
 * Serves directory-backed depots over .NET Remoting on TCP port 8085, then drives them through
 * proxies in the same process. Each subdirectory of the first argument is a depot, and backup
 * copies its top-level files into a folder of that name under the second argument, overwriting any
 * files already there.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using PELDEBEX.ServerCluster.Depot;

/// <summary>
/// Plays the depot server, which is not part of this library, and a client of it on this machine.
/// Usage: Example DEPOTS BACKUP
/// </summary>
public class Example : MarshalByRefObject, IDepotService, IDepotRestoreBackup
{
	/// <summary>
	/// Root folder shared by every instance. Main sets it from args[0] before marshaling, so
	/// ListDepots never runs without it.
	/// </summary>
	private static string depots;
	private ProgressInfo progress = new ProgressInfo();

	public IList<Depot> ListDepots()
	{
		List<Depot> list = new List<Depot>();
		foreach (string path in Directory.GetDirectories(depots))
		{
			list.Add(new Depot { Name = Path.GetFileName(path), Path = path });
		}
		return list;
	}

	public void backup(Depot depot, string destPath)
	{
		// Each run starts with a fresh object, so Cancelled left over from an earlier run does not
		// stop this one.
		progress = new ProgressInfo();
		if (!Directory.Exists(depot.Path))
		{
			throw new DepotException("No depot at " + depot.Path);
		}
		Directory.CreateDirectory(destPath);
		string[] files = Directory.GetFiles(depot.Path);
		// Cancelled is checked before each file, so a cancel stops the copy after the file in
		// progress. With 3 files, integer division gives Percent 33, 66, then 100; with no files
		// it stays 0.
		for (int i = 0; i < files.Length && !progress.Cancelled; i++)
		{
			File.Copy(files[i], Path.Combine(destPath, Path.GetFileName(files[i])), true);
			progress.Percent = (i + 1) * 100 / files.Length;
		}
	}

	public void restore(Depot depot, DepotDisk newDepotDisk)
	{
		backup(depot, newDepotDisk.Path);
	}

	public void cancelRestore()
	{
		progress.Cancelled = true;
	}

	public void cancelBackup()
	{
		progress.Cancelled = true;
	}

	public ProgressInfo ProgressInformation
	{
		get { return progress; }
	}

	public static void Main(string[] args)
	{
		depots = args[0];
		ChannelServices.RegisterChannel(new TcpChannel(8085), false);
		RemotingServices.Marshal(new Example(), Constants.FileDepotServiceRem);
		RemotingServices.Marshal(new Example(), Constants.FileDepotRestoreBackuprRem);
		IDepotService service = (IDepotService)Activator.GetObject(typeof(IDepotService), "tcp://localhost:8085/" + Constants.FileDepotServiceRem);
		IDepotRestoreBackup store = (IDepotRestoreBackup)Activator.GetObject(typeof(IDepotRestoreBackup), "tcp://localhost:8085/" + Constants.FileDepotRestoreBackuprRem);
		foreach (Depot depot in service.ListDepots())
		{
			store.backup(depot, Path.Combine(args[1], depot.Name));
			Console.WriteLine(depot.Name + ": backed up " + store.ProgressInformation.Percent + "%");
		}
		try
		{
			// No depot exists at this path, so restore's call to backup throws DepotException
			// before it creates any destination folder.
			store.restore(new Depot { Path = Path.Combine(depots, "missing") }, new DepotDisk { Path = args[1] });
		}
		catch (DepotException e)
		{
			Console.WriteLine(e.Message);
		}
	}
}
