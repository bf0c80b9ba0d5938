/*
 * Adapts a VPN add-on so it can be listed and used like a built-in VPN type. Identity, images and
 * credential support come from the wrapped add-on. Host and credential values live in the
 * connection's add-on property data. Reads find and invoke a matching public method on the
 * add-on's concrete type by reflection. Writes call the add-on's setter and store the returned
 * property data back on the connection.
 */
using System;
using Daldevel.Drawing;
using Daldevel.RemoteDesktopManager.Business.VPNOpeners;
using static Daldevel.RemoteDesktopManager.Kernel;
using RemoteDesktopManager.AddOn;

namespace Daldevel.RemoteDesktopManager.Business.VPNTypeDescriptors
{
    public class AddOnVPNTypeDescriptor : VPNTypeDescriptor, IAddOnOptionalInfo
    {
        #region Variables/Properties

        private IVPNAddOn m_addOn;
        public IVPNAddOn AddOn
        {
            get { return m_addOn; }
            private set { m_addOn = value; }
        }

        public Guid AddOnID => AddOn.AddOnID;

        public override VPNApplication Application => VPNApplication.AddOn;

        /// <summary>
        /// Application is AddOn for every add-on VPN type, so the add-on's ID as text is what tells
        /// one add-on type from another.
        /// </summary>
        public override string ApplicationSubType => AddOn.AddOnID.ToString();

        public override Image DefaultLargeImage => AddOn.LargeImage;

        public override Image DefaultSmallImage => AddOn.SmallImage;

        public Image LargeImage => DefaultLargeImage;
        public Image SmallImage => DefaultSmallImage;

        /// <summary>
        /// False when no add-on is attached.
        /// </summary>
        public override bool SupportCredentials => AddOn?.SupportCredentials ?? false;

        #endregion

        #region Constructors

        /// <summary>
        /// vpnAddOn must not be null, since its Name is read for the base constructor. The base
        /// receives no SVG name, and the add-on's SvgName is assigned afterwards. AddOn is set only
        /// here, because its setter is private.
        /// </summary>
        public AddOnVPNTypeDescriptor(IVPNAddOn vpnAddOn)
            : base(vpnAddOn.Name, null)
        {
            AddOn = vpnAddOn;
            IsAddOn = true;
            SvgName = vpnAddOn.SvgName;
        }

        #endregion

        #region VPNTypeDescriptor

        public override VPNOpener CreateOpener()
        {
            return VPNOpenerFactory.OpenerForAddOnVPNTypeDescriptor(this);
        }

        /// <summary>
        /// Returns null when the connection or its VPN is null, or when the add-on is not a
        /// BaseVPNAddOn, because GetProperty needs that concrete add-on type.
        /// </summary>
        public override string GetDomain(Connection connection)
        {
            if (connection == null) return null;

            VPNConnection vpnConnection = connection.VPN;
            BaseVPNAddOn addOn = m_addOn as BaseVPNAddOn;
            if (vpnConnection == null || addOn == null)
            {
                return null;
            }
            else
            {
                return GetProperty(vpnConnection, addOn, nameof(BaseVPNAddOn.GetDomain));
            }
        }

        public override string GetHost(Connection connection)
        {
            if (connection == null) return null;

            VPNConnection vpnConnection = connection.VPN;
            BaseVPNAddOn addOn = m_addOn as BaseVPNAddOn;
            if (vpnConnection == null || addOn == null)
            {
                return null;
            }
            else
            {
                return GetProperty(vpnConnection, addOn, nameof(BaseVPNAddOn.GetHost));
            }
        }

        /// <summary>
        /// Only the add-on type is checked before the lookup; the connection's VPN is passed on as
        /// is.
        /// </summary>
        public override string GetPassword(Connection connection)
        {
            if (connection == null) return null;

            VPNConnection vpnConnection = connection.VPN;
            BaseVPNAddOn addOn = m_addOn as BaseVPNAddOn;
            if (addOn == null)
            {
                return null;
            }
            else
            {
                return GetProperty(vpnConnection, addOn, nameof(BaseVPNAddOn.GetPassword));
            }
        }

        public override string GetUserName(Connection connection)
        {
            if (connection == null) return null;

            VPNConnection vpnConnection = connection.VPN;
            BaseVPNAddOn addOn = m_addOn as BaseVPNAddOn;
            if (addOn == null)
            {
                return null;
            }
            else
            {
                return GetProperty(vpnConnection, addOn, nameof(BaseVPNAddOn.GetUserName));
            }
        }

        #endregion

        #region IAddOnOptionalInfo Interface

        /// <summary>
        /// An add-on that implements IAddOnOptionalInfo decides for itself. Otherwise name must
        /// equal the descriptor's Name, which came from the add-on's Name, exactly and
        /// case-sensitively.
        /// </summary>
        public bool IsApplicationInstallationPath(string name)
        {
            if (m_addOn is IAddOnOptionalInfo addOnOptional)
            {
                return addOnOptional.IsApplicationInstallationPath(name);
            }

            return Name == name;
        }

        #endregion

        public override void SetDomain(Connection connection, string domain)
        {
            if (connection == null) return;

            VPNConnection vpnConnection = connection.VPN;
            if (AddOn == null)
            {
                return;
            }

            // The value the add-on returns replaces the stored property data, so the domain change
            // takes effect only through this assignment.
            vpnConnection.AddOn.Properties = AddOn.SetDomain(vpnConnection.AddOn.Properties, domain);
        }

        public override void SetPassword(Connection connection, string password)
        {
            if (connection == null) return;

            VPNConnection vpnConnection = connection.VPN;
            if (AddOn == null)
            {
                return;
            }

            vpnConnection.AddOn.Properties = AddOn.SetPassword(vpnConnection.AddOn.Properties, password);
        }

        public override void SetUserName(Connection connection, string userName)
        {
            if (connection == null) return;

            VPNConnection vpnConnection = connection.VPN;
            if (AddOn == null)
            {
                return;
            }

            vpnConnection.AddOn.Properties = AddOn.SetUserName(vpnConnection.AddOn.Properties, userName);
        }

        #region Private Methods

        /// <summary>
        /// Looks up methodName, ignoring case, among public instance methods declared on the
        /// add-on's runtime type itself. A method that this type only inherits is therefore not
        /// found, and null is returned. The method is called with the connection's add-on property
        /// data as its single argument, and a result that is not a string also gives null.
        /// </summary>
        private string GetProperty(VPNConnection vpn, BaseVPNAddOn addOn, string methodName)
        {
            System.Reflection.MethodInfo method = addOn.GetType().GetMethod(methodName, System.Reflection.BindingFlags.IgnoreCase | System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod);
            if (method == null)
            {
                return null;
            }
            return method.Invoke(addOn, new object[] { vpn.AddOn.Properties }) as string;
        }

        #endregion
    }
}
