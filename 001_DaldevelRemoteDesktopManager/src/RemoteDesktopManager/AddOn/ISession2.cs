/*
 * Extends ISession with add-on data, plus a credential connection ID and a subtype, both held as
 * strings.
 */
namespace RemoteDesktopManager.AddOn
{
	public interface ISession2 : ISession
	{
		ISessionAddOnData AddOnData { get; }
		string CredentialConnectionID { get; set; }
		string ConnectionSubType { get; set; }
	}
}
