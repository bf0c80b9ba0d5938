using System;
using Daldevel.RemoteDesktopManager.Data;

namespace Daldevel.RemoteDesktopManager.Business
{
	public static partial class ConnectionLoaderManager
	{
		#region Mapping default
		/// <summary>
		/// Fills the table for the settings of a saved connection itself. Each key is added once,
		/// so calling this a second time on the same table would try to add every key again.
		/// </summary>
		private static void InitializeMappingDefault()
		{
			_mappingDefault.Add(cs_text.IconName, ConnectionLoaderPropertyType.Enum);
			_mappingDefault.Add(cs_text.PreventWallpaperChange, ConnectionLoaderPropertyType.Enum);
			_mappingDefault.Add(cs_text.PreRendering, ConnectionLoaderPropertyType.Enum);
			_mappingDefault.Add(cs_text.OverrideProtocolDefaultPort, ConnectionLoaderPropertyType.Int);
			_mappingDefault.Add(cs_text.ScreenResolution, ConnectionLoaderPropertyType.Int);
			_mappingDefault.Add(cs_text.ScreenColorDepth, ConnectionLoaderPropertyType.Int);
			_mappingDefault.Add(cs_text.Environment, ConnectionLoaderPropertyType.Int);
			// CustomOptions and CustomOptions3 are read as numbers, while CustomOptions2 is read
			// as a choice list. Keep each entry's type as it is rather than copying it from a
			// neighbouring key.
			_mappingDefault.Add(cs_text.CustomOptions, ConnectionLoaderPropertyType.Int);
			_mappingDefault.Add(cs_text.Contraintes, ConnectionLoaderPropertyType.String);
			_mappingDefault.Add(cs_text.Credentials, ConnectionLoaderPropertyType.Enum);
			_mappingDefault.Add(cs_text.CreateBy, ConnectionLoaderPropertyType.Enum);
			_mappingDefault.Add(cs_text.ConnectionGatewayType, ConnectionLoaderPropertyType.Enum);
			// MetaInformation is the only entry here read as a nested object rather than as a
			// single value.
			_mappingDefault.Add(cs_text.MetaInformation, ConnectionLoaderPropertyType.Complex);
			_mappingDefault.Add(cs_text.CustomOptions2, ConnectionLoaderPropertyType.Enum);
			_mappingDefault.Add(cs_text.EncryptionSettings, ConnectionLoaderPropertyType.Enum);
			_mappingDefault.Add(cs_text.CustomOptions3, ConnectionLoaderPropertyType.Int);
			_mappingDefault.Add(cs_text.ForceLowerSpeedNetwork, ConnectionLoaderPropertyType.Enum);
			_mappingDefault.Add(cs_text.TemporaryValidationMessage, ConnectionLoaderPropertyType.String);
			_mappingDefault.Add(cs_text.Printers, ConnectionLoaderPropertyType.Enum);
			_mappingDefault.Add(cs_text.GatewayParameters, ConnectionLoaderPropertyType.String);
			_mappingDefault.Add(cs_text.DataEntry, ConnectionLoaderPropertyType.Enum);
			// FilesEditors is read as a list of text values, not as one text.
			_mappingDefault.Add(cs_text.FilesEditors, ConnectionLoaderPropertyType.StringArray);
		}
		#endregion

		#region Mapping gateway
		/// <summary>
		/// Port is read as text here, and also in the remote-desktop file table and the
		/// application-launch table. Changing it to a number in one table does not change how the
		/// other tables read it.
		/// </summary>
		private static void InitializeMappingGateway()
		{
			_mappingGateway.Add(cs_text.HostName, ConnectionLoaderPropertyType.String);
			_mappingGateway.Add(cs_text.Description, ConnectionLoaderPropertyType.String);
			_mappingGateway.Add(cs_text.Port, ConnectionLoaderPropertyType.String);
			_mappingGateway.Add(cs_text.UserName, ConnectionLoaderPropertyType.String);
			_mappingGateway.Add(cs_text.Name, ConnectionLoaderPropertyType.String);
		}
		#endregion

		#region Mapping RDPFile
		/// <summary>
		/// The same key may appear in more than one table with its own type. Each table is looked
		/// up on its own, so adding Port here does not clash with the gateway entry.
		/// </summary>
		private static void InitializeMappingRDPFile()
		{
			_mappingRDPFile.Add(cs_text.UseEmbeddedBitmapCache, ConnectionLoaderPropertyType.Bool);
			_mappingRDPFile.Add(cs_text.RDPFile_bitmapcachepersistenable, ConnectionLoaderPropertyType.Bool);
			_mappingRDPFile.Add(cs_text.RDPFile_usemultimon, ConnectionLoaderPropertyType.Bool);
			_mappingRDPFile.Add(cs_text.RDPFile_additionalredirectionsettings, ConnectionLoaderPropertyType.String);
			_mappingRDPFile.Add(cs_text.RDPFile_RemoteApplicationName, ConnectionLoaderPropertyType.String);
			_mappingRDPFile.Add(cs_text.RDPFile_RemoteApplicationIcon, ConnectionLoaderPropertyType.String);
			_mappingRDPFile.Add(cs_text.RDPFile_RedirectionAudioMode, ConnectionLoaderPropertyType.String);
			_mappingRDPFile.Add(cs_text.RDPFile_prompt_for_credentials, ConnectionLoaderPropertyType.String);
			// The security-layer option is read as a number, while the credentials prompt just
			// above it is read as text.
			_mappingRDPFile.Add(cs_text.RDPFile_negotiate_security_layer, ConnectionLoaderPropertyType.Int);
			_mappingRDPFile.Add(cs_text.RDPFile_NetworkConnectionType, ConnectionLoaderPropertyType.Enum);
			_mappingRDPFile.Add(cs_text.RDPFile_audiocapturemode, ConnectionLoaderPropertyType.String);
			_mappingRDPFile.Add(cs_text.Port, ConnectionLoaderPropertyType.String);
			_mappingRDPFile.Add(cs_text.Sync, ConnectionLoaderPropertyType.Bool);
			_mappingRDPFile.Add(cs_text.AuthenticationLevel, ConnectionLoaderPropertyType.Bool);
			_mappingRDPFile.Add(cs_text.AudioMode, ConnectionLoaderPropertyType.Bool);
		}
		#endregion

		#region Mapping PAA
		/// <summary>
		/// Fills the table for application-launch options. Description and Port are also in other
		/// tables, but here they are read from this table's own entries.
		/// </summary>
		private static void InitializeMappingPAA()
		{
			_mappingPAA.Add(cs_text.Session, ConnectionLoaderPropertyType.Enum);
			_mappingPAA.Add(cs_text.Tags, ConnectionLoaderPropertyType.Enum);
			_mappingPAA.Add(cs_text.Application, ConnectionLoaderPropertyType.String);
			_mappingPAA.Add(cs_text.ID, ConnectionLoaderPropertyType.String);
			_mappingPAA.Add(cs_text.Credential, ConnectionLoaderPropertyType.Enum);
			_mappingPAA.Add(cs_text.Description, ConnectionLoaderPropertyType.String);
			_mappingPAA.Add(cs_text.ProtocolType, ConnectionLoaderPropertyType.String);
			_mappingPAA.Add(cs_text.Profil, ConnectionLoaderPropertyType.String);
			_mappingPAA.Add(cs_text.SplashScreenType, ConnectionLoaderPropertyType.Enum);
			_mappingPAA.Add(cs_text.UseProfil, ConnectionLoaderPropertyType.Bool);
			_mappingPAA.Add(cs_text.UseSplashScreen, ConnectionLoaderPropertyType.Bool);
			// The splash-screen duration and the two date fields are read as text, not as numbers
			// or dates.
			_mappingPAA.Add(cs_text.SplashScreenDuration, ConnectionLoaderPropertyType.String);
			_mappingPAA.Add(cs_text.CreationDate, ConnectionLoaderPropertyType.String);
			_mappingPAA.Add(cs_text.Port, ConnectionLoaderPropertyType.String);
			_mappingPAA.Add(cs_text.LastModification, ConnectionLoaderPropertyType.String);
			_mappingPAA.Add(cs_text.Client, ConnectionLoaderPropertyType.String);
			_mappingPAA.Add(cs_text.UseMessageBox, ConnectionLoaderPropertyType.Enum);
			_mappingPAA.Add(cs_text.XSLTFile, ConnectionLoaderPropertyType.String);
			_mappingPAA.Add(cs_text.ConnectionType, ConnectionLoaderPropertyType.Enum);
		}
		#endregion
	}
}
