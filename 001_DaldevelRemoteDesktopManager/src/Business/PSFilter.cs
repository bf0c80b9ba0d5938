/*
 * Declares two empty marker attributes, PSExclude and PSInclude, with no members.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class PSExclude:Attribute { }
    public class PSInclude : Attribute { }


}
