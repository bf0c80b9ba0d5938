using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace Daldevel.RemoteDesktopManager.Business
{
	public partial class Connection
	{
		private static bool isLoading;
		private static bool keepStamp;

		/// <summary>
		/// The writable properties that carry a [DefaultValue], read once for every entry.
		/// </summary>
		private static readonly KeyValuePair<PropertyInfo, object>[] propertyDefaults = typeof(Connection)
			.GetProperties(BindingFlags.Instance | BindingFlags.Public)
			.Where(p => p.CanWrite && p.GetSetMethod() != null && p.GetIndexParameters().Length == 0)
			.Select(p => new KeyValuePair<PropertyInfo, object>(p, p.GetCustomAttribute<DefaultValueAttribute>()))
			.Where(p => p.Value != null && IsAssignable(p.Key.PropertyType, ((DefaultValueAttribute)p.Value).Value))
			.Select(p => new KeyValuePair<PropertyInfo, object>(p.Key, ((DefaultValueAttribute)p.Value).Value))
			.ToArray();

		private static bool IsAssignable(Type type, object value)
		{
			if (value == null)
				return !type.IsValueType || Nullable.GetUnderlyingType(type) != null;

			return type.IsInstanceOfType(value) || Nullable.GetUnderlyingType(type)?.IsInstanceOfType(value) == true;
		}

		/// <summary>
		/// Gives every property its [DefaultValue], the value that XML leaves out, so an entry read
		/// back holds the same values as the one that was written.
		/// </summary>
		private void InitializeDefaults()
		{
			foreach (var propertyDefault in propertyDefaults)
			{
				propertyDefault.Key.SetValue(this, propertyDefault.Value);
			}
		}

		/// <summary>
		/// After MemberwiseClone the settings objects are shared with the source; each one that can
		/// clone itself is replaced by its own copy.
		/// </summary>
		private void CloneContent(Connection connection)
		{
			foreach (FieldInfo field in typeof(Connection).GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
			{
				object value = field.GetValue(connection);

				if (value == null || field.FieldType.IsValueType || field.FieldType == typeof(string))
					continue;

				MethodInfo clone = field.FieldType.GetMethod("Clone", BindingFlags.Instance | BindingFlags.Public, null, Type.EmptyTypes, null);

				// A Clone inherited from WebConnection (Spiceworks, Splunk, DeskRoll, ControlUp)
				// copies the object as its own kind, so its copy fits the field as well.
				if (clone != null && (field.FieldType.IsAssignableFrom(clone.ReturnType) || clone.ReturnType != typeof(object) && clone.ReturnType.IsAssignableFrom(field.FieldType)))
				{
					field.SetValue(connection, clone.Invoke(value, null));
				}
			}
		}

		/// <summary>
		/// Reads the stored date text; empty or unreadable text means no date.
		/// </summary>
		private static DateTime? ParseDateTime(string dateTimeString)
		{
			if (string.IsNullOrEmpty(dateTimeString))
				return null;

			DateTime result;
			if (DateTime.TryParse(dateTimeString, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out result))
				return result;

			return null;
		}

		private static string FormatDateTime(DateTime? dateTime)
		{
			return ToXmlString(dateTime);
		}

		/// <summary>
		/// Stored text that reads as a date is given back in the sortable form; other text is kept.
		/// </summary>
		private static string NormalizeDateTimeString(string dateTimeString)
		{
			DateTime? dateTime = ParseDateTime(dateTimeString);
			return dateTime.HasValue ? FormatDateTime(dateTime) : dateTimeString;
		}

		private static DateTime? ToNullableDateTime(string dateTimeString)
		{
			return ParseDateTime(dateTimeString);
		}

		private static string ToStringInvariant(DateTime? dateTime)
		{
			return FormatDateTime(dateTime);
		}

		/// <summary>
		/// Text that names universal time (a Z or an offset) is given back in local time, in the
		/// sortable form; text without a zone is taken as local already.
		/// </summary>
		private static string ConvertFromUniversalTime(string dateTimeString)
		{
			DateTime? dateTime = ParseDateTime(dateTimeString);

			if (!dateTime.HasValue)
				return dateTimeString;

			return FormatDateTime(dateTime.Value.Kind == DateTimeKind.Utc ? dateTime.Value.ToLocalTime() : dateTime.Value);
		}
	}

	/// <summary>
	/// Texts of an entry that come from the resources.
	/// </summary>
	internal static class LocalString
	{
		public static string DefaultMacNetworkInterface => Daldevel.RemoteDesktopManager.Properties.Resources.ResourceManager.GetString("DefaultMacNetworkInterface", Daldevel.RemoteDesktopManager.Properties.Resources.Culture);
	}
}
