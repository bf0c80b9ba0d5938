/*
 * Abstract base for document type descriptors: it holds the connection type, the file filter and
 * the view, external and embedded flags, and derives IDs, help text and type matching from them.
 * The constructor sets the defaults, and subclass constructors then narrow the filter or turn on
 * embedding. Type checks go through IsOfType, which first converts a loosely typed value with
 * ToConnectionDocumentType and then compares type and subtype.
 */
using System;
using System.IO;
using Daldevel.Drawing;
using Daldevel.RemoteDesktopManager.Business.Connectors;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
    public abstract class DocumentTypeDescriptor : BaseConnectionTypeDescriptor
    {
        #region Fields

        private string[] _filter;
        private bool _supportEmbedded;
        private bool _supportExternal;
        private bool _supportView;

        #endregion

        #region Constructor

        /// <summary>
        /// Passes null for the base class's two middle arguments. These defaults run before a
        /// subclass constructor body, so subclasses can override them.
        /// </summary>
        protected DocumentTypeDescriptor(string name, DocumentConnectionType connectionType, string svgName) : base(name, connectionType, null, null, svgName)
        {
            SupportView = true;
            SupportExternal = true;
            Filter = FilterConsts.ALL_FILES_FILTER;
        }

        #endregion

        #region Properties

        public abstract string DefaultExtension { get; }

        public virtual DocumentTypeCategory Category
        {
            get
            {
                return DocumentTypeCategory.Default;
            }
        }

        public DocumentConnectionType ConnectionType
        {
            // ConnectionType is stored in the base class's TypeValue and cast back on each read.
            get { return (DocumentConnectionType)TypeValue; }
            protected set { TypeValue = value; }
        }

        /// <summary>
        /// IsDocumentFile compares these entries with the output of Path.GetExtension, so they need
        /// a leading dot, as in ".pdf". A null filter accepts every non-empty file name.
        /// </summary>
        public string[] Filter
        {
            get { return _filter; }
            set { _filter = value; }
        }

        public virtual string HelpDescription
        {
            get
            {
                return Properties.Resources.id_local + Name + Properties.Resources.id_file;
            }
        }

        public override ImagePaletteType ImagePaletteType
        {
            get { return ImagePaletteType.Document; }
        }

        /// <summary>
        /// NameID and TypeID both come from ConnectionType and SubType, so changing either one
        /// changes both IDs.
        /// </summary>
        public override string NameID
        {
            get
            {
                return NameIDService.GetNameID(ConnectionType, SubType);
            }
        }

        public bool SupportEmbedded
        {
            get { return _supportEmbedded; }
            protected set { _supportEmbedded = value; }
        }

        public bool SupportExternal
        {
            get { return _supportExternal; }
            protected set { _supportExternal = value; }
        }

        public bool SupportView
        {
            get { return _supportView; }
            protected set { _supportView = value; }
        }



        public override string TypeID
        {
            get { return DocumentTypeService.GetTypeID(ConnectionType, SubType); }
        }

        #endregion



        #region Static Methods

        public static DocumentConnectionType ToConnectionDocumentType(object connectionTypeValue)
        {
            if (connectionTypeValue == null)
            {
                // A null value maps to DocumentConnectionType.Default. Any other value is unboxed,
                // so a boxed value of an unrelated type throws InvalidCastException.
                return DocumentConnectionType.Default;
            }

            return (DocumentConnectionType)connectionTypeValue;
        }

        #endregion



        #region Methods

        public virtual BaseConnector CreateConnector(Connection connection, OpenConnectionMode openConnectionMode)
	    {
	        // The connection and the mode are not used; the connector is chosen from this
	        // descriptor alone.
	        return ConnectorFactory.ConnectorForConnectionTypeDescriptor(this);
	    }

		public bool IsDocumentFile(string file)
		{
			if (string.IsNullOrEmpty(file))
			{
				return false;
			}

			string ext = Path.GetExtension(file);
			if (Filter == null)
			{
				return true;
			}

			// The comparison ignores case: "Report.PDF" gives ".PDF", which matches a ".pdf" entry
			// once both are lowered.
			return Array.Exists(Filter, extension => extension.ToLower().Equals(ext.ToLower()));
		}

        public override bool IsOfType(object connectionType, string connectionSubType)
        {
            return this.IsOfType(ToConnectionDocumentType(connectionType), connectionSubType);
        }

        /// <summary>
        /// Matches only when the types are equal and the subtypes agree after
        /// StringUtils.NullToEmpty and ToUpper, so the subtypes "abc" and "ABC" match.
        /// </summary>
        public bool IsOfType(DocumentConnectionType connectionType, string connectionSubType)
        {
            // Check for SubType changes and return false if not found
            if (this.ConnectionType == connectionType)

                return (StringUtils.NullToEmpty(this.SubType).ToUpper() 
                    == StringUtils.NullToEmpty(connectionSubType).ToUpper());

            return false;
        }

        #endregion
    }
}
