/*
 * Abstract base for add-ons that import sessions, with default version, deprecation and menu text.
 * Subclasses supply identity, images, description and the two operations: ListItem returns
 * ImportItem entries, and Import takes ImportItem entries plus a group name and returns sessions.
 */
using Daldevel.Drawing;
using System;

namespace RemoteDesktopManager.AddOn
{
	public abstract class BaseSessionImportAddOn : ISessionImportAddOn, IAddOn
	{
		public virtual string AddOnVersion
		{
			get
			{
				// Because GetType returns the runtime type, this reports the version of the
				// assembly that defines the concrete subclass, not this base class.
				Version version = this.GetType().Assembly.GetName().Version;
				return version.ToString();
			}
		}
		public virtual bool IsDeprecated
		{
			get
			{
				return false;
			}
		}
		public virtual string MenuText
		{
			get
			{
				// The menu label defaults to the subclass's Name.
				return Name;
			}
		}

		public abstract string AddOnDescription { get; }

		public abstract Guid AddOnID { get; }

		public abstract Core.Graphics.IImage LargeImage { get; }

		public abstract string Name { get; }

		public abstract Core.Graphics.IImage SmallImage { get; }

		public abstract ISession[] Import(string currentGroup, ImportItem[] items);

		public abstract ImportItem[] ListItem();
	}
}
