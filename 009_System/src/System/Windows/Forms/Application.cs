using System;
using System.Globalization;
using System.Reflection;

namespace System.Windows.Forms
{
    /// <summary>
    /// Provides static methods and properties to manage an application, such as the current culture
    /// and the product version.
    /// </summary>
    public class Application
	{
		public static CultureInfo CurrentCulture => CultureInfo.CurrentCulture;

		/// <summary>
		/// Gets the product version associated with this application.
		/// </summary>
		/// <returns>The version of the product that this application is associated with. Typically, this is the string "major.minor.build.private", such as "1.0.2.0".</returns>
		public static string ProductVersion
		{
			get
			{
				String fileVersion = String.Empty;
				Assembly entryAssembly = Assembly.GetEntryAssembly();
				// The entry assembly can be null when the runtime is hosted by native code; the
				// caller of this getter is used instead.
				if (entryAssembly == null) { entryAssembly = Assembly.GetCallingAssembly(); }

				// Precedence: informational version, then file version, then assembly version;
				// each is tried only while the result is still null or empty.
				AssemblyInformationalVersionAttribute attributes = Attribute.GetCustomAttribute(entryAssembly, typeof(System.Reflection.AssemblyInformationalVersionAttribute)) as AssemblyInformationalVersionAttribute;
				if (attributes != null) { fileVersion = attributes.InformationalVersion; }
				if (String.IsNullOrEmpty(fileVersion))
				{
					var fileVersionAttribute = Attribute.GetCustomAttribute(entryAssembly, typeof(AssemblyFileVersionAttribute)) as AssemblyFileVersionAttribute;
					if (fileVersionAttribute != null) { fileVersion = fileVersionAttribute.Version; }
				}

				if (String.IsNullOrEmpty(fileVersion))
				{
					// Can still yield null when the assembly name carries no version.
					fileVersion = entryAssembly.GetName().Version?.ToString();
				}
				return fileVersion;
			}
		}

		/// <summary>
		/// Does nothing; provided for compatibility.
		/// </summary>
		public static void DoEvents()
		{
		}
	}
}
