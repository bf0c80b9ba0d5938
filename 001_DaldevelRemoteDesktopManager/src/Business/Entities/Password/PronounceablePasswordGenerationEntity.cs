/*
 * Settings for pronounceable password generation. The constructor sets the mode to Pronounceable
 * and gives each option the same value as its DefaultValue attribute: length 8, mixed case, digits
 * on, MorePronounceable off and no custom characters. The two must stay in step, because XML
 * serialization leaves out members equal to their DefaultValue, so a mismatch would change the
 * value on a round trip.
 */
using System;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business.Entities.Password
{
    [AngularModelGenerator]
    public class PronounceablePasswordGenerationEntity : PasswordGenerationEntity
    {
        public PronounceablePasswordGenerationEntity()
        {
            CustomCharacters = String.Empty;
            Length = 8;
            PronounceableCaseMode = PronounceableCaseMode.MixedCase;
            IncludeDigits = true;
            MorePronounceable = false;
            PasswordGeneratorMode = PasswordGeneratorMode.Pronounceable;
        }

        [DefaultValue("")]
        public string CustomCharacters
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

        [DefaultValue(8)]
        public int Length
        {
            get;
            set;
        }

        [DefaultValue(false)]
        public bool MorePronounceable
        {
            get;
            set;
        }

        [DefaultValue(PronounceableCaseMode.MixedCase)]
        public PronounceableCaseMode PronounceableCaseMode
        {
            get;
            set;
        }        
    }
}
