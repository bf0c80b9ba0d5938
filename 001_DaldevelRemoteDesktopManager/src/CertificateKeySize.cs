namespace Daldevel.RemoteDesktopManager
{
	/// <summary>
	/// The values are indexes from 0 to 6, not key sizes. K2048 is 3.
	/// </summary>
	public enum CertificateKeySize
	{
		K384 = 0,
		K512 = 1,
		K1024 = 2,
		K2048 = 3,
		K4096 = 4,
		K8192 = 5,
		K16384 = 6,
		// Names that the callers use and that none of the members above stands for.
		RSA3072,
		RSA6144
	}
}
