namespace Daldevel.RemoteDesktopManager
{
	/// <summary>
	/// The explicit values run 0 to 19 without gaps. Access is 0.
	/// </summary>
	public enum DataSourceType
	{
		Access = 0,
		SQLServer = 1,
		Xml = 2,
		S3 = 3,
		Desktone = 4,
		RDMO = 5,
		Web = 6,
		Ftp = 7,
		Generic = 8,
		DropBox = 9,
		AddOn = 10,
		RDMS = 11,
		MySQL = 12,
		SQLite = 13,
		MariaDB = 14,
		Sftp = 15,
		DOD = 16,
		WebDav = 17,
		ICloud = 18,
		GoogleDrive = 19,
		DPS,
		File,
		Hybrid,
		ZohoVault,
		Hub = 20,
		HubPersonal = 21,
		WaykWeb = 22,
		// The names the data source kinds give the types that stand above.
		XML = Xml,
		AmazonS3 = S3,
		Dropbox = DropBox,
		DaldevelOnline = DOD,
		DaldevelServer = RDMS
	}
}
