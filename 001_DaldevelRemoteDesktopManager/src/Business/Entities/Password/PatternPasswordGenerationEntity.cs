/*
 * Settings for pattern-based password generation. The constructor sets the mode to Pattern, an
 * empty pattern and shuffling on. These match the DefaultValue attributes, so XML serialization
 * can omit unchanged values safely.
 */
using System;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business.Entities.Password
{
    [AngularModelGenerator]
    public class PatternPasswordGenerationEntity: PasswordGenerationEntity
    {
        public PatternPasswordGenerationEntity()
        {
            Pattern = String.Empty;
            PatternShuffleCharacters = true;
            PasswordGeneratorMode = PasswordGeneratorMode.Pattern;
        }

        [DefaultValue("")]
        public string Pattern
        {
            get;
            set;
        }

        [DefaultValue(true)]
        public bool PatternShuffleCharacters
        {
            get;
            set;
        }
    }
}
