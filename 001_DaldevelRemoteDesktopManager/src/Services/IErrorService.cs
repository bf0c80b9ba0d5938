using System;
using Core.Exceptions;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the Error service, as the callers reach it through Kernel.
    /// </summary>
    public interface IErrorService : IService
    {
        bool IsException<T>(Exception exception, params string[] messages) where T : Exception;
    }
}
