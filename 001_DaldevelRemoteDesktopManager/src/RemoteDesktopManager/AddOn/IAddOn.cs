/*
 * Declares the read-only identity and display members an add-on exposes: a Guid, name, version,
 * description and small and large images.
 */
using System;
using Core;
using Core.Graphics;

namespace RemoteDesktopManager.AddOn
{
	public interface IAddOn
	{
		string AddOnDescription { get; }
		Guid AddOnID { get; }
		string AddOnVersion { get; }
		IImage LargeImage { get; }
		string Name { get; }
		IImage SmallImage { get; }
	}
}
