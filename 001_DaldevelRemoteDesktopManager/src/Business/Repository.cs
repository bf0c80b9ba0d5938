/*
 * Wraps a single Guid ID; the parameterless constructor leaves it as Guid.Empty.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    public class Repository
    {
        public Repository()
        {
        }

        public Repository(Guid id)
        {
            ID = id;
        }

        public Guid ID { get; set; }
    }
}
