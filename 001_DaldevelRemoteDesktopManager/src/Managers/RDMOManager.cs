using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.RDMOProxy;
using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Daldevel.RemoteDesktopManager.Managers;

/// <summary>
/// Manager to access RDMO interface.
/// Each time a proxy instance will need to access the RDMO, it should use this manager.
/// </summary>
internal static class RDMOManager
{
    /// <summary>
    /// Should prevent the go offline push response when the origin is a lucid login
    /// </summary>
    public static bool DisableGoOfflineFromLucidLogin
    {
        // Read live from the kernel RDMO service on every access.
        get { return Daldevel.RemoteDesktopManager.Kernel.RDMOService.DisableGoOfflineFromLucidLogin; }
    }

    /// <summary>
    /// Accessor to know if the user is currently logged.
    /// </summary>


    public static bool IsLogged
    {
        // Read on every access, so the result can change between two reads after a login or
        // logout.
        get { return Daldevel.RemoteDesktopManager.Kernel.RDMOService.IsLogged; }
    }

    /// <summary>
    /// Return the currently logged user name
    /// </summary>
    public static string LoggedUserName
    {
        // Forwarded unchanged from the kernel RDMO service.
        get { return Daldevel.RemoteDesktopManager.Kernel.RDMOService.LoggedUserName; }
    }

    /// <summary>
    /// Get the RDMO client instance
    /// </summary>
    public static IRDMOClient WebProxy
    {
        get
        {
            // Returns the kernel's client instance; callers share it rather than getting one of
            // their own.
            return Daldevel.RemoteDesktopManager.Kernel.RDMOService.WebProxy;
        }
    }

    /// <summary>
    /// Use it to ask the user to login to RDMO
    /// </summary>
    public static bool Login(bool force, bool clearRememberEmail)
    {
        // Both flags and the result are passed through unchanged to the kernel RDMO service.
        return Daldevel.RemoteDesktopManager.Kernel.RDMOService.Login(force, clearRememberEmail);
    }

    /// <summary>
    /// Use it to logout to RDMO.
    /// </summary>
    /// <param name="sendRequestToLogout">True if you want to logout the RDMO session.  You should set this false when logout is triggered from RDMO.</param>
    public static void Logout(bool sendRequestToLogout)
    {
        // Per the parameter note, pass false when RDMO itself started the logout.
        Daldevel.RemoteDesktopManager.Kernel.RDMOService.Logout(sendRequestToLogout);
    }

    /// <summary>
    /// Must be used to process RDMO messages sent by SchemaInfo for LoginThroughRDMO
    /// </summary>
    /// <param name="schemaInfoEntity"></param>
    public static void ProcessMessages(RDMOLoginEntity schemaInfoEntity)
    {
        // The entity is handed on unchanged; no checks are made here.
        Daldevel.RemoteDesktopManager.Kernel.RDMOService.ProcessMessages(schemaInfoEntity);
    }

    /// <summary>
    /// Use it to send scheme message to RDMO
    /// </summary>
    /// <returns></returns>
    public static bool SendSchemaMessage(string schema, string extensionToken = null)
    {
        // extensionToken defaults to null when the caller leaves it out.
        return Daldevel.RemoteDesktopManager.Kernel.RDMOService.SendSchemaMessage(schema, extensionToken);
    }

    /// <summary>
    /// Reports a save result for the given name through the kernel RDMO service.
    /// </summary>
    public static void ShowSaveResultError(SaveResult result, string name)
    {
        Daldevel.RemoteDesktopManager.Kernel.RDMOService.ShowSaveResultError(result, name);
    }

    /// <summary>
    /// Convert [SubscriptionProductType] into [RDMOSubscriptionType]
    /// </summary>
    /// <param name="type"></param>
    /// <returns></returns>
    public static RDMOSubscriptionType ToRDMOSubscriptionType(SubscriptionProductType type)
    {
        // The whole mapping is done by the kernel RDMO service.
        return Daldevel.RemoteDesktopManager.Kernel.RDMOService.ToRDMOSubscriptionType(type);
    }
}
