/*
 * Maps an int to enum T, and returns a fallback when the number is not a declared member.
 */
using System;

namespace Daldevel.Server.Managers.Pam.Enums
{
	public static class PamEnums
	{
		public static T GetEnumValue<T>(int enumValue) where T : struct, IConvertible
		{
			return GetEnumValue(enumValue, default(T));
		}

		public static T GetEnumValue<T>(int enumValue, T defaultValue) where T : struct, IConvertible
		{
			if (!typeof(T).IsEnum)
			{
				throw new System.ArgumentException("T must be an enum");
			}

			// Example: with declared members 0, 1 and 2, input 1 returns member 1 and input 5
			// returns defaultValue. An undeclared combination of flag values also falls back.
			return !Enum.IsDefined(typeof(T), enumValue) ? defaultValue : (T)Enum.ToObject(typeof(T), enumValue);
		}
	}
}
