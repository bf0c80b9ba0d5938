/*
 * Holds the settings a password generator reads: which character classes to include, minimum
 * counts per class, characters to exclude, pattern and pronounceable options, and the generator
 * mode. BuildCharSet turns the include flags and exclusion strings into a PasswordCharSet,
 * RequiredChars adds up the minimums of the enabled classes, and ToComplexity copies the length
 * and four minimums into a new PasswordComplexity. The DefaultValue attributes serve twice:
 * XmlSerializer skips a property whose value equals its default, and Clear uses them through
 * reflection to reset properties. A most-recently-used pattern list is capped by an option read
 * from BusinessManager.OptionService and is persisted through MRUPatternArray.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using RestSharp.Extensions;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Represents a password configuration for the password generator.
    /// </summary>
    [global::System.Serializable, global::System.Xml.Serialization.XmlSerializerAssemblyAttribute("Core.XmlSerializers")]
    [AngularModelGenerator]
    public class PasswordConfiguration
    {
        /// <summary>Template ID that stands for the entry's own (custom) minimums.</summary>
        public const string CUSTOM_SHARED_PASSWORD_TEMPLATE = "{Custom}";

        /// <summary>Template ID that stands for the template of the folders above.</summary>
        public const string INHERITED_SHARED_PASSWORD_TEMPLATE = "{Inherited}";

        /// <summary>Template ID of the header line of a template list; it names no template.</summary>
        public const string HEADER_SHARED_PASSWORD_TEMPLATE = "{Header}";

        /// <summary>
        /// Backing store for both MruPattern (the live list) and MRUPatternArray (its serialized
        /// form); newest pattern sits at index 0.
        /// </summary>
        private readonly List<string> mruPattern = new List<string>();
        private PasswordComplexity complexity = new PasswordComplexity();

        /// <summary>
        /// Sets the non-zero, non-false defaults to match the DefaultValue attributes; the string
        /// properties start as empty rather than null because BuildCharSet reads
        /// ExcludeCharacters.Length and CustomExcludeCharacters.Length.
        /// </summary>
        public PasswordConfiguration()
        {
            // ID is the one property whose constructor value differs from its DefaultValue(""), so
            // Clear resets it to an empty string unless "ID" is passed in the excluded names.
            ID = Guid.NewGuid().ToString();
            Length = 8;
            Pattern = string.Empty;
            IncludeLowerCase = true;
            IncludeUpperCase = true;
            IncludeDigits = true;
            PatternShuffleCharacters = true;
            CustomCharacters = string.Empty;
            ExcludeCharacters = string.Empty;
            CustomExcludeCharacters = string.Empty;
            Syllables = 1;
            Numerics = 1;
            Symbols = 1;
            PronounceableCaseMode = PronounceableCaseMode.MixedCase;
            PreviewPasswordCount = 30;
            Name = string.Empty;
            Mode = PasswordGeneratorMode.SpecifiedSettings;
            //New Configuration are SpecifiedSettings by default.
        }

        [DefaultValue(0)]
        public int BracketsMin { get; set; }

        /// <summary>
        /// Has no DefaultValue, so Clear leaves it alone; it is written to XML only in Default mode
        /// (see ShouldSerializeComplexity).
        /// </summary>
        public PasswordComplexity Complexity
        {
            get { return complexity; }
            set { complexity = value; }
        }

        [DefaultValue("")]
        public string CustomCharacters { get; set; }

        [DefaultValue(0)]
        public int CustomCharactersMin { get; set; }

        [DefaultValue("")]
        public string CustomExcludeCharacters { get; set; }

        [DefaultValue(0)]
        public int DigitsMin { get; set; }

        [DefaultValue("")]
        public string ExcludeCharacters { get; set; }

        [DefaultValue(false)]
        public bool ExcludeLookAlike { get; set; }

        [DefaultValue(0)]
        public int HighAnsiMin { get; set; }

        [DefaultValue("")]
        public string ID { get; set; }

        [DefaultValue(false)]
        public bool IncludeBrackets { get; set; }

        [DefaultValue(true)]
        public bool IncludeDigits { get; set; }

        [DefaultValue(false)]
        public bool IncludeHighAnsi { get; set; }

        [DefaultValue(false)]
        public bool IncludeHyphenate { get; set; }

        [DefaultValue(true)]
        public bool IncludeLowerCase { get; set; }

        [DefaultValue(false)]
        public bool IncludeMinus { get; set; }


        [DefaultValue(false)]
        public bool IncludeSpace { get; set; }

        [DefaultValue(false)]
        public bool IncludeSpecialChar { get; set; }

        [DefaultValue(false)]
        public bool IncludeUnderline { get; set; }

        [DefaultValue(true)]
        public bool IncludeUpperCase { get; set; }

        [DefaultValue(false)]
        public bool IsShared { get; set; }

        [DefaultValue(8)]
        public int Length { get; set; }

        [DefaultValue(0)]
        public int LowerCaseMin { get; set; }

        [DefaultValue(0)]
        public int MinusMin { get; set; }

        [DefaultValue(PasswordGeneratorMode.SpecifiedSettings)]
        public PasswordGeneratorMode Mode { get; set; }

        /// <summary>
        /// Display text only, never persisted; PasswordGeneratorMode.Default has no case here and
        /// yields an empty string.
        /// </summary>
        [XmlIgnore]
        public string ModeString
        {
            get
            {
                switch (Mode)
                {
                    case (PasswordGeneratorMode.HumanReadable):
                        return BusinessResources.PasswordGeneratorMode_HumanReadable;

                    case (PasswordGeneratorMode.Pattern):
                        return BusinessResources.PasswordGeneratorMode_Pattern;

                    case (PasswordGeneratorMode.Strong):
                        return BusinessResources.PasswordGeneratorMode_Strong;

                    case (PasswordGeneratorMode.Pronounceable):
                        return BusinessResources.PasswordGeneratorMode_Pronounceable;

                    case (PasswordGeneratorMode.SpecifiedSettings):
                        return BusinessResources.PasswordGeneratorMode_SpecifiedSettings;
                }

                return string.Empty;
            }
        }

        [DefaultValue(false)]
        public bool MorePronounceable { get; set; }

        /// <summary>
        /// Returns the live list, so callers can change it directly, bypassing the cap that
        /// AddMRUPattern keeps.
        /// </summary>
        [XmlIgnore]
        public List<string> MruPattern
        {
            get { return mruPattern; }
        }

        /// <summary>
        /// Array surrogate used for XML; the getter hands out a copy, and the setter replaces the
        /// whole list, throwing if given null because foreach cannot enumerate it.
        /// </summary>
        public string[] MRUPatternArray
        {
            get { return new List<string>(MruPattern).ToArray(); }

            set
            {
                mruPattern.Clear();
                foreach (string item in value)
                {
                    mruPattern.Add(item);
                }
            }
        }

        [DefaultValue("")]
        public string Name { get; set; }

        [DefaultValue(false)]
        public bool NoRepeatingCharacters { get; set; }

        [DefaultValue(1)]
        public int Numerics { get; set; }

        [DefaultValue("")]
        public string Pattern { get; set; }

        [DefaultValue(true)]
        public bool PatternShuffleCharacters { get; set; }

        [DefaultValue(30)]
        public int PreviewPasswordCount { get; set; }

        [DefaultValue(PronounceableCaseMode.MixedCase)]
        public PronounceableCaseMode PronounceableCaseMode { get; set; }

        //Programming Helper
        public int RequiredChars
        {
            // Counts a minimum only when its class is enabled; e.g. IncludeDigits with DigitsMin
            // 2, IncludeUpperCase with UpperCaseMin 1, and IncludeBrackets false with BracketsMin
            // 3 gives 3. CustomCharactersMin counts only when CustomCharacters is non-empty.
            get
            {
                return (IncludeBrackets ? BracketsMin : 0) +
                       (IncludeDigits ? DigitsMin : 0) +
                       (IncludeHighAnsi ? HighAnsiMin : 0) +
                       (IncludeLowerCase ? LowerCaseMin : 0) +
                       (IncludeMinus ? MinusMin : 0) +
                       (IncludeSpace ? SpaceMin : 0) +
                       (IncludeSpecialChar ? SpecialCharMin : 0) +
                       (IncludeUnderline ? UnderlineMin : 0) +
                       (IncludeUpperCase ? UpperCaseMin : 0) +
                       (!string.IsNullOrEmpty(CustomCharacters) ? CustomCharactersMin : 0);
            }
        }

        [DefaultValue(0)]
        public int SpaceMin { get; set; }

        [DefaultValue(0)]
        public int SpecialCharMin { get; set; }

        [DefaultValue(1)]
        public int Syllables { get; set; }

        [DefaultValue(1)]
        public int Symbols { get; set; }

        [DefaultValue(0)]
        public int UnderlineMin { get; set; }

        [DefaultValue(0)]
        public int UpperCaseMin { get; set; }

        [DefaultValue(false)]
        public bool XmlCompliant { get; set; }

        /// <summary>
        /// Moves or inserts a pattern at the front and trims the oldest entries past the configured
        /// maximum; e.g. [a,b,c] with max 3: adding b gives [b,a,c], then adding d gives [d,b,a,c]
        /// trimmed to [d,b,a].
        /// </summary>
        public void AddMRUPattern(string pattern)
        {
            // A maximum below 1 turns the feature off: nothing is added and an existing list is
            // not trimmed.
            if (BusinessManager.OptionService.MRUPasswordPatternMaxItem < 1)
            {
                return;
            }

            // Removing first keeps one copy of a repeated pattern; List.Remove drops only the
            // first match.
            bool removed = mruPattern.Remove(pattern);
            mruPattern.Insert(0, pattern);

            // A loop rather than a single removal, so a maximum lowered since the last call is
            // enforced in one go.
            while (mruPattern.Count > BusinessManager.OptionService.MRUPasswordPatternMaxItem)
            {
                mruPattern.RemoveAt(mruPattern.Count - 1);
            }
        }

        /// <summary>
        /// All additions come before any removal, so every exclusion wins, even over characters the
        /// user listed in CustomCharacters.
        /// </summary>
        public PasswordCharSet BuildCharSet()
        {
            PasswordCharSet result = new PasswordCharSet();
            if (IncludeUpperCase) result.Add(Constants.UpperCaseChars);
            if (IncludeLowerCase) result.Add(Constants.LowerCaseChars);
            if (IncludeDigits) result.Add(Constants.Digits);
            if (IncludeSpecialChar) result.Add(PasswordCharSet.SpecialChars);
            if (IncludeHighAnsi) result.Add(PasswordCharSet.HighAnsiChars);
            if (IncludeMinus) result.Add('-');
            if (IncludeUnderline) result.Add('_');
            if (IncludeSpace) result.Add(' ');
            if (IncludeBrackets) result.Add(Constants.Brackets);
            // Custom characters are added regardless of the include flags.
            result.Add(CustomCharacters);

            // This fixed exclusion applies whatever the flags are.
            result.Remove(Constants.CharsToExcludeFromPasswordCharSet);

            // Exclude "Look alike" characters.
            if (ExcludeLookAlike) result.Remove(Constants.CharsToExcludeFromPasswordCharSetLookAlike);

            // Exclude characters.
            if (ExcludeCharacters.Length > 0) result.Remove(ExcludeCharacters);

            // Exclude characters.
            if (CustomExcludeCharacters.Length > 0)
            {
                result.Remove(CustomExcludeCharacters);
            }

            return result;
        }

        /// <summary>
        /// Resets every public property that carries a DefaultValue and is not named in excluded
        /// (names match exactly, case-sensitive). Complexity, the MRU list, ModeString and
        /// RequiredChars carry none and are left as they are.
        /// </summary>
        public void Clear(params string[] excluded)
        {
            foreach (var propertyInfo in GetType().GetProperties())
            {
                if (!excluded.Contains(propertyInfo.Name))
                {
                    var attribute = propertyInfo.GetAttribute<DefaultValueAttribute>();
                    if (attribute != null)
                    {
                        var value = attribute.Value;
                        // Writes only when the value differs, so unchanged properties see no
                        // setter call.
                        if (!value.Equals(propertyInfo.GetValue(this)))
                        {
                            propertyInfo.SetValue(this, value);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Follows the XmlSerializer ShouldSerialize{Property} convention: the stored Complexity is
        /// written only in Default mode.
        /// </summary>
        public bool ShouldSerializeComplexity()
        {
            return Mode == PasswordGeneratorMode.Default;
        }

        /// <summary>
        /// Leaves the MRUPatternArray element out of the XML when the list is empty.
        /// </summary>
        public bool ShouldSerializeMRUPatternArray()
        {
            return mruPattern.Count > 0;
        }

        public override string ToString()
        {
            // Empty for a new configuration until Name is set.
            return Name;
        }

        /// <summary>
        /// Builds a new PasswordComplexity from the current settings and does not read or update
        /// the Complexity property. Default and SpecifiedSettings copy the same fields; any other
        /// mode returns the object with nothing set.
        /// </summary>
        public PasswordComplexity ToComplexity()
        {
            var complexity = new PasswordComplexity();

            switch (Mode)
            {
                case (PasswordGeneratorMode.Default):

                    #region Default

                    complexity.ID = ID;
                    complexity.Name = Name;
                    complexity.MinimumLengthCount = Length;
                    // A disabled class contributes 0 whatever its minimum; e.g. IncludeLowerCase
                    // false with LowerCaseMin 3 gives MinimumLowerCaseCount 0.
                    complexity.MinimumLowerCaseCount = IncludeLowerCase ? LowerCaseMin : 0;
                    complexity.MinimumUpperCaseCount = IncludeUpperCase ? UpperCaseMin : 0;
                    complexity.MinimumNumericCount = IncludeDigits ? DigitsMin : 0;
                    complexity.MinimumSymbolCount = IncludeSpecialChar ? SpecialCharMin : 0;


                    #endregion

                    break;

                case PasswordGeneratorMode.SpecifiedSettings:

                    #region Specified Settings

                    complexity.ID = ID;
                    complexity.Name = Name;
                    // Length becomes the minimum length, so a new configuration yields a minimum
                    // of 8.
                    complexity.MinimumLengthCount = Length;
                    complexity.MinimumLowerCaseCount = IncludeLowerCase ? LowerCaseMin : 0;
                    complexity.MinimumUpperCaseCount = IncludeUpperCase ? UpperCaseMin : 0;
                    complexity.MinimumNumericCount = IncludeDigits ? DigitsMin : 0;
                    complexity.MinimumSymbolCount = IncludeSpecialChar ? SpecialCharMin : 0;

                    #endregion

                    break;




            }

            // For pattern, pronounceable and other modes this object still carries only its own
            // defaults, with no ID or Name.
            return complexity;
        }
    }
}
