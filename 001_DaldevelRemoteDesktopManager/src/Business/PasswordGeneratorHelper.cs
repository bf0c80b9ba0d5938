/*
 * Builds passwords from a PasswordConfiguration and spells out passwords as phonetic words.
 * Generate picks a path from Mode. Default copies the configuration's Complexity into a fresh
 * configuration with SetSpecifiedSettings and then runs the specified-settings generator. Strong
 * runs the pattern parser on a constant pattern with shuffling on. The human-readable and
 * pronounceable modes hand off to the generators in the Passwords namespace. Random picks come
 * from GenerateSecureRandomNumber, which gives a non-negative int that GetRandomCharFromCharSet
 * and ShuffleCharsInPlace reduce modulo a size. The class has no fields, so calls share no state;
 * work in progress lives in PasswordCharSet objects that the private helpers clear and fill in
 * place.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business
{
    public static class PasswordGeneratorHelper
    {
        /// <summary>
        /// Reads Mode first, so passwordConfiguration must not be null. The Strong branch ignores
        /// every setting of the configuration passed in, and the Default branch uses only its
        /// Complexity.
        /// </summary>
        public static string Generate(PasswordConfiguration passwordConfiguration)
        {
            switch (passwordConfiguration.Mode)
            {
                case PasswordGeneratorMode.Default:
                    return GenerateDefaultPassword(passwordConfiguration);
                case PasswordGeneratorMode.Pattern:
                    return GeneratePatternBasedPassword(passwordConfiguration);
                case PasswordGeneratorMode.Strong:
                    return GenerateStrongPassword();
                case PasswordGeneratorMode.HumanReadable:
                    return GenerateHumanReadablePassword(passwordConfiguration);
                case PasswordGeneratorMode.Pronounceable:
                    return GeneratePronounceablePassword(passwordConfiguration);
                case PasswordGeneratorMode.SpecifiedSettings:
                    return GenerateSpecifiedSettingsPassword(passwordConfiguration);
                // A Mode value outside the listed cases gives an empty string instead of throwing.
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Returns false at the first char that has no phonetic entry, and result then stays
        /// string.Empty, not a partial text. An empty password gives true and an empty result. For
        /// "aB" the result is the Phonetic_a text, the separator, then the Phonetic_BCaps text, so
        /// there is a separator between entries but none at either end.
        /// </summary>
        public static bool GetPhoneticRepresentationOfString(string password, out string result)
        {
            var phoneticBuilder = new System.Text.StringBuilder();
            result = string.Empty;

            foreach (var c in password)
            {
                // The separator goes in before each entry after the first. It is appended before
                // the lookup, but on a failed lookup the builder is dropped, so that is harmless.
                if (phoneticBuilder.Length > 0)
                {
                    phoneticBuilder.Append(Properties.BusinessResources.Phonetic_ArgumentSeparator);
                }

                if (!GetPhoneticRepresentationOfChar(c, out string phoneticResult))
                {
                    return false;
                }

                phoneticBuilder.Append(phoneticResult);
            }

            result = phoneticBuilder.ToString();
            return true;
        }

        /// <summary>
        /// If either argument is null, nothing changes. Otherwise the upper case, lower case and
        /// digit groups are each switched on with the complexity minimum when that minimum is above
        /// zero, and switched off with a minimum of 0 otherwise. CustomCharacters and the exclusion
        /// settings are left as they are.
        /// </summary>
        public static void SetSpecifiedSettings(PasswordComplexity complexity, PasswordConfiguration passwordConfiguration)
        {
            if ((complexity == null) || (passwordConfiguration == null))
            {
                return;
            }

            // With Mode set, a later Generate call on this configuration takes the
            // specified-settings path.
            passwordConfiguration.Mode = PasswordGeneratorMode.SpecifiedSettings;
            passwordConfiguration.Length = complexity.Length;

            if (complexity.MinimumUpperCaseCount > 0)
            {
                passwordConfiguration.IncludeUpperCase = true;
                passwordConfiguration.UpperCaseMin = complexity.MinimumUpperCaseCount;
            }
            else
            {
                passwordConfiguration.IncludeUpperCase = false;
                passwordConfiguration.UpperCaseMin = 0;
            }

            if (complexity.MinimumLowerCaseCount > 0)
            {
                passwordConfiguration.IncludeLowerCase = true;
                passwordConfiguration.LowerCaseMin = complexity.MinimumLowerCaseCount;
            }
            else
            {
                passwordConfiguration.IncludeLowerCase = false;
                passwordConfiguration.LowerCaseMin = 0;
            }

            if (complexity.MinimumNumericCount > 0)
            {
                passwordConfiguration.IncludeDigits = true;
                passwordConfiguration.DigitsMin = complexity.MinimumNumericCount;
            }
            else
            {
                passwordConfiguration.IncludeDigits = false;
                passwordConfiguration.DigitsMin = 0;
            }

            if (complexity.MinimumSymbolCount > 0)
            {
                // The symbol minimum is spread at random over six symbol groups, one increment per
                // required symbol. The counters are not reset first, so their sum grows by exactly
                // MinimumSymbolCount over what they already held. Groups that get no draw keep
                // their earlier flag and count.
                for (int i = 0; i < complexity.MinimumSymbolCount; i++)
                {
                    // The random number is never negative, so the modulo gives 0 to 5 and the +1
                    // gives 1 to 6. For example, 17 % 6 = 5 and 5 + 1 = 6, which selects the high
                    // ANSI group.
                    switch (GenerateSecureRandomNumber() % 6 + 1)
                    {
                        case 1:
                            passwordConfiguration.IncludeMinus = true;
                            passwordConfiguration.MinusMin++;
                            break;
                        case 2:
                            passwordConfiguration.IncludeUnderline = true;
                            passwordConfiguration.UnderlineMin++;
                            break;
                        case 3:
                            passwordConfiguration.IncludeSpace = true;
                            passwordConfiguration.SpaceMin++;
                            break;
                        case 4:
                            passwordConfiguration.IncludeSpecialChar = true;
                            passwordConfiguration.SpecialCharMin++;
                            break;
                        case 5:
                            passwordConfiguration.IncludeBrackets = true;
                            passwordConfiguration.BracketsMin++;
                            break;
                        case 6:
                            passwordConfiguration.IncludeHighAnsi = true;
                            passwordConfiguration.HighAnsiMin++;
                            break;
                    }
                }
            }
            else
            {
                // With no symbols required, all six symbol groups are switched off and their
                // minimums set to 0, so earlier values cannot leak into the password.
                passwordConfiguration.IncludeMinus = false;
                passwordConfiguration.IncludeUnderline = false;
                passwordConfiguration.IncludeSpace = false;
                passwordConfiguration.IncludeSpecialChar = false;
                passwordConfiguration.IncludeBrackets = false;
                passwordConfiguration.IncludeHighAnsi = false;
                passwordConfiguration.MinusMin = 0;
                passwordConfiguration.UnderlineMin = 0;
                passwordConfiguration.SpaceMin = 0;
                passwordConfiguration.SpecialCharMin = 0;
                passwordConfiguration.BracketsMin = 0;
                passwordConfiguration.HighAnsiMin = 0;
            }
        }

        /// <summary>
        /// Repeatedly replaces occurrences of «{N}» with N minus 1 occurrences of the char to the left of the substring.
        /// If N is 0, removes the preceding char. If N cannot be parsed or is negative, the substring is only removed.
        /// </summary>
        private static string PreprocessPattern(string pattern)
        {
            string result = pattern;

            while (true)
            {
                // Uses the first '{' and the first '}' anywhere in the string. This runs before
                // the parser sees escapes, so a backslash does not protect a brace. For example,
                // "\{2}" turns into "\\", which the parser later reads as one escaped backslash.
                int repeatBeginIndex = result.IndexOf('{');
                int repeatEndIndex = result.IndexOf('}');

                // Stops when there is no '{' or when the first '}' comes before it. Any later
                // braces then stay in the pattern as plain chars.
                if ((repeatBeginIndex < 0) || (repeatBeginIndex >= repeatEndIndex))
                {
                    break;
                }

                string substring = result.Substring(repeatBeginIndex + 1, repeatEndIndex - repeatBeginIndex - 1);
                // The whole "{...}" including both braces is removed before the count is checked.
                // For "a{3}b" that leaves "ab", with repeatBeginIndex 1 pointing at 'b'.
                result = result.Remove(repeatBeginIndex, repeatEndIndex - repeatBeginIndex + 1);

                if (int.TryParse(substring, out int repeatCount))
                {
                    // A brace group at index 0 has no char to its left, so it is only removed. The
                    // loop always ends, because each pass removes both braces. The char that gets
                    // repeated lies left of the first '{' and the first '}', so it cannot be a
                    // brace itself.
                    if ((repeatBeginIndex >= 1) && (repeatCount >= 0))
                    {
                        if (repeatCount == 0)
                        {
                            // For "ab{0}" the 'b' is dropped, which leaves "a".
                            result = result.Remove(repeatBeginIndex - 1, 1);
                        }
                        else
                        {
                            // Inserts count minus 1 copies of the char left of the removed braces.
                            // Continuing "a{3}b": two 'a' chars go in at index 1, which gives
                            // "aaab".
                            result = result.Insert(repeatBeginIndex, new string(result[repeatBeginIndex - 1], repeatCount - 1));
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Returns '\0' for an empty set, and every caller treats '\0' as a failed draw. When
        /// excludeRepetition is true, the chosen char is removed from the caller's set, which
        /// therefore shrinks with each draw. Repeated draws from one set end in '\0' once it runs
        /// out.
        /// </summary>
        private static char GetRandomCharFromCharSet(bool excludeRepetition, PasswordCharSet charSet)
        {
            if (charSet.Size == 0)
            {
                return '\0';
            }

            var fillCount = GenerateSecureRandomNumber();

            // Maps the non-negative random value to an index from 0 to Size minus 1. For example,
            // with Size 26 a random value of 53 gives index 1.
            fillCount %= charSet.Size;

            var secret = charSet[(uint)fillCount];

            if (excludeRepetition)
            {
                charSet.Remove(secret);
            }

            return secret;
        }

        /// <summary>
        /// Only Complexity is carried over. Every other setting, such as the exclusions and
        /// no-repeat, comes from a new PasswordConfiguration. If Complexity is null,
        /// SetSpecifiedSettings leaves the new configuration exactly as its constructor made it.
        /// </summary>
        private static string GenerateDefaultPassword(PasswordConfiguration passwordConfiguration)
        {
            var config = new PasswordConfiguration();
            SetSpecifiedSettings(passwordConfiguration.Complexity, config);
            return GenerateSpecifiedSettingsPassword(config);
        }

        private static string GenerateHumanReadablePassword(PasswordConfiguration passwordConfiguration)
        {
            // Passes only the syllable, numeric and symbol counts. Length and the exclusion
            // settings do not reach this generator.
            return Passwords.HumanReadablePasswordGenerator.Generate(passwordConfiguration.Syllables, passwordConfiguration.Numerics, passwordConfiguration.Symbols);
        }

        private static string GeneratePatternBasedPassword(PasswordConfiguration passwordConfiguration)
        {
            if (string.IsNullOrEmpty(passwordConfiguration.Pattern))
            {
                return string.Empty;
            }

            // passwordCharList holds the output in pattern order. passwordCharSet records every
            // char emitted so far, so that no-repeat can remove them from later draws.
            var passwordCharList = new System.Collections.Generic.LinkedList<char>();
            var charSet = new PasswordCharSet();
            var customCharSet = new PasswordCharSet();
            var passwordCharSet = new PasswordCharSet();
            // Stays true between a '[' and its ']'. While it is true, chars collect in
            // customCharSet instead of producing output.
            var processingCharSet = false;

            // Repeats are expanded before parsing, so a placeholder followed by {4} becomes four
            // placeholders, each drawn separately.
            var pattern = PreprocessPattern(passwordConfiguration.Pattern);

            // An empty string here means every char was removed by the repeat rules, for example a
            // pattern of just "a{0}".
            if (pattern.Length == 0)
            {
                return string.Empty;
            }

            var patternStream = new PasswordGeneratorCharStream(pattern);

            // A '\0' from ReadChar ends the loop. The same value also serves as the sentinel
            // inside the loop body.
            for (var c = patternStream.ReadChar(); c != '\0'; c = patternStream.ReadChar())
            {
                // charSet is cleared on every char, so each draw uses only the placeholder or
                // bracket set of that step.
                charSet.Clear();
                var complete = false;

                if (c == '\\')
                {
                    // A backslash makes the next char literal. Inside a set it becomes a member of
                    // the set; outside a set it goes straight into the password.
                    c = patternStream.ReadChar();

                    if (c == '\0')
                    {
                        // A backslash at the very end of the pattern has nothing to escape, so it
                        // is kept as a literal backslash.
                        passwordCharList.AddLast('\\');
                        break;
                    }
                    else
                    {
                        if (processingCharSet)
                        {
                            customCharSet.Add(c);
                        }
                        else
                        {
                            passwordCharList.AddLast(c);
                            passwordCharSet.Add(c);
                        }
                    }
                }
                else if (c == '[')
                {
                    // A '[' clears customCharSet each time, so a '[' inside an open set throws
                    // away the chars collected so far.
                    customCharSet.Clear();
                    processingCharSet = true;
                }
                else if (c == ']')
                {
                    // The collected set is copied into charSet so that the shared draw step below
                    // picks exactly one char from it.
                    charSet.Add(customCharSet.ToString());
                    processingCharSet = false;
                    complete = true;
                }
                else if (processingCharSet)
                {
                    // Inside a set, a char is first offered to AddCharSet. When that returns
                    // false, the char itself is added as a member.
                    if (!customCharSet.AddCharSet(c))
                    {
                        customCharSet.Add(c);
                    }
                }
                else
                {
                    // Outside a set, a char that AddCharSet rejects is emitted as is. A char it
                    // accepts leaves charSet filled and triggers one random draw.
                    if (!charSet.AddCharSet(c))
                    {
                        passwordCharList.AddLast(c);
                        passwordCharSet.Add(c);
                    }
                    else
                    {
                        complete = true;
                    }
                }

                if (complete)
                {
                    // Removes the constant excluded chars, the look-alike chars when that option
                    // is on, and the caller's own exclusions before drawing.
                    PruneCharSetBasedOnPasswordConfig(charSet, passwordConfiguration);

                    if (passwordConfiguration.NoRepeatingCharacters)
                    {
                        // Under no-repeat, every char already in the password, whether literal or
                        // drawn, is taken out of this draw's set.
                        charSet.Remove(passwordCharSet.ToString());
                    }

                    var newChar = GetRandomCharFromCharSet(passwordConfiguration.NoRepeatingCharacters, charSet);

                    // If pruning or no-repeat has emptied the set, the whole result is an empty
                    // string, not a partial password.
                    if (newChar == '\0')
                    {
                        return string.Empty;
                    }

                    passwordCharList.AddLast(newChar);
                    passwordCharSet.Add(newChar);
                }
            }

            if (passwordCharList.Count == 0)
            {
                return string.Empty;
            }

            char[] tmpBuffer = new char[passwordCharList.Count];
            passwordCharList.CopyTo(tmpBuffer, 0);

            // Without shuffling, the output order follows the pattern exactly. With shuffling,
            // literals and drawn chars are mixed together.
            if (passwordConfiguration.PatternShuffleCharacters)
            {
                ShuffleCharsInPlace(tmpBuffer);
            }

            // Encoding to UTF-8 and back gives the same chars for valid text. An unpaired
            // surrogate comes back as U+FFFD under the default UTF-8 replacement behaviour.
            var byteWithBuf = System.Text.Encoding.UTF8.GetBytes(tmpBuffer);
            return System.Text.Encoding.UTF8.GetString(byteWithBuf, 0, byteWithBuf.Length);
        }

        private static string GeneratePronounceablePassword(PasswordConfiguration passwordConfiguration)
        {
            // Any PronounceableCaseMode value that the switch does not list keeps this MixedCase
            // default.
            var caseMode = Passwords.PronounceablePasswordGenerator.CaseMode.MixedCase;

            switch (passwordConfiguration.PronounceableCaseMode)
            {
                case PronounceableCaseMode.LowerCase:
                    {
                        caseMode = Passwords.PronounceablePasswordGenerator.CaseMode.LowerCase;
                    }
                    break;
                case PronounceableCaseMode.UpperCase:
                    {
                        caseMode = Passwords.PronounceablePasswordGenerator.CaseMode.UpperCase;
                    }
                    break;
                case PronounceableCaseMode.MixedCase:
                    {
                        caseMode = Passwords.PronounceablePasswordGenerator.CaseMode.MixedCase;
                    }
                    break;
                case PronounceableCaseMode.RandomCase:
                    {
                        caseMode = Passwords.PronounceablePasswordGenerator.CaseMode.RandomCase;
                    }
                    break;
                case PronounceableCaseMode.RandomMixedCase:
                    {
                        caseMode = Passwords.PronounceablePasswordGenerator.CaseMode.RandomMixedCase;
                    }
                    break;
            }

            // Passes Length, IncludeDigits, CustomCharacters, the mapped case mode and
            // MorePronounceable. The fourth argument is always false here.
            return Passwords.PronounceablePasswordGenerator.Generate(passwordConfiguration.Length, passwordConfiguration.IncludeDigits, passwordConfiguration.CustomCharacters, false, caseMode, passwordConfiguration.MorePronounceable);
        }

        /// <summary>
        /// Uses two paths. When RequiredChars is non-zero, each enabled group first supplies its
        /// minimum number of chars, the rest is filled from the full set, and the result is
        /// shuffled. When RequiredChars is zero, all Length chars are drawn from the full set.
        /// </summary>
        private static string GenerateSpecifiedSettingsPassword(PasswordConfiguration passwordConfiguration)
        {
            PasswordCharSet charSet = new PasswordCharSet();
            var noRepeatingCharacters = passwordConfiguration.NoRepeatingCharacters;

            if (passwordConfiguration.RequiredChars != 0)
            {
                var requiredChars = new System.Collections.Generic.List<char>();

                if (passwordConfiguration.IncludeUpperCase)
                {
                    // This overload replaces the contents of charSet with the group's chars, so
                    // no-repeat removals apply only within one group. It removes ExcludeCharacters
                    // and CustomExcludeCharacters but not the constant or look-alike exclusions.
                    PruneCharSetBasedOnPasswordConfig(Constants.UpperCaseChars, passwordConfiguration, charSet);

                    for (int i = 0; i < passwordConfiguration.UpperCaseMin; i++)
                    {
                        // A draw gives '\0' when the group is empty after exclusions, or when
                        // no-repeat has used it up. Such entries stay in the list until the
                        // RemoveAll step.
                        requiredChars.Add(GetRandomCharFromCharSet(noRepeatingCharacters, charSet));
                    }
                }

                if (passwordConfiguration.IncludeLowerCase)
                {
                    PruneCharSetBasedOnPasswordConfig(Constants.LowerCaseChars, passwordConfiguration, charSet);

                    for (int i = 0; i < passwordConfiguration.LowerCaseMin; i++)
                    {
                        requiredChars.Add(GetRandomCharFromCharSet(noRepeatingCharacters, charSet));
                    }
                }

                if (passwordConfiguration.IncludeDigits)
                {
                    PruneCharSetBasedOnPasswordConfig(Constants.Digits, passwordConfiguration, charSet);

                    for (int i = 0; i < passwordConfiguration.DigitsMin; i++)
                    {
                        requiredChars.Add(GetRandomCharFromCharSet(noRepeatingCharacters, charSet));
                    }
                }

                if (passwordConfiguration.IncludeMinus)
                {
                    PruneCharSetBasedOnPasswordConfig(Constants.Minus, passwordConfiguration, charSet);

                    for (int i = 0; i < passwordConfiguration.MinusMin; i++)
                    {
                        requiredChars.Add(GetRandomCharFromCharSet(noRepeatingCharacters, charSet));
                    }
                }

                if (passwordConfiguration.IncludeUnderline)
                {
                    PruneCharSetBasedOnPasswordConfig(Constants.Underline, passwordConfiguration, charSet);

                    for (int i = 0; i < passwordConfiguration.UnderlineMin; i++)
                    {
                        requiredChars.Add(GetRandomCharFromCharSet(noRepeatingCharacters, charSet));
                    }
                }


                if (passwordConfiguration.IncludeSpace)
                {
                    PruneCharSetBasedOnPasswordConfig(Constants.Space, passwordConfiguration, charSet);

                    for (int i = 0; i < passwordConfiguration.SpaceMin; i++)
                    {
                        requiredChars.Add(GetRandomCharFromCharSet(noRepeatingCharacters, charSet));
                    }
                }

                if (passwordConfiguration.IncludeSpecialChar)
                {
                    PruneCharSetBasedOnPasswordConfig(PasswordCharSet.SpecialChars, passwordConfiguration, charSet);

                    for (int i = 0; i < passwordConfiguration.SpecialCharMin; i++)
                    {
                        requiredChars.Add(GetRandomCharFromCharSet(noRepeatingCharacters, charSet));
                    }
                }

                if (passwordConfiguration.IncludeBrackets)
                {
                    PruneCharSetBasedOnPasswordConfig(Constants.Brackets, passwordConfiguration, charSet);

                    for (int i = 0; i < passwordConfiguration.BracketsMin; i++)
                    {
                        requiredChars.Add(GetRandomCharFromCharSet(noRepeatingCharacters, charSet));
                    }
                }

                if (passwordConfiguration.IncludeHighAnsi)
                {
                    PruneCharSetBasedOnPasswordConfig(PasswordCharSet.HighAnsiChars, passwordConfiguration, charSet);

                    for (int i = 0; i < passwordConfiguration.HighAnsiMin; i++)
                    {
                        requiredChars.Add(GetRandomCharFromCharSet(noRepeatingCharacters, charSet));
                    }
                }

                // Custom characters count as one more group with their own minimum, drawn from the
                // same reused charSet.
                if (!string.IsNullOrEmpty(passwordConfiguration.CustomCharacters))
                {
                    PruneCharSetBasedOnPasswordConfig(passwordConfiguration.CustomCharacters, passwordConfiguration, charSet);

                    for (int i = 0; i < passwordConfiguration.CustomCharactersMin; i++)
                    {
                        requiredChars.Add(GetRandomCharFromCharSet(noRepeatingCharacters, charSet));
                    }
                }

                // The fill uses the full configured set, less the chars already drawn when no-repeat
                // is on. With Length 12 and RequiredChars 5, seven more chars are drawn. If
                // RequiredChars is equal to or greater than Length, nothing is added.
                charSet = passwordConfiguration.BuildCharSet();
                // Without this removal, a char already drawn for a group minimum could be drawn
                // again during the fill even with no-repeat on.
                if (noRepeatingCharacters)
                {
                    charSet.Remove(new string(requiredChars.ToArray()));
                }

                for (var i = 0; i < passwordConfiguration.Length - passwordConfiguration.RequiredChars; i++)
                {
                    requiredChars.Add(GetRandomCharFromCharSet(noRepeatingCharacters, charSet));
                }

                // Failed draws are dropped, so the password can come out shorter than Length. For
                // example, with no-repeat on, UpperCaseMin 3 and only 2 uppercase chars left after
                // exclusions, the third draw is '\0' and the password loses one char.
                requiredChars.RemoveAll(ch => ch == '\0');
                var passwordChars = requiredChars.ToArray();
                // The required chars were appended group by group, so shuffling stops them from
                // sitting in predictable positions.
                ShuffleCharsInPlace(passwordChars);

                var byteWithBuf = System.Text.Encoding.UTF8.GetBytes(passwordChars);
                return System.Text.Encoding.UTF8.GetString(byteWithBuf, 0, byteWithBuf.Length);
            }
            else
            {
                charSet = passwordConfiguration.BuildCharSet();
                //if custom characters is empty we add defaults
                if (charSet.IsEmpty)
                {
                    // AddDefaults runs only when the configured set is empty, so any configured
                    // char at all stops the defaults from being added.
                    charSet.AddDefaults();
                }

                // Length 0 gives an empty string. A negative Length makes the array allocation
                // throw OverflowException.
                var passwordChars = new char[passwordConfiguration.Length];
                for (var i = 0; i < passwordConfiguration.Length; i++)
                {
                    var fillCount = GetRandomCharFromCharSet(noRepeatingCharacters, charSet);

                    // Unlike the required-chars path, a failed draw returns null here instead of a
                    // shorter string. For example, Length 20 with no-repeat over a 10-char set
                    // fails on the eleventh draw.
                    if (fillCount == '\0')
                    {
                        return null;
                    }

                    passwordChars[i] = fillCount;
                }

                var byteWithBuf = System.Text.Encoding.UTF8.GetBytes(passwordChars);
                return System.Text.Encoding.UTF8.GetString(byteWithBuf, 0, byteWithBuf.Length);
            }
        }

        private static string GenerateStrongPassword()
        {
            // The caller's settings do not reach this path. Exclusions and no-repeat come from a
            // new PasswordConfiguration, and shuffling is always on.
            return GeneratePatternBasedPassword(new PasswordConfiguration() { PatternShuffleCharacters = true, Pattern = Constants.GenerateStrongPasswordPattern, Mode = PasswordGeneratorMode.Pattern });
        }

        /// <summary>
        /// Covers all 95 printable ASCII chars, from space to '~', with both letter cases mapped
        /// separately. Any other char, including high ANSI chars that the generators can emit,
        /// returns false with an empty result.
        /// </summary>
        private static bool GetPhoneticRepresentationOfChar(char c, out string result)
        {
            result = string.Empty;
            switch (c)
            {
                case 'a':
                    result = Properties.BusinessResources.Phonetic_a;
                    break;
                case 'A':
                    result = Properties.BusinessResources.Phonetic_ACaps;
                    break;
                case 'b':
                    result = Properties.BusinessResources.Phonetic_b;
                    break;
                case 'B':
                    result = Properties.BusinessResources.Phonetic_BCaps;
                    break;
                case 'c':
                    result = Properties.BusinessResources.Phonetic_c;
                    break;
                case 'C':
                    result = Properties.BusinessResources.Phonetic_CCaps;
                    break;
                case 'd':
                    result = Properties.BusinessResources.Phonetic_d;
                    break;
                case 'D':
                    result = Properties.BusinessResources.Phonetic_DCaps;
                    break;
                case 'e':
                    result = Properties.BusinessResources.Phonetic_e;
                    break;
                case 'E':
                    result = Properties.BusinessResources.Phonetic_ECaps;
                    break;
                case 'f':
                    result = Properties.BusinessResources.Phonetic_f;
                    break;
                case 'F':
                    result = Properties.BusinessResources.Phonetic_FCaps;
                    break;
                case 'g':
                    result = Properties.BusinessResources.Phonetic_g;
                    break;
                case 'G':
                    result = Properties.BusinessResources.Phonetic_GCaps;
                    break;
                case 'h':
                    result = Properties.BusinessResources.Phonetic_h;
                    break;
                case 'H':
                    result = Properties.BusinessResources.Phonetic_HCaps;
                    break;
                case 'i':
                    result = Properties.BusinessResources.Phonetic_i;
                    break;
                case 'I':
                    result = Properties.BusinessResources.Phonetic_ICaps;
                    break;
                case 'j':
                    result = Properties.BusinessResources.Phonetic_j;
                    break;
                case 'J':
                    result = Properties.BusinessResources.Phonetic_JCaps;
                    break;
                case 'k':
                    result = Properties.BusinessResources.Phonetic_k;
                    break;
                case 'K':
                    result = Properties.BusinessResources.Phonetic_KCaps;
                    break;
                case 'l':
                    result = Properties.BusinessResources.Phonetic_l;
                    break;
                case 'L':
                    result = Properties.BusinessResources.Phonetic_LCaps;
                    break;
                case 'm':
                    result = Properties.BusinessResources.Phonetic_m;
                    break;
                case 'M':
                    result = Properties.BusinessResources.Phonetic_MCaps;
                    break;
                case 'n':
                    result = Properties.BusinessResources.Phonetic_n;
                    break;
                case 'N':
                    result = Properties.BusinessResources.Phonetic_NCaps;
                    break;
                case 'o':
                    result = Properties.BusinessResources.Phonetic_o;
                    break;
                case 'O':
                    result = Properties.BusinessResources.Phonetic_OCaps;
                    break;
                case 'p':
                    result = Properties.BusinessResources.Phonetic_p;
                    break;
                case 'P':
                    result = Properties.BusinessResources.Phonetic_PCaps;
                    break;
                case 'q':
                    result = Properties.BusinessResources.Phonetic_q;
                    break;
                case 'Q':
                    result = Properties.BusinessResources.Phonetic_QCaps;
                    break;
                case 'r':
                    result = Properties.BusinessResources.Phonetic_r;
                    break;
                case 'R':
                    result = Properties.BusinessResources.Phonetic_RCaps;
                    break;
                case 's':
                    result = Properties.BusinessResources.Phonetic_s;
                    break;
                case 'S':
                    result = Properties.BusinessResources.Phonetic_SCaps;
                    break;
                case 't':
                    result = Properties.BusinessResources.Phonetic_t;
                    break;
                case 'T':
                    result = Properties.BusinessResources.Phonetic_TCaps;
                    break;
                case 'u':
                    result = Properties.BusinessResources.Phonetic_u;
                    break;
                case 'U':
                    result = Properties.BusinessResources.Phonetic_UCaps;
                    break;
                case 'v':
                    result = Properties.BusinessResources.Phonetic_v;
                    break;
                case 'V':
                    result = Properties.BusinessResources.Phonetic_VCaps;
                    break;
                case 'w':
                    result = Properties.BusinessResources.Phonetic_w;
                    break;
                case 'W':
                    result = Properties.BusinessResources.Phonetic_WCaps;
                    break;
                case 'x':
                    result = Properties.BusinessResources.Phonetic_x;
                    break;
                case 'X':
                    result = Properties.BusinessResources.Phonetic_XCaps;
                    break;
                case 'y':
                    result = Properties.BusinessResources.Phonetic_y;
                    break;
                case 'Y':
                    result = Properties.BusinessResources.Phonetic_YCaps;
                    break;
                case 'z':
                    result = Properties.BusinessResources.Phonetic_z;
                    break;
                case 'Z':
                    result = Properties.BusinessResources.Phonetic_ZCaps;
                    break;
                case '0':
                    result = Properties.BusinessResources.Phonetic_0;
                    break;
                case '1':
                    result = Properties.BusinessResources.Phonetic_1;
                    break;
                case '2':
                    result = Properties.BusinessResources.Phonetic_2;
                    break;
                case '3':
                    result = Properties.BusinessResources.Phonetic_3;
                    break;
                case '4':
                    result = Properties.BusinessResources.Phonetic_4;
                    break;
                case '5':
                    result = Properties.BusinessResources.Phonetic_5;
                    break;
                case '6':
                    result = Properties.BusinessResources.Phonetic_6;
                    break;
                case '7':
                    result = Properties.BusinessResources.Phonetic_7;
                    break;
                case '8':
                    result = Properties.BusinessResources.Phonetic_8;
                    break;
                case '9':
                    result = Properties.BusinessResources.Phonetic_9;
                    break;
                case ' ':
                    result = Properties.BusinessResources.Phonetic_Space;
                    break;
                case '!':
                    result = Properties.BusinessResources.Phonetic_ExclamationMark;
                    break;
                case '\"':
                    result = Properties.BusinessResources.Phonetic_QuotationMark;
                    break;
                case '#':
                    result = Properties.BusinessResources.Phonetic_Pound;
                    break;
                case '$':
                    result = Properties.BusinessResources.Phonetic_Dollar;
                    break;
                case '%':
                    result = Properties.BusinessResources.Phonetic_Percent;
                    break;
                case '&':
                    result = Properties.BusinessResources.Phonetic_Ampersand;
                    break;
                case '\'':
                    result = Properties.BusinessResources.Phonetic_Apostrophe;
                    break;
                case '(':
                    result = Properties.BusinessResources.Phonetic_LeftParenthesis;
                    break;
                case ')':
                    result = Properties.BusinessResources.Phonetic_RightParenthesis;
                    break;
                case '*':
                    result = Properties.BusinessResources.Phonetic_Asterisk;
                    break;
                case '+':
                    result = Properties.BusinessResources.Phonetic_Plus;
                    break;
                case ',':
                    result = Properties.BusinessResources.Phonetic_Comma;
                    break;
                case '-':
                    result = Properties.BusinessResources.Phonetic_Hyphen;
                    break;
                case '.':
                    result = Properties.BusinessResources.Phonetic_Period;
                    break;
                case '/':
                    result = Properties.BusinessResources.Phonetic_Slash;
                    break;
                case ':':
                    result = Properties.BusinessResources.Phonetic_Colon;
                    break;
                case ';':
                    result = Properties.BusinessResources.Phonetic_SemiColon;
                    break;
                case '<':
                    result = Properties.BusinessResources.Phonetic_LessThan;
                    break;
                case '=':
                    result = Properties.BusinessResources.Phonetic_Equals;
                    break;
                case '>':
                    result = Properties.BusinessResources.Phonetic_GreaterThan;
                    break;
                case '?':
                    result = Properties.BusinessResources.Phonetic_QuestionMark;
                    break;
                case '@':
                    result = Properties.BusinessResources.Phonetic_At;
                    break;
                case '[':
                    result = Properties.BusinessResources.Phonetic_LeftSquareBracket;
                    break;
                case '\\':
                    result = Properties.BusinessResources.Phonetic_Backslash;
                    break;
                case ']':
                    result = Properties.BusinessResources.Phonetic_RightSquareBraquet;
                    break;
                case '^':
                    result = Properties.BusinessResources.Phonetic_Caret;
                    break;
                case '_':
                    result = Properties.BusinessResources.Phonetic_Underscore;
                    break;
                case '`':
                    result = Properties.BusinessResources.Phonetic_GraveAccent;
                    break;
                case '{':
                    result = Properties.BusinessResources.Phonetic_LeftCurlyBrace;
                    break;
                case '|':
                    result = Properties.BusinessResources.Phonetic_VerticalBar;
                    break;
                case '}':
                    result = Properties.BusinessResources.Phonetic_RightCurlyBrace;
                    break;
                case '~':
                    result = Properties.BusinessResources.Phonetic_Tilde;
                    break;
                default:
                    return false;
            }

            return true;
        }

        private static int GenerateSecureRandomNumber()
        {
            byte[] buffer = new byte[4];

            // A new provider is created and disposed on every call, and it fills all four bytes.
            using (var rng = new System.Security.Cryptography.RNGCryptoServiceProvider())
            {
                rng.GetBytes(buffer);
            }

            //faire un entier positif
            return (buffer[0] & 0x7f) << 24 |
                    buffer[1] << 16 |
                    buffer[2] << 8 |
                    buffer[3];
        }

        /// <summary>
        /// Removes chars from whatever the set already holds. ExcludeCharacters and
        /// CustomExcludeCharacters have their Length read here, so they must not be null when this
        /// overload runs.
        /// </summary>
        private static void PruneCharSetBasedOnPasswordConfig(PasswordCharSet passwordCharSet, PasswordConfiguration passwordConfiguration)
        {
            passwordCharSet.Remove(Constants.CharsToExcludeFromPasswordCharSet);

            if (passwordConfiguration.ExcludeLookAlike)
            {
                passwordCharSet.Remove(Constants.CharsToExcludeFromPasswordCharSetLookAlike);
            }

            if (passwordConfiguration.ExcludeCharacters.Length > 0)
            {
                passwordCharSet.Remove(passwordConfiguration.ExcludeCharacters);
            }

            if (passwordConfiguration.CustomExcludeCharacters.Length > 0)
            {
                passwordCharSet.Remove(passwordConfiguration.CustomExcludeCharacters);
            }
        }

        /// <summary>
        /// Unlike the other overload, this one first replaces the set's contents with newValue. It
        /// applies only the two caller exclusion strings, not the constant or look-alike
        /// exclusions.
        /// </summary>
        private static void PruneCharSetBasedOnPasswordConfig(string newValue, PasswordConfiguration passwordConfiguration, PasswordCharSet passwordCharSet)
        {
            passwordCharSet.Clear();
            passwordCharSet.Add(newValue);
            passwordCharSet.Remove(passwordConfiguration.ExcludeCharacters);
            passwordCharSet.Remove(passwordConfiguration.CustomExcludeCharacters);
        }

        /// <summary>
        /// Shuffles the caller's array in place, so no copy is made. Arrays of length 0 or 1 come
        /// back unchanged.
        /// </summary>
        private static void ShuffleCharsInPlace(char[] pass)
        {
            if (pass.Length <= 1)
            {
                return;
            }

            // Each position i is swapped with a random position from i to the end. For n = 3: i =
            // 0 picks from 3 slots, i = 1 from 2, and i = 2 gets modulo 1 = 0, which is a
            // self-swap. The index i + fillCount therefore never passes the last element.
            for (int i = 0; i < pass.Length; i++)
            {
                int fillCount = GenerateSecureRandomNumber();
                fillCount %= pass.Length - i;

                var tempo = pass[i];
                pass[i] = pass[i + fillCount];
                pass[i + fillCount] = tempo;
            }
        }

    }
}
