/*
 * Serializable wrapper that carries one ServerCacheElement in ElementToInvalidate and has a
 * parameterless constructor.
 */
using System;

namespace Daldevel.Server
{
    [Serializable]
    public class InvalidateServerCacheEntity
    {
        public InvalidateServerCacheEntity() { }
        public Daldevel.RemoteDesktopManager.ServerCacheElement ElementToInvalidate { get; set; }
    }
}
