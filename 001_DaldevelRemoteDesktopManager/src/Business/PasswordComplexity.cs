/*
 * Describes a password rule as minimum counts per character class plus an overall minimum length.
 * It derives an effective length from these counts, tells when a rule counts as empty, copies
 * itself, and converts itself into a PasswordConfiguration for the generator.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business
{
    [XmlSerializerAssemblyAttribute("Core.XmlSerializers")]
    [AngularModelGenerator]
    [System.Serializable]
    public class PasswordComplexity
    {
        public PasswordComplexity()
        {
            this.MinimumLowerCaseCount = 0;
            this.MinimumUpperCaseCount = 0;
            this.MinimumNumericCount = 0;
            this.MinimumSymbolCount = 0;
            this.MinimumLengthCount = 0;
            this.Name = string.Empty;
            this.ID = string.Empty;
        }

        [XmlAttribute]
        [DefaultValue("")]
        public string ID { get; set; }
        /// <summary>
        /// The effective length is the sum of the four class minimums, raised to MinimumLengthCount
        /// if that is larger, or 8 when both are zero. For example, lower 2, numeric 2, symbol 1
        /// and upper 0 give 5. With MinimumLengthCount 12 the result becomes 12, and with
        /// everything at 0 it is 8.
        /// </summary>
        public int Length
        {
            get
            {
                int length = this.MinimumLowerCaseCount + this.MinimumNumericCount + this.MinimumSymbolCount + this.MinimumUpperCaseCount;
                if (length < this.MinimumLengthCount)
                    length = this.MinimumLengthCount;

                if (length == 0)
                    return 8;

                return length;
            }
        }

        [DefaultValue(0)]
        public int MinimumLengthCount { get; set; }

        [DefaultValue(0)]
        public int MinimumLowerCaseCount { get; set; }

        [DefaultValue(0)]
        public int MinimumNumericCount { get; set; }

        [DefaultValue(0)]
        public int MinimumSymbolCount { get; set; }

        [DefaultValue(0)]
        public int MinimumUpperCaseCount { get; set; }

        [XmlAttribute]
        [DefaultValue("")]
        public string Name { get; set; }

        [DefaultValue(0)]
        public PasswordComplexityValidation Validation { get; set; }

        /// <summary>
        /// Every stored property is copied into a new instance, so the clone can be edited
        /// independently. Length is computed and needs no copy.
        /// </summary>
        public PasswordComplexity Clone()
        {
            PasswordComplexity clone = new PasswordComplexity { MinimumLengthCount = this.MinimumLengthCount, MinimumLowerCaseCount = this.MinimumLowerCaseCount, MinimumUpperCaseCount = this.MinimumUpperCaseCount, MinimumNumericCount = this.MinimumNumericCount, MinimumSymbolCount = this.MinimumSymbolCount, Name = this.Name, ID = this.ID };
            clone.Validation = this.Validation;
            return clone;
        }

        /// <summary>
        /// An empty or null ID always counts as empty. The ID equal to FalkSoft_Easy counts as
        /// empty only when all five minimums are zero or below. Any other ID is never empty,
        /// whatever its counts.
        /// </summary>
        public bool IsEmpty()
        {
            if (string.IsNullOrEmpty(this.ID))
                return true;

            if (this.ID == Kernel.PasswordGeneratorService.FalkSoft_Easy)
            {
                if ((this.MinimumLengthCount <= 0) && (this.MinimumLowerCaseCount <= 0) && (this.MinimumNumericCount <= 0) && (this.MinimumSymbolCount <= 0) && (this.MinimumUpperCaseCount <= 0))
                    return true;

                return false;
            }

            return false;
        }

        /// <summary>
        /// Length takes MinimumLengthCount directly, not the computed Length property, so a rule
        /// with all counts at 0 yields a configuration of length 0 rather than 8. Each Include flag
        /// is true only when its minimum is above zero.
        /// </summary>
        public PasswordConfiguration ToPasswordTemplate()
        {
            return new PasswordConfiguration { Mode = PasswordGeneratorMode.Default, ID = this.ID, Name = this.Name, Length = this.MinimumLengthCount, IncludeLowerCase = this.MinimumLowerCaseCount > 0,  LowerCaseMin = this.MinimumLowerCaseCount, IncludeUpperCase = this.MinimumUpperCaseCount > 0, UpperCaseMin = this.MinimumUpperCaseCount, IncludeDigits = this.MinimumNumericCount > 0, DigitsMin = this.MinimumNumericCount, IncludeSpecialChar = this.MinimumSymbolCount > 0, SpecialCharMin = this.MinimumSymbolCount};
        }

        /// <summary>
        /// Returns only Name, so two rules with the same name show the same text.
        /// </summary>
        public override string ToString()
        {
            return this.Name;
        }
    }
}
