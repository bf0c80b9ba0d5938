using System;
using Daldevel.Drawing;

namespace RemoteDesktopManager.AddOn
{
	/// <summary>
	/// Application tool add-on: a menu entry with its images that runs the tool.
	/// </summary>
	public interface IApplicationToolAddOn
	{
		Image LargeImage { get; }
		string MenuText { get; }
		Image SmallImage { get; }

		void Execute();
	}
}
