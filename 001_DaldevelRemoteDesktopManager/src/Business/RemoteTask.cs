/*
 * Models a task as a tree of XML-serializable records: the task holds a definition, and the
 * definition holds registration info, settings, and lists of actions and triggers. Copy methods
 * walk this tree from the top down. Each level makes a memberwise clone and then replaces its
 * reference fields with copies of their own, so every level shown here gets its own lists and
 * child objects. Actions, idle settings and registration info hold only strings, bools and an
 * enum, so a memberwise clone already makes them independent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    [System.Xml.Serialization.XmlSerializerAssembly("Core.XmlSerializers")]
	public class RemoteTask
    {

        /// <summary>
        /// Definition starts as an empty definition, not null, so a new task can be filled in
        /// directly; NextRunTime uses MinValue as "not set".
        /// </summary>
        public RemoteTask()
        {
            this.Definition = new RemoteTaskDefinition();
            this.Enabled = false;
            this.NextRunTime = DateTime.MinValue;
            this.Name = string.Empty;
            this.Path = string.Empty;
            this.State = RemoteTaskState.Unknown;
        }

        public RemoteTaskDefinition Definition { get; set; }

        [DefaultValue(false)]
        public bool Enabled { get; set; }

        [DefaultValue("")]
        public string Name { get; set; }

        public DateTime NextRunTime { get; set; }

        [DefaultValue("")]
        public string Path { get; set; }

        [DefaultValue(RemoteTaskState.Unknown)]
        public RemoteTaskState State { get; set; }

        /// <summary>
        /// After the clone, task.Definition still points at the source's definition; swapping in
        /// Definition.Copy() keeps edits to the copy away from the source. A null Definition stays
        /// null.
        /// </summary>
        public RemoteTask Copy()
        {
            RemoteTask task = this.MemberwiseClone() as RemoteTask;
            if (task != null)
            {
                task.Definition = this.Definition != null ? this.Definition.Copy() : null;
            }
            return task;
        }

        /// <summary>
        /// NextRunTime is written only when it is not MinValue, because this DateTime has no
        /// DefaultValue.
        /// </summary>
        public bool ShouldSerializeNextRunTime()
        {
            return this.NextRunTime != DateTime.MinValue;
        }
    }



    [Serializable]
    [System.Xml.Serialization.XmlSerializerAssembly("Core.XmlSerializers")]
	public class RemoteTaskAction
    {
        public RemoteTaskAction()
        {
            this.Arguments = string.Empty;
            this.Id = string.Empty;
            this.Path = string.Empty;
            this.WorkingDirectory = string.Empty;
            this.Type = RemoteTaskActionType.Exec;
        }

        [DefaultValue("")]
        public string Arguments { get; set; }

        [DefaultValue("")]
        public string Id { get; set; }

        [DefaultValue("")]
        public string Path { get; set; }

        [DefaultValue(RemoteTaskActionType.Exec)]
        public RemoteTaskActionType Type { get; set; }

        [DefaultValue("")]
        public string WorkingDirectory { get; set; }

        public RemoteTaskAction Copy()
        {
            return this.MemberwiseClone() as RemoteTaskAction;
        }
    }


    [Serializable]
    [System.Xml.Serialization.XmlSerializerAssembly("Core.XmlSerializers")]
	public class RemoteTaskDefinition
    {

        public RemoteTaskDefinition()
        {
            this.RegistrationInfo = new RemoteTaskRegistrationInfo();
            this.Settings = new RemoteTaskSettings();
            this.Actions = new List<RemoteTaskAction>();
            this.Triggers = new List<RemoteTaskTrigger>();

            this.Data = string.Empty;
        }

        public List<RemoteTaskAction> Actions { get; set; }

        [DefaultValue("")]
        public string Data { get; set; }

        public RemoteTaskRegistrationInfo RegistrationInfo { get; set; }

        public RemoteTaskSettings Settings { get; set; }

        public List<RemoteTaskTrigger> Triggers { get; set; }

        /// <summary>
        /// Builds new lists instead of sharing the source's. Each element goes through its own
        /// Copy, and null elements keep their place: actions [a, null] become a new list [copy of
        /// a, null]. A null list stays null.
        /// </summary>
        public RemoteTaskDefinition Copy()
        {
            RemoteTaskDefinition definition = this.MemberwiseClone() as RemoteTaskDefinition;
            if (definition != null)
            {
                definition.Actions = this.Actions != null ? this.Actions.Select(action => action != null ? action.Copy() : null).ToList() : null;
                definition.RegistrationInfo = this.RegistrationInfo != null ? this.RegistrationInfo.Copy() : null;
                definition.Settings = this.Settings != null ? this.Settings.Copy() : null;
                definition.Triggers = this.Triggers != null ? this.Triggers.Select(trigger => trigger != null ? trigger.Copy() : null).ToList() : null;
            }
            return definition;
        }



    }

    [Serializable]
    [System.Xml.Serialization.XmlSerializerAssembly("Core.XmlSerializers")]
	public class RemoteTaskIdleSettings
    {
        /// <summary>
        /// StopOnIdleEnd is not assigned here; a bool already starts false, which matches its
        /// DefaultValue.
        /// </summary>
        public RemoteTaskIdleSettings()
        {
            this.IdleDuration = string.Empty;
            this.RestartOnIdle = false;
            this.RestartOnIdle = false;
            this.WaitTimeout = string.Empty;
        }

        [DefaultValue("")]
        public string IdleDuration { get; set; }

        [DefaultValue(false)]
        public bool RestartOnIdle { get; set; }

        [DefaultValue(false)]
        public bool StopOnIdleEnd { get; set; }

        [DefaultValue("")]
        public string WaitTimeout { get; set; }

        public RemoteTaskIdleSettings Copy()
        {
            return this.MemberwiseClone() as RemoteTaskIdleSettings;
        }
    }

    [Serializable]
    [System.Xml.Serialization.XmlSerializerAssembly("Core.XmlSerializers")]
	public class RemoteTaskRegistrationInfo
    {
        public RemoteTaskRegistrationInfo()
        {
            this.Author = string.Empty;
            this.Date = string.Empty;
            this.Description = string.Empty;
        }

        [DefaultValue("")]
        public string Author { get; set; }

        [DefaultValue("")]
        public string Date { get; set; }

        [DefaultValue("")]
        public string Description { get; set; }

        /// <summary>
        /// All three fields are strings, so the memberwise copy shares nothing that can change.
        /// </summary>
        public RemoteTaskRegistrationInfo Copy()
        {
            return this.MemberwiseClone() as RemoteTaskRegistrationInfo;
        }
    }
}
