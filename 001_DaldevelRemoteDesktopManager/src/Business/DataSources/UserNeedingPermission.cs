/*
 * Holds data that pairs a user's name with its UserEntity and an array of role names. Each
 * property only gets and sets its backing field, with no validation or copying.
 */
using System;
using Daldevel.RemoteDesktopManager.Business.Entities;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public class UserNeedingPermission
    {
        String _name;
        UserEntity _entity;
        String[] _roles;

        public String Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public UserEntity Entity
        {
            get { return _entity; }
            set { _entity = value; }
        }

        public String[] Roles
        {
            get { return _roles; }
            set { _roles = value; }
        }
    }
}
