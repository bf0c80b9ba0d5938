/*
 * Settings for password generation from explicit character classes. The constructor sets the mode
 * to SpecifiedSettings and gives each property the value in its DefaultValue attribute: length 8,
 * upper case, lower case and digits on, the other classes off, every minimum 0 and both custom
 * strings empty. The two must agree, because XML serialization skips members equal to their
 * DefaultValue. If the constructor value differed, a property set to the attribute value would be
 * omitted and then reload as the constructor value.
 */
using System;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business.Entities.Password
{
    [AngularModelGenerator]
    public class SpecifiedPasswordGenerationEntity : PasswordGenerationEntity
    {
        public SpecifiedPasswordGenerationEntity()
        {
            // Most character classes pair an Include flag with a Min count. The setters do not
            // check that the minimums fit within Length. For example, Length 8 with UpperCaseMin 5
            // and DigitsMin 5 is accepted here, even though the minimums total 10.
            BracketsMin = 0;
            CustomCharacters = String.Empty;
            CustomCharactersMin = 0;
            CustomExcludeCharacters = String.Empty;
            DigitsMin = 0;
            HighAnsiMin = 0;
            IncludeBrackets = false;
            IncludeDigits = true;
            IncludeHighAnsi = false;
            IncludeLowerCase = true;
            IncludeMinus = false;
            IncludeSpace = false;
            IncludeSpecialChar = false;
            IncludeUnderline = false;
            IncludeUpperCase = true;
            // Kept equal to the DefaultValue(8) on Length below. If only one of the two changes, a
            // saved length of 8 would reload as the constructor's value.
            Length = 8;
            LowerCaseMin = 0;
            MinusMin = 0;
            PasswordGeneratorMode = PasswordGeneratorMode.SpecifiedSettings;
            SpaceMin = 0;
            SpecialCharMin = 0;
            UnderlineMin = 0;
            UpperCaseMin = 0;
            // This is the last default. Any property added later needs a constructor value equal
            // to its DefaultValue attribute.
            XmlCompliant = false;
        }

        [DefaultValue(0)]
        public int BracketsMin
        {
            get;
            set;
        }

        [DefaultValue("")]
        public string CustomCharacters
        {
            get;
            set;
        }

        [DefaultValue(0)]
        public int CustomCharactersMin
        {
            get;
            set;
        }

        [DefaultValue("")]
        public string CustomExcludeCharacters
        {
            get;
            set;
        }

        [DefaultValue(0)]
        public int DigitsMin
        {
            get;
            set;
        }

        [DefaultValue(0)]
        public int HighAnsiMin
        {
            get;
            set;
        }

        [DefaultValue(false)]
        public bool IncludeBrackets
        {
            get;
            set;
        }

        [DefaultValue(true)]
        public bool IncludeDigits
        {
            get;
            set;
        }

        [DefaultValue(false)]
        public bool IncludeHighAnsi
        {
            get;
            set;
        }

        [DefaultValue(true)]
        public bool IncludeLowerCase
        {
            get;
            set;
        }

        [DefaultValue(false)]
        public bool IncludeMinus
        {
            get;
            set;
        }

        [DefaultValue(false)]
        public bool IncludeSpace
        {
            get;
            set;
        }

        [DefaultValue(false)]
        public bool IncludeSpecialChar
        {
            get;
            set;
        }

        [DefaultValue(false)]
        public bool IncludeUnderline
        {
            get;
            set;
        }

        [DefaultValue(true)]
        public bool IncludeUpperCase
        {
            get;
            set;
        }

        [DefaultValue(8)]
        public int Length
        {
            get;
            set;
        }

        [DefaultValue(0)]
        public int LowerCaseMin
        {
            get;
            set;
        }

        [DefaultValue(0)]
        public int MinusMin
        {
            get;
            set;
        }

        [DefaultValue(0)]
        public int SpaceMin
        {
            get;
            set;
        }

        [DefaultValue(0)]
        public int SpecialCharMin
        {
            get;
            set;
        }

        [DefaultValue(0)]
        public int UnderlineMin
        {
            get;
            set;
        }

        [DefaultValue(0)]
        public int UpperCaseMin
        {
            get;
            set;
        }

        [DefaultValue(false)]
        public bool XmlCompliant
        {
            get;
            set;
        }
    }
}
