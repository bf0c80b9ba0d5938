/*
 * Select takes a nullable Guid and returns a Boolean outcome.
 */
using System;
 
namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    public interface ISelectRow
    {
        Boolean Select(Guid? id);
    }
}
