/*
 * Fills four lookup tables, one per method, that pair a DisplaySettingNames key with a
 * ConnectionLoaderPropertyType value. Each table is filled by its own method, so the same key can
 * sit in several tables, each with its own type. Port, for example, is in the gateway, RDP file
 * and PAA tables, and Description is in both the gateway and PAA tables. Each method calls Add on
 * its field directly, so that field must already hold an instance before the method runs.
 */
using System;
using Daldevel.RemoteDesktopManager.Data;

namespace Daldevel.RemoteDesktopManager.Business
{
	public static partial class ConnectionLoaderManager
	{
		#region Mapping default
		/// <summary>
		/// Fills only the _mappingDefault table. The values range over Enum, Int, String, Complex
		/// and StringArray, so a caller reading this table cannot assume one value kind.
		/// </summary>
		private static void InitializeMappingDefault()
		{
			_mappingDefault.Add(DisplaySettingNames.IconName, ConnectionLoaderPropertyType.Enum);
			_mappingDefault.Add(DisplaySettingNames.PreventWallpaperChange, ConnectionLoaderPropertyType.Enum);
			_mappingDefault.Add(DisplaySettingNames.PreRendering, ConnectionLoaderPropertyType.Enum);
			// OverrideProtocolDefaultPort is typed Int here, while the Port key is typed String in
			// every other table where it appears.
			_mappingDefault.Add(DisplaySettingNames.OverrideProtocolDefaultPort, ConnectionLoaderPropertyType.Int);
			_mappingDefault.Add(DisplaySettingNames.ScreenResolution, ConnectionLoaderPropertyType.Int);
			_mappingDefault.Add(DisplaySettingNames.ScreenColorDepth, ConnectionLoaderPropertyType.Int);
			_mappingDefault.Add(DisplaySettingNames.Environment, ConnectionLoaderPropertyType.Int);
			// The three CustomOptions keys do not share a type: CustomOptions and CustomOptions3
			// map to Int, CustomOptions2 maps to Enum.
			_mappingDefault.Add(DisplaySettingNames.CustomOptions, ConnectionLoaderPropertyType.Int);
			_mappingDefault.Add(DisplaySettingNames.Contraintes, ConnectionLoaderPropertyType.String);
			_mappingDefault.Add(DisplaySettingNames.Credentials, ConnectionLoaderPropertyType.Enum);
			_mappingDefault.Add(DisplaySettingNames.CreateBy, ConnectionLoaderPropertyType.Enum);
			_mappingDefault.Add(DisplaySettingNames.ConnectionGatewayType, ConnectionLoaderPropertyType.Enum);
			// MetaInformation is the only entry in the four tables typed Complex.
			_mappingDefault.Add(DisplaySettingNames.MetaInformation, ConnectionLoaderPropertyType.Complex);
			_mappingDefault.Add(DisplaySettingNames.CustomOptions2, ConnectionLoaderPropertyType.Enum);
			_mappingDefault.Add(DisplaySettingNames.EncryptionSettings, ConnectionLoaderPropertyType.Enum);
			_mappingDefault.Add(DisplaySettingNames.CustomOptions3, ConnectionLoaderPropertyType.Int);
			_mappingDefault.Add(DisplaySettingNames.ForceLowerSpeedNetwork, ConnectionLoaderPropertyType.Enum);
			_mappingDefault.Add(DisplaySettingNames.TemporaryValidationMessage, ConnectionLoaderPropertyType.String);
			_mappingDefault.Add(DisplaySettingNames.Printers, ConnectionLoaderPropertyType.Enum);
			_mappingDefault.Add(DisplaySettingNames.GatewayParameters, ConnectionLoaderPropertyType.String);
			_mappingDefault.Add(DisplaySettingNames.DataEntry, ConnectionLoaderPropertyType.Enum);
			// FilesEditors is the only entry in the four tables typed StringArray.
			_mappingDefault.Add(DisplaySettingNames.FilesEditors, ConnectionLoaderPropertyType.StringArray);
		}
		#endregion

		#region Mapping gateway
		/// <summary>
		/// Fills _mappingGateway with five keys, all typed String, so this table never yields
		/// another property type.
		/// </summary>
		private static void InitializeMappingGateway()
		{
			_mappingGateway.Add(DisplaySettingNames.HostName, ConnectionLoaderPropertyType.String);
			_mappingGateway.Add(DisplaySettingNames.Description, ConnectionLoaderPropertyType.String);
			// Port is String here and in the RDP file and PAA tables, so a lookup of Port in any
			// of the three gives the same type.
			_mappingGateway.Add(DisplaySettingNames.Port, ConnectionLoaderPropertyType.String);
			_mappingGateway.Add(DisplaySettingNames.UserName, ConnectionLoaderPropertyType.String);
			_mappingGateway.Add(DisplaySettingNames.Name, ConnectionLoaderPropertyType.String);
		}
		#endregion

		#region Mapping RDPFile
		/// <summary>
		/// Fills _mappingRDPFile. Most keys carry the RDPFile_ prefix, but UseEmbeddedBitmapCache,
		/// Port, Sync, AuthenticationLevel and AudioMode are listed here without it.
		/// </summary>
		private static void InitializeMappingRDPFile()
		{
			_mappingRDPFile.Add(DisplaySettingNames.UseEmbeddedBitmapCache, ConnectionLoaderPropertyType.Bool);
			_mappingRDPFile.Add(DisplaySettingNames.RDPFile_bitmapcachepersistenable, ConnectionLoaderPropertyType.Bool);
			_mappingRDPFile.Add(DisplaySettingNames.RDPFile_usemultimon, ConnectionLoaderPropertyType.Bool);
			_mappingRDPFile.Add(DisplaySettingNames.RDPFile_additionalredirectionsettings, ConnectionLoaderPropertyType.String);
			_mappingRDPFile.Add(DisplaySettingNames.RDPFile_RemoteApplicationName, ConnectionLoaderPropertyType.String);
			_mappingRDPFile.Add(DisplaySettingNames.RDPFile_RemoteApplicationIcon, ConnectionLoaderPropertyType.String);
			_mappingRDPFile.Add(DisplaySettingNames.RDPFile_RedirectionAudioMode, ConnectionLoaderPropertyType.String);
			_mappingRDPFile.Add(DisplaySettingNames.RDPFile_prompt_for_credentials, ConnectionLoaderPropertyType.String);
			// RDPFile_negotiate_security_layer is the only Int entry in this table, and
			// RDPFile_NetworkConnectionType is the only Enum entry.
			_mappingRDPFile.Add(DisplaySettingNames.RDPFile_negotiate_security_layer, ConnectionLoaderPropertyType.Int);
			_mappingRDPFile.Add(DisplaySettingNames.RDPFile_NetworkConnectionType, ConnectionLoaderPropertyType.Enum);
			_mappingRDPFile.Add(DisplaySettingNames.RDPFile_audiocapturemode, ConnectionLoaderPropertyType.String);
			_mappingRDPFile.Add(DisplaySettingNames.Port, ConnectionLoaderPropertyType.String);
			// Sync, AuthenticationLevel and AudioMode are the last three entries, all typed Bool,
			// like the first three entries of this table.
			_mappingRDPFile.Add(DisplaySettingNames.Sync, ConnectionLoaderPropertyType.Bool);
			_mappingRDPFile.Add(DisplaySettingNames.AuthenticationLevel, ConnectionLoaderPropertyType.Bool);
			_mappingRDPFile.Add(DisplaySettingNames.AudioMode, ConnectionLoaderPropertyType.Bool);
		}
		#endregion

		#region Mapping PAA
		/// <summary>
		/// Fills _mappingPAA, the largest of the four tables with nineteen entries, mixing Enum,
		/// String and Bool types.
		/// </summary>
		private static void InitializeMappingPAA()
		{
			_mappingPAA.Add(DisplaySettingNames.Session, ConnectionLoaderPropertyType.Enum);
			_mappingPAA.Add(DisplaySettingNames.Tags, ConnectionLoaderPropertyType.Enum);
			_mappingPAA.Add(DisplaySettingNames.Application, ConnectionLoaderPropertyType.String);
			_mappingPAA.Add(DisplaySettingNames.ID, ConnectionLoaderPropertyType.String);
			_mappingPAA.Add(DisplaySettingNames.Credential, ConnectionLoaderPropertyType.Enum);
			// Description appears in the gateway table too; both entries are String, but each
			// lives in its own table.
			_mappingPAA.Add(DisplaySettingNames.Description, ConnectionLoaderPropertyType.String);
			_mappingPAA.Add(DisplaySettingNames.ProtocolType, ConnectionLoaderPropertyType.String);
			_mappingPAA.Add(DisplaySettingNames.Profil, ConnectionLoaderPropertyType.String);
			_mappingPAA.Add(DisplaySettingNames.SplashScreenType, ConnectionLoaderPropertyType.Enum);
			// UseProfil and UseSplashScreen are the only Bool entries here. Their companion keys,
			// Profil and SplashScreenDuration, are String, and SplashScreenType is Enum.
			_mappingPAA.Add(DisplaySettingNames.UseProfil, ConnectionLoaderPropertyType.Bool);
			_mappingPAA.Add(DisplaySettingNames.UseSplashScreen, ConnectionLoaderPropertyType.Bool);
			_mappingPAA.Add(DisplaySettingNames.SplashScreenDuration, ConnectionLoaderPropertyType.String);
			// CreationDate and LastModification are typed String, not a dedicated type, in this
			// table.
			_mappingPAA.Add(DisplaySettingNames.CreationDate, ConnectionLoaderPropertyType.String);
			_mappingPAA.Add(DisplaySettingNames.Port, ConnectionLoaderPropertyType.String);
			_mappingPAA.Add(DisplaySettingNames.LastModification, ConnectionLoaderPropertyType.String);
			_mappingPAA.Add(DisplaySettingNames.Client, ConnectionLoaderPropertyType.String);
			_mappingPAA.Add(DisplaySettingNames.UseMessageBox, ConnectionLoaderPropertyType.Enum);
			_mappingPAA.Add(DisplaySettingNames.XSLTFile, ConnectionLoaderPropertyType.String);
			// ConnectionType is the last entry added. Lookups by key do not depend on the order of
			// the Add calls.
			_mappingPAA.Add(DisplaySettingNames.ConnectionType, ConnectionLoaderPropertyType.Enum);
		}
		#endregion
	}
}
