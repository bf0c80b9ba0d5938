/*
 * Carries one typed value with an event, set only at construction.
 */
using System;
namespace RemoteDesktopManager.AddOn
{
	public class EventArgsGeneric<T>
		: EventArgs
	{
		public EventArgsGeneric(T value)
		{
			Value = value;
		}

		public T Value
		{
			get;
			private set;
		}
	}
}
