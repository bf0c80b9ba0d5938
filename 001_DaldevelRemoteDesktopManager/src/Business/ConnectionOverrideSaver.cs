/*
 * Converts a list of connection overrides to a storable form and back. Each override becomes an
 * OverrideData that holds its type's full name and its own serialized text. The saver is then
 * serialized through the Overrides array and encrypted under a pass phrase built from the override
 * mode. Reading runs the other way: decrypt, load the saver, then Fill rebuilds each override by
 * resolving its type name among the loaded assemblies and loading its text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
	/// <summary>
	/// This class help to save overridden property value,
	/// this class use to override overridable property
	/// </summary>
	[Serializable]
	[XmlSerializerAssemblyAttribute("Core.XmlSerializers")]
	public class ConnectionOverrideSaver
	{
		/// <summary>
		/// Backs both the Overrides array used for XML and the OverrideDataList view, so both
		/// always see the same entries.
		/// </summary>
		readonly List<OverrideData> overrideDataList = new List<OverrideData>();

		public ConnectionOverrideSaver()
		{

		}

		public ConnectionOverrideSaver(List<BaseConnectionOverride> connectionOverrideList)
		{
			// A null or empty input leaves the saver with no entries.
			if (ArrayUtils.IsNullOrEmpty(connectionOverrideList))
				return;

			// Loops over a copy made by ToArray, so it reads a snapshot of the caller's list.
			foreach (BaseConnectionOverride connection in connectionOverrideList.ToArray())
			{
				OverrideData data = new OverrideData(connection);
				overrideDataList.Add(data);
			}
		}

		[XmlIgnore()]
		public List<OverrideData> OverrideDataList { get { return this.overrideDataList; } }

		public OverrideData[] Overrides
		{
			get { return this.overrideDataList.ToArray(); }
			// The setter replaces the whole list; a null or empty array leaves it empty.
			set
			{
				this.overrideDataList.Clear();

                if (!ArrayUtils.IsNullOrEmpty(value))
                {
                    this.overrideDataList.AddRange(value);
                }
            }
		}



		#region Public method

		/// <summary>
		/// Replaces the target's contents with one rebuilt override per entry, in saved order. A
		/// null target is ignored, and an empty saver leaves the target empty.
		/// </summary>
		public void Fill(List<BaseConnectionOverride> connectionOverrideList)
		{
			if (connectionOverrideList == null)
				return;

			connectionOverrideList.Clear();

			foreach (OverrideData data in this.overrideDataList)
				connectionOverrideList.Add(data.ToConnectionOverride());
		}

		/// <summary>
		/// The overrides serialized and encrypted for storage; each mode has its own pass phrase,
		/// so a text is read back only under the mode it was saved with.
		/// </summary>
		public static string ToStringEncrypted(List<BaseConnectionOverride> connectionOverrideList, OverrideMode mode = OverrideMode.User)
		{
			string xml = SerializationManager.SaveObjectToString(new ConnectionOverrideSaver(connectionOverrideList));
			return BusinessManager.EncryptionService.EncryptBasic(xml, GetPassPhrase(mode));
		}

		/// <summary>
		/// The saver read back from ToStringEncrypted's text; text that does not decrypt or load
		/// gives an empty saver.
		/// </summary>
		public static ConnectionOverrideSaver FromEncryptedString(string value, OverrideMode mode = OverrideMode.User)
		{
			string xml = string.IsNullOrEmpty(value) ? null : BusinessManager.EncryptionService.DecryptBasic(value, GetPassPhrase(mode));
			return (string.IsNullOrEmpty(xml) ? null : SerializationManager.LoadObjectFromString(xml, typeof(ConnectionOverrideSaver), false) as ConnectionOverrideSaver) ?? new ConnectionOverrideSaver();
		}

		/// <summary>
		/// Example: OverrideMode.User gives the pass phrase "ConnectionOverrideSaver.User".
		/// </summary>
		private static string GetPassPhrase(OverrideMode mode)
		{
			return nameof(ConnectionOverrideSaver) + "." + mode;
		}

		#endregion

		/// <summary>
		/// Stores one override as a type name plus serialized text, so overrides of different
		/// subclasses can share one list and each comes back as its own type.
		/// </summary>
		public class OverrideData
		{
            /// <summary>
            /// Starts with the same name as the DefaultValue, so a type name omitted from the XML
            /// reads back as the base override type.
            /// </summary>
            public OverrideData()
			{
                this.ConnectionOverrideType = "Daldevel.RemoteDesktopManager.Business.BaseConnectionOverride";
			}
			public OverrideData(BaseConnectionOverride connectionOverride)
			{
				// FullName holds the namespace and type name but no assembly, which is why
				// ToConnectionOverride searches the loaded assemblies.
				this.ConnectionOverrideType = connectionOverride.GetType().FullName;
				this.Content = SerializationManager.SaveObjectToString(connectionOverride);
			}

			[DefaultValue("Daldevel.RemoteDesktopManager.Business.BaseConnectionOverride")]
            public string ConnectionOverrideType { get; set; }
			[DefaultValue("")]
			public string Content { get; set; }

			public BaseConnectionOverride ToConnectionOverride()
			{
				if (this.ConnectionOverrideType == null)
					this.ConnectionOverrideType = typeof(BaseConnectionOverride).FullName;

				// Rewrites namespaces by plain substring replacement. A name that already holds
				// the full namespace is left as it is.
				if (!this.ConnectionOverrideType.StartsWith("Daldevel.RemoteDesktopManager.", StringComparison.Ordinal))
				{
					// Example: "Core.X" contains no "Business", so only the second Replace acts
					// and gives "Daldevel.RemoteDesktopManager.Business.X". "Business.X" gives the
					// same result after the first Replace, and the second finds nothing to change.
					this.ConnectionOverrideType = this.ConnectionOverrideType.Replace("Business", "Daldevel.RemoteDesktopManager.Business");
					this.ConnectionOverrideType = this.ConnectionOverrideType.Replace("Core", "Daldevel.RemoteDesktopManager.Business");

					// The same replacements hit every occurrence in the serialized text, so names
					// inside the content are rewritten too.
					this.Content = this.Content.Replace("Business", "Daldevel.RemoteDesktopManager.Business");
					this.Content = this.Content.Replace("Core", "Daldevel.RemoteDesktopManager.Business");
				}


				// Without an assembly in the name, Type.GetType looks only in the calling assembly
				// and the core library, so the loop below tries each loaded assembly and keeps the
				// first match.
				Type type = Type.GetType(this.ConnectionOverrideType);
				if (type == null)
				{
					foreach (System.Reflection.Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
					{
						type = assembly.GetType(this.ConnectionOverrideType);
						if (type != null)
							break;
					}
				}

				return SerializationManager.LoadObjectFromString(this.Content, type, true) as BaseConnectionOverride;
			}
		}
	}

}
