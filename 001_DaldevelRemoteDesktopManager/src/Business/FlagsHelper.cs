/*
 * Generic helpers that read, add and clear bits in a flags enum by boxing the values and unboxing
 * them to int.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
	public static class FlagsHelper
	{
		public static bool IsSet<T>(T flags, T flag) where T : struct
		{
			// Unboxing to int only succeeds when T is an enum or value whose underlying type is
			// int. Any other T throws InvalidCastException.
			var flagsValue = (int)(object)flags;
			var flagValue = (int)(object)flag;

			// True if any bit of flag is set in flags, not only if all are set. For example, flags
			// 2 with flag 6 gives true. A flag of 0 always gives false.
			return (flagsValue & flagValue) != 0;
		}

		public static void Set<T>(ref T flags, T flag) where T : struct
		{
			var flagsValue = (int)(object)flags;
			var flagValue = (int)(object)flag;

			flags = (T)(object)(flagsValue | flagValue);
		}

		public static void Unset<T>(ref T flags, T flag) where T : struct
		{
			var flagsValue = (int)(object)flags;
			var flagValue = (int)(object)flag;

			flags = (T)(object)(flagsValue & (~flagValue));
		}
	}
}
