/*
 * Describes the Apple Keychain credential resolver type. The constructor fixes its display name,
 * enum value and icon, and CreateResolver wraps a credentials connection in a
 * CredentialAppleKeychainResolver.
 */
using Android.Media;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.SSWebService;

namespace Daldevel.RemoteDesktopManager.Business
{
 public class AppleKeychainCredentialResolverConnectionTypeDescriptor : CredentialResolverConnectionTypeDescriptor
 {
  public AppleKeychainCredentialResolverConnectionTypeDescriptor()
   : base(BusinessResources.CredentialResolverConnectionType_AppleKeychain, CredentialResolverConnectionType.AppleKeychain, SvgNames.AppleKeychain)
  {
  }

  public override CredentialResolver CreateResolver(CredentialsConnection credentialsConnection)
  {
   return new CredentialAppleKeychainResolver(credentialsConnection);
  }
 }
}
