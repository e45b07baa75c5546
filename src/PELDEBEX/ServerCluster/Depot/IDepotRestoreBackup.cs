/*
 * Declares restoring a depot onto a new disk and backing it up to a path, each cancellable, with
 * progress exposed.
 */
namespace PELDEBEX.ServerCluster.Depot
{
    public interface IDepotRestoreBackup
    {
        void restore(Depot depot, DepotDisk newDepotDisk);
        void cancelRestore();
        void backup(Depot depot, string destPath);
        void cancelBackup();

        ProgressInfo ProgressInformation { get; }
    }
}
