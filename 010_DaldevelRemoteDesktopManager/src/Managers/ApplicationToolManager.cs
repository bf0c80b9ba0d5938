using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Localization;
using RemoteDesktopManager.AddOn;
using System.Collections.Generic;
using System;

namespace Daldevel.RemoteDesktopManager.Managers
{
  /// <summary>Manage the alive applicationTool</summary>
  public static class ApplicationToolManager
  {
    public static void AddDefaultApplicationTools()
    {
    }

    /// <summary>Registers a provider.</summary>
    /// <param name="applicationToolAddOn">The provider to register.</param>
    /// <param name="isAddOn">Set the IsAddOn property of the registered provider.</param>
    public static void RegisterAddOn(IApplicationToolAddOn applicationToolAddOn, bool isAddOn)
    {
      // Null providers and providers whose AddOnID is Guid.Empty are ignored without error, so
      // nothing is added.
      if (applicationToolAddOn == null || ((IAddOn)applicationToolAddOn).AddOnID == Guid.Empty)
        return;
      
      ApplicationToolAddOn app = new ApplicationToolAddOn(applicationToolAddOn);
      // Registering the same provider again adds a second wrapper, because the list is not checked
      // for duplicates.
      _applicationToolAddOns.Add(app);
      app.IsAddOn = isAddOn;
    }

    private static readonly List<ApplicationToolAddOn> _applicationToolAddOns = new List<ApplicationToolAddOn>();
  }
}
