/*
 * Abstract base for credential resolver types. It maps a CredentialResolverConnectionType onto the
 * generic TypeValue of the shared descriptor base and derives the type's identifiers from the
 * class name and CredentialTypeManager. It also supplies the default behaviour that subclasses
 * override: no browsing, no in-memory credentials, a plain resolve-mode CredentialResolver, an
 * empty HTML export and a single-row CSV export. The CSV members work as a set, because
 * GetCsvColumns and GetCsvValues must agree in count and order, and GetCsvRowCount decides how
 * many rowIndex values get requested.
 */
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
	using System;
	using System.Collections.Generic;
	using Daldevel.RemoteDesktopManager.Managers;
	using Daldevel.RemoteDesktopManager.Properties;

#pragma warning disable 1591    
    public abstract class CredentialResolverConnectionTypeDescriptor : Daldevel.RemoteDesktopManager.Business.BaseConnectionTypeDescriptor, IConnectionTypeDescriptor, ITypeDescriptor
    {
        /// <summary>
        /// These fields start false, but both constructors set the copy flags to true, so every
        /// subclass begins with copying enabled unless it resets them.
        /// </summary>
        private bool supportCopyCredentials = false;
        private bool supportCopyDomain = false;
        
        /// <summary>
        /// Hands no small or large image to the base and names an SVG icon instead; the other
        /// constructor does the reverse and passes a null SVG name.
        /// </summary>
        protected CredentialResolverConnectionTypeDescriptor(string name, Daldevel.RemoteDesktopManager.CredentialResolverConnectionType connectionType, string svgName) : 
                base(name, connectionType, null, null, svgName)
        {
            // Each credential type is excluded from the free edition unless a subclass clears this
            // flag.
            this.IsExcludedFromFree = true;
            this.SupportCopyDomain = true;
            this.SupportCopyCredentials = true;
        }
        
        protected CredentialResolverConnectionTypeDescriptor(string name, Daldevel.RemoteDesktopManager.CredentialResolverConnectionType connectionType, Core.Graphics.IImage smallImage, Core.Graphics.IImage largeImage) :
                base(name, connectionType, smallImage, largeImage, (string)null)
        {
            this.IsExcludedFromFree = true;
            this.SupportCopyDomain = true;
            this.SupportCopyCredentials = true;
        }

        public Daldevel.RemoteDesktopManager.CredentialResolverConnectionType ConnectionType
        {
            get {
                // The enum lives in the base class's untyped TypeValue, so the getter casts it
                // back and the setter stores it there.
                return ((Daldevel.RemoteDesktopManager.CredentialResolverConnectionType)(this.TypeValue));
            }
            protected set {
                this.TypeValue = value;
            }
        }

		public bool SupportCopyCredentials 
		{
		    get {
		        return this.supportCopyCredentials;
		    }
		    protected set {
		        this.supportCopyCredentials = value;
		    }
		}

		public bool SupportCopyDomain 
		{
			get {
				return this.supportCopyDomain;
			}
			protected set {
				this.supportCopyDomain = value;
			}
		}
		
		public virtual string HelpDescription
		{
			get
			{
				// Built from Name, so the text follows the display name passed to the constructor.
				return "Provides credentials for " + this.Name + " connections with the Linked Credential Type.";
			}
		}

		public override Daldevel.RemoteDesktopManager.Managers.ImagePaletteType ImagePaletteType 
		{
		    get {
		        return Daldevel.RemoteDesktopManager.Managers.ImagePaletteType.Credential;
		    }
		}

		public override string NameID
		{
			get
			{
				// Strips the common suffix from the runtime class name; for example,
				// ConnectionStringCredentialResolverConnectionTypeDescriptor becomes
				// "ConnectionString".
				return this.GetType().Name.Replace("CredentialResolverConnectionTypeDescriptor", string.Empty);
			}
		}

		public override string TypeID
		{
			get
			{
				// Combines the resolver type with SubType, so two descriptors with the same type
				// but different subtypes get different IDs.
				return Daldevel.RemoteDesktopManager.Managers.CredentialTypeManager.GetTypeID(this.ConnectionType, this.SubType);
			}
		}

		public static Daldevel.RemoteDesktopManager.CredentialResolverConnectionType ToCredentialResolverConnectionType(object connectionTypeValue)
		{
			// A null value maps to Unknown instead of failing. Any non-null value must be a boxed
			// value of this enum or its underlying type, because any other boxed type makes the
			// cast throw.
			if (connectionTypeValue == null)
				return Daldevel.RemoteDesktopManager.CredentialResolverConnectionType.Unknown;
				
		    return ((Daldevel.RemoteDesktopManager.CredentialResolverConnectionType)(connectionTypeValue));
		}

		public virtual CredentialDynamicParameterBrowseResult BrowseDynamicValue(Connection connection, Connection credentials, string credentialDynamicValue, string credentialDynamicDescription)
		{
			// Returns the failed result by default, with empty Value and Description, for types
			// that have no browser.
			return new CredentialDynamicParameterBrowseResult(false);
		}

		public virtual bool AllowLegacyPersonalCredentials
		{
			get
			{
				return true;
			}
		}

		public virtual Daldevel.RemoteDesktopManager.CredentialCategory Category
        {
            get
            {
                return Daldevel.RemoteDesktopManager.CredentialCategory.StaticCredential;
            }
        }

        public virtual BaseInMemoryCredentials CreateInMemoryCredentials(CredentialResolver resolver, Connection connection)
		{
			// Null here means that the type keeps no in-memory credentials.
			return null;
		}

		public virtual CredentialResolver CreateResolver(CredentialsConnection credentialsConnection)
		{
			// Resolve mode is the default; subclasses can build a resolver with another mode.
			return new CredentialResolver(credentialsConnection, CredentialResolveMode.Resolve);
		}
		
		public virtual OverviewRow[] ExportToHtml(Connection connection, HtmlExportParameters parameters)
		{
			return new OverviewRow[0];
		}
		
		/// <summary>
        /// Get the necessary columns for the CSV export/import
        /// </summary>
        /// <param name="connection">Connection.</param>
        /// <returns>Necessary columns for the CSV export/import.</returns>
        public virtual String[] GetCsvColumns(Connection connection)
        {
            // The order of these five columns must match the order of the values returned by
            // GetCsvValues.
            return new System.Collections.Generic.List<string>(new[]
            {
                "Name",
                "Group",
                "UserName",
                "Domain",
                "Password"
            }).ToArray();
        } 		

        /// <summary>
        /// Should return the expected row count for the export. If you overload GetCsvValues() you probably want to overload this method too.
        /// </summary>
        public virtual int GetCsvRowCount(Connection connection)
        {
            return 1;
        }

		public virtual string[] GetCsvValues(Connection connection, bool allowPassword, int rowIndex)
		{
			// Name and group always export as empty strings here; only the credential fields come
			// from the connection.
			var name = string.Empty;
			var group = string.Empty;
			var username = connection.Credentials.UserName;
			var domain = connection.Credentials.Domain;
			var password = string.Empty;

			// When passwords are not allowed, the column still stays present but empty, which
			// keeps five values per row.
			if (allowPassword)
				password = connection.Credentials.Password;

			return new System.Collections.Generic.List<string>(new[]
			{
				name,
				group,
				username,
				domain,
				password
			}).ToArray();
		}

		public override bool IsOfType(object connectionType, string connectionSubType)
		{
			// Converts the untyped value first, so a null connection type becomes Unknown and only
			// matches a descriptor of that type.
			return IsOfType(ToCredentialResolverConnectionType(connectionType), connectionSubType);
		}

		public bool IsOfType(Daldevel.RemoteDesktopManager.CredentialResolverConnectionType connectionType, string connectionSubType)
		{
			// The subtype comparison ignores case and treats null as empty; for example, a null
			// SubType matches "" and "abc" matches "ABC".
			if (ConnectionType.Equals(connectionType))
				return StringUtils.NullToEmpty(SubType).ToUpper().Equals(StringUtils.NullToEmpty(connectionSubType).ToUpper());

			return false;
		}

		public virtual bool SupportCredentialDynamicValue(Connection connection)
		{
			// No dynamic credential values are supported unless a subclass overrides this.
			return false;
		}
	}
}
