/*
 * A process-wide registry that maps a type to one service instance: Register stores or replaces
 * the instance for a type, and Resolve looks it up.
 */
using System;
using System.Collections.Generic;
using Daldevel.RemoteDesktopManager.Services;

namespace Daldevel.RemoteDesktopManager
{
    public static class ServiceContainer
    {
        static readonly Dictionary<Type, IService> _services = new Dictionary<Type, IService>();

        public static void Register(Type registerType, IService instance)
        {
            // Removing first lets a second registration of the same type replace the old instance
            // instead of making Add throw.
            if (_services.ContainsKey(registerType))
            {
                _services.Remove(registerType);
            }

            _services.Add(registerType, instance);
        }

        public static IService Resolve(Type resolveType)
        {
            IService service = null;

            if (_services.ContainsKey(resolveType))
            {
                service = _services[resolveType];
            }

            return service;
        }

        public static T Resolve<T>() where T: class
        {
            // The "as" cast returns null both when nothing is registered and when the stored
            // instance is not a T.
            return Resolve(typeof(T)) as T;
        }
    }
}
