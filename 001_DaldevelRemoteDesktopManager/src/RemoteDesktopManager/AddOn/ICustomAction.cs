/*
 * Holds the menu text, name and group that both session actions and opened-process actions
 * inherit.
 */
namespace RemoteDesktopManager.AddOn
{
	public interface ICustomAction
	{
		string MenuText { get; }
		string Name { get; }
		string Group { get; }
	}
}
