/*
 * Defines the contact type descriptors. An abstract ContactTypeDescriptor holds the shared
 * behaviour, and each concrete class only passes its display name, ContactConnectionType value and
 * icon to it. The type is stored in the base class's untyped TypeValue and read back through the
 * ConnectionType cast. A stored record is matched to a descriptor through IsOfType, which compares
 * both the enum value and the subtype. TypeID passes that same pair to ContactTypeService.
 */
using System;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
 #region ContactTypeCompanyDescriptor

 public class ContactTypeCompanyDescriptor : ContactTypeDescriptor 
 {
  public ContactTypeCompanyDescriptor()
   : base(BusinessResources.ContactConnectionType_Company, ContactConnectionType.Company, SvgNames.Company)
  {
  }
 }

 #endregion // ContactTypeCompanyDescriptor 

 #region ContactTypeCustomerDescriptor

 public class ContactTypeCustomerDescriptor : ContactTypeDescriptor 
 {
  public ContactTypeCustomerDescriptor()
   : base(BusinessResources.ContactConnectionType_Customer, ContactConnectionType.Customer, SvgNames.Customer)
  {
  }
 }

 #endregion // ContactTypeCustomerDescriptor 

 #region ContactTypeDefaultDescriptor

 public class ContactTypeDefaultDescriptor : ContactTypeDescriptor 
 {
  public ContactTypeDefaultDescriptor()
   : base(BusinessResources.ContactConnectionType_Default, ContactConnectionType.Default, SvgNames.Contact)
  {
   // Among the descriptors here, only the default contact type sets IsGeneral.
   IsGeneral = true;
  }
 }

 #endregion // ContactTypeDefaultDescriptor 

 #region ContactTypeDescriptor

 public abstract class ContactTypeDescriptor : BaseConnectionTypeDescriptor, IConnectionTypeDescriptor
 {
  protected ContactTypeDescriptor(string name, ContactConnectionType connectionType, string svgName)
   : base(name, connectionType, null, null, svgName)
  {
  }

  /// <summary>
  /// Connection type.
  /// </summary>
  public ContactConnectionType ConnectionType
  {
   get { return (ContactConnectionType)TypeValue; }
   protected set { TypeValue = value; }
  }

  /// <summary>
  /// HostTypeDescriptor or subclass must override this property.
  /// </summary>
  public override ImagePaletteType ImagePaletteType { get { return ImagePaletteType.ContactTypeSvg; } }

  /// <summary>
  /// Derived from the runtime class name: for example, ContactTypeCustomerDescriptor gives
  /// ContactTypeCustomer. Renaming a subclass therefore changes this value.
  /// </summary>
  public override string NameID { get { return GetType().Name.Replace("Descriptor", String.Empty); } }

  /// <summary>
  /// ID that the database will use to distinguish each type.
  /// </summary>
  public override string TypeID { get { return ContactTypeService.GetTypeID(ConnectionType, SubType); } }

  /// <summary>
  /// A null value maps to Default, so a record without a stored type is treated as the default
  /// contact. Any other value is cast directly and throws InvalidCastException when it holds an
  /// incompatible type.
  /// </summary>
  public static ContactConnectionType ToContactConnectionType(object connectionTypeValue)
  {
   if (connectionTypeValue == null)
   {
    return ContactConnectionType.Default;
   }

   return (ContactConnectionType)connectionTypeValue;
  }

  public override bool IsOfType(object connectionType, string connectionSubType)
  {
   return IsOfType(ToContactConnectionType(connectionType), connectionSubType);
  }

  /// <summary>
  /// A differing enum value returns false without looking at subtypes. Subtypes compare
  /// case-insensitively through ToUpper, with null treated as empty: a null SubType matches "", and
  /// "vip" matches "VIP".
  /// </summary>
  public bool IsOfType(ContactConnectionType connectionType, string connectionSubType)
  {
   if (ConnectionType == connectionType)
   {
    return StringUtils.NullToEmpty(SubType).ToUpper() == StringUtils.NullToEmpty(connectionSubType).ToUpper();
   }

   return false;
  }
 }

 #endregion // ContactTypeDescriptor

 #region ContactTypeEmployeeDescriptor

 public class ContactTypeEmployeeDescriptor : ContactTypeDescriptor 
 {
  public ContactTypeEmployeeDescriptor()
   : base(BusinessResources.ContactConnectionType_Employee, ContactConnectionType.Employee, SvgNames.Employee)
  {
  }
 }

 #endregion // ContactTypeEmployeeDescriptor 

 #region ContactTypeFamillyDescriptor

 public class ContactTypeFamillyDescriptor : ContactTypeDescriptor 
 {
  public ContactTypeFamillyDescriptor()
   : base(BusinessResources.ContactConnectionType_Familly, ContactConnectionType.Familly, SvgNames.Family)
  {
  }
 }

 #endregion // ContactTypeFamillyDescriptor 

 #region ContactTypeSupplierDescriptor

 public class ContactTypeSupplierDescriptor : ContactTypeDescriptor 
 {
  public ContactTypeSupplierDescriptor()
   : base(BusinessResources.ContactConnectionType_Supplier, ContactConnectionType.Supplier, SvgNames.Supplier)
  {
  }
 }

 #endregion // ContactTypeSupplierDescriptor

 #region ContactTypeSupportDescriptor

 public class ContactTypeSupportDescriptor : ContactTypeDescriptor 
 {
  public ContactTypeSupportDescriptor()
   : base(BusinessResources.ContactConnectionType_Support, ContactConnectionType.Support, SvgNames.Support)
  {
  }
 }

 #endregion // ContactTypeSupportDescriptor 
}
