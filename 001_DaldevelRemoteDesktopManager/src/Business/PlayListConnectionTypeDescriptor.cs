/*
 * Describes the playlist type, a miscellaneous system-category entry with no credentials,
 * overrides or credential repository.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    public class PlayListConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        public PlayListConnectionTypeDescriptor() : base(Properties.BusinessResources.ConnectionType_PlayList, ConnectionType.PlayList, Managers.SvgNames.PlayList)
        {
            // Marks the type as miscellaneous, apart from the ordinary connection types.
            IsMisc = true;

            SupportCredentials = false;
            SupportConnectionOverrides = false;
            ConnectionCategory = ConnectionCategory.System;
            SupportCredentialRepository = false;
        }

        public override string[] Keywords => new string[] { "PlayList", "Playlist" };
    }
}
