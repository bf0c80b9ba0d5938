/*
 * Wraps one string, Data, which starts null because the constructor sets nothing.
 */
using System;
using Daldevel.RemoteDesktopManager.Entities;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [AngularModelGenerator]
    public class LogEntriesEntity
    {
        public LogEntriesEntity()
        {

        }

        public String Data { get; set; }
    }

}
