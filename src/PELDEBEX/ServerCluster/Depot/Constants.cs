/*
 * Names for the index, PDF and file depot services and their restore-backup counterparts, each
 * ending in ".rem"; the index and PDF names add a prefix to the file depot name.
 */
namespace PELDEBEX.ServerCluster.Depot
{
	public class Constants
	{
        public const string IndexDepotServiceRem = "indexdepotservice.rem";
        public const string PdfDepotServiceRem = "pdfdepotservice.rem";
        public const string IndexDepotRestoreBackupRem = "indexdepotrestorebackup.rem";
        public const string PdfDepotRestoreBackupRem = "pdfdepotrestorebackup.rem";
        public const string FileDepotServiceRem = "depotservice.rem";
        public const string FileDepotRestoreBackuprRem = "depotrestorebackup.rem";

		/// <summary>
		/// Private constructor blocks instances.
		/// </summary>
		private Constants()
		{
		}

		static Constants()
		{
		}
	}
}
