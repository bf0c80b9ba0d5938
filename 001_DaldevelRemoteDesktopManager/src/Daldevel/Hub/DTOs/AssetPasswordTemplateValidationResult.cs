/*
 * Outcome of checking a password against a template: the template's minimums and maximum, the
 * measured counts, and a disallowed-character flag. IsValid derives the verdict from which
 * measured counts are set.
 */
using System;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.Utils;

namespace Daldevel.Hub.DTOs
{
	[Serializable, AngularModelGenerator(Includes = new int[] { 5 })]
	[XmlSerializerAssembly("Core.XmlSerializers")]
	public class AssetPasswordTemplateValidationResult
	{
		public AssetPasswordTemplateValidationResult()
		{
		}
		
		public bool ContainsDisallowedChars { get; set; }
		public int? CustomCharCount { get; set; }
		public int? DigitCharCount { get; set; }
		// True only when no measured count has a value and ContainsDisallowedChars is false. Any
		// count that is set, even to 0, makes it false; for example, DigitCharCount = 0 gives
		// false. The Min and Max fields take no part in the check.
		public bool IsValid
		{
			get
			{
				return !PasswordLength.HasValue
					&& !LowercaseLetterCount.HasValue
					&& !UppercaseLetterCount.HasValue
					&& !DigitCharCount.HasValue
					&& !SymbolCharCount.HasValue
					&& !CustomCharCount.HasValue
					&& !ContainsDisallowedChars;
			}
		}
		public int? LowercaseLetterCount { get; set; }
		public int? MaxPasswordLength { get; set; }
		public int? MinCustomCharCount { get; set; }
		public int? MinDigitCharCount { get; set; }
		public int? MinLowercaseLetterCount { get; set; }
		public int? MinPasswordLength { get; set; }
		public int? MinSymbolCharCount { get; set; }
		public int? MinUppercaseLetterCount { get; set; }
		public int? PasswordLength { get; set; }
		public int? SymbolCharCount { get; set; }
		public int? UppercaseLetterCount { get; set; }
	}
}
