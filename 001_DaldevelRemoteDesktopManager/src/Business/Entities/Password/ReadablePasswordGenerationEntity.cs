/*
 * Settings for human-readable passwords, made of counts of numerics, syllables and symbols. The
 * constructor sets the mode to HumanReadable and each count to 1, matching the DefaultValue
 * attributes. The setters accept any int.
 */
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business.Entities.Password
{
    [AngularModelGenerator]
    public class ReadablePasswordGenerationEntity : PasswordGenerationEntity
    {
        public ReadablePasswordGenerationEntity()
        {
            NumNumerics = 1;
            NumSyllables = 1;
            NumSymbols = 1;
            PasswordGeneratorMode = PasswordGeneratorMode.HumanReadable;

        }
        [DefaultValue(1)]
        public int NumNumerics
        {
            get;
            set;
        }

        [DefaultValue(1)]
        public int NumSyllables
        {
            get;
            set;
        }

        [DefaultValue(1)]
        public int NumSymbols
        {
            get;
            set;
        }
    }
}
