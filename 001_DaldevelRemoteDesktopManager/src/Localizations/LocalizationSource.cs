/*
 * Resolves localized strings for UI controls from an ordered list of ResourceManager instances and
 * records the keys that could not be resolved. A control goes from TranslateControl to
 * GetControlTranslation, which builds a key from the control name, prefixed with the root's type
 * name and then its base type names when there is a root. The key then goes through
 * GetTranslationWithNull to ApplyControlTranslation, which either sets the text or adds a
 * TranslationErrorItem to the root. GetTranslationWithNull asks the managers in order, remaps
 * codes through a static table of prefix groups, and trims trailing digits. On development
 * machines, errors collected from a control tree by GetTranslationErrors can be turned by
 * ShowTranslationErrors into semicolon-separated key lines.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Text;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.Utils;
using RemoteDesktopManager.AddOn;

namespace Daldevel.RemoteDesktopManager.Localizations
{
    public class LocalizationSource
    {
        /// <summary>
        /// Read on every access, so a change to the thread's culture affects the next lookup that
        /// uses it.
        /// </summary>
        public static CultureInfo CurrentCulture => CultureInfo.CurrentCulture;
        /// <summary>
        /// Shared instance that callers can set; nothing in this class assigns it.
        /// </summary>
        public static LocalizationSource Default { get; set; }
        /// <summary>
        /// Gates ShowTranslationErrors; when false that method returns without doing anything.
        /// </summary>
        public static bool IsDevelopmentComputer { get; set; }

        public static string Space => " ";

        protected const string BrowseText = "...";

        /// <summary>
        /// Static table filled once by the static constructor; FindCodePairs takes the first group
        /// that accepts a code, so order matters when groups overlap.
        /// </summary>
        private static readonly List<GroupedCodePairs> _fallbackCodePairs = new List<GroupedCodePairs>();

        /// <summary>
        /// Lookup order: earlier managers win, because GetTranslationWithNull returns the first
        /// non-empty hit.
        /// </summary>
        private readonly List<ResourceManager> _resourceManagers = new List<ResourceManager>();

        private ResourceManager _resourceManager;

        /// <summary>
        /// Setting this drops every registered manager and keeps only the given one; the getter
        /// returns the last forced manager even if others were registered later.
        /// </summary>
        public ResourceManager ForceOverride
        {
            get => _resourceManager;
            set
            {
                _resourceManager = value;
                _resourceManagers.Clear();
                _resourceManagers.Add(_resourceManager);
            }
        }

        /// <summary>
        /// Returns a snapshot array, so changing it does not change the registered list.
        /// </summary>
        public ResourceManager[] Resources => _resourceManagers.ToArray();

        static LocalizationSource()
        {
            // In each group the first entry is the target prefix and the remaining entries are
            // prefixes that map onto it (see GroupedCodePairs).
            _fallbackCodePairs.Add(new GroupedCodePairs(new[]
            {
                "AskOptionsFormButton1TBImportConnections", "AskOptionsFormButton1TBImportConnections",
                "AskOptionsFormButton1TBImportConnections.ControlSpecific"
            }));
            _fallbackCodePairs.Add(new GroupedCodePairs(new[]
            {
                "AskOptionsFormBitBtnCreateNewConnection", "AskOptionsFormBitBtnCreateNewConnection",
                "AskOptionsFormBitBtnCreateNewConnection.ControlSpecific"
            }));
        }

        /// <summary>
        /// Walks the tree depth-first and appends the errors of every descendant that is an
        /// ITranslationRoot; the control passed in is not checked itself. A null control ends that
        /// branch.
        /// </summary>
        public static void GetTranslationErrors(IControlWrapper control, List<TranslationErrorItem> result)
        {
            if (control == null)
            {
                return;
            }

            foreach (var childControl in control.Controls)
            {
                var translationRoot = childControl.Control as ITranslationRoot;
                if (translationRoot != null && translationRoot.TranslationErrors.Length != 0)
                {
                    result.AddRange(translationRoot.TranslationErrors);
                }

                GetTranslationErrors(childControl, result);
            }
        }

        public static void ShowTranslationErrors(TranslationErrorItem[] translationErrorItems)
        {
            if (!IsDevelopmentComputer)
            {
                return;
            }

            if (translationErrorItems.IsNullOrEmpty())
            {
                return;
            }

            // First deduplication uses the items' own equality.
            translationErrorItems = translationErrorItems.Distinct().ToArray();

            // Each item whose name belongs to a prefix group is renamed to that group's fallback
            // code.
            translationErrorItems.ForEach(x =>
            {
                var fallbackCode = GetFallbackCode(x.ControlName);
                if (!string.IsNullOrEmpty(fallbackCode))
                {
                    x.ControlName = fallbackCode;
                }
            });

            // Renaming can make items that were distinct equal, so they are deduplicated again.
            translationErrorItems = translationErrorItems.Distinct().ToArray();

            // Each output line has the form "Name.ControlSpecific;Text", one key and value per
            // line.
            StringBuilder translationCsv = new StringBuilder();
            var specialTranslationList = false; 

            for (int i = 0; i < translationErrorItems.Length; i++)
            {
                var error = translationErrorItems[i];
                // First pass covers items whose default text differs from the name; CRLF in the
                // text is written as literal backslash sequences, so "A", CRLF, "B" becomes A\r\nB
                // on one line.
                if (error.ControlName != error.DefaultText)
                {
                    var translationLine = string.Format("{0}.ControlSpecific;{1}", error.ControlName, error.DefaultText.Replace("\r\n", "\\r\\n"));
                    translationCsv.AppendLine(translationLine);
                }
            }

            for (int i = 0; i < translationErrorItems.Length; i++)
            {
                var error = translationErrorItems[i];
                // Second pass covers items whose text equals their name; they use the name as
                // value and follow a single "SPECIAL" header line, written only if at least one
                // such item exists.
                if (error.ControlName == error.DefaultText)
                {
                    var translationLine = string.Format("{0}.ControlSpecific;{1}", error.ControlName, error.ControlName);
                    if (!specialTranslationList)
                    {
                        translationCsv.AppendLine("SPECIAL");
                        specialTranslationList = true;
                    }
                    translationCsv.AppendLine(translationLine);
                }
            }

            // Clipboard failures are swallowed so that the message below is still shown.
            try
            {
                AddOnServices.SetClipboardText(translationCsv.ToString());
            }
            catch
            {
                // ignored
            }

            AddOnServices.ShowMessage(translationCsv.ToString());
        }

        public void ApplyControlTranslation(ITranslationRoot root, string translation, IControlWrapper control)
        {
            // Controls rejected by CanTranslateControlText are left untouched.
            if (!CanTranslateControlText(control))
            {
                return;
            }

            // A null translation counts as missing only when a root can record it and the control
            // has text to keep; the current text then stays. In every other case Text is
            // overwritten, even with null or an empty string.
            if (translation == null && root != null && !string.IsNullOrEmpty(control.Text))
            {
                root.AddTranslationErrorItem(control.Name, control.Text);
                return;
            }

            control.Text = translation;
        }


        /// <summary>
        /// After this, every lookup returns null until managers are registered again.
        /// </summary>
        public void ClearResourceManagers()
        {
            _resourceManagers.Clear();
        }

        public string GetControlTranslation(ITranslationRoot root, IControlWrapper control)
        {
            // With a root, the key is built from the root's control type (see GetTypeTranslation);
            // without one, the bare control name is used.
            return root == null ? GetControlTextTranslation(null, control) : GetControlTextTranslation(root.ToControl(), control);
        }

        public string GetTranslation(string code, CultureInfo cultureInfo)
        {
            // Falls back to the code itself, so an unknown "btnSave" comes back as "btnSave".
            return GetTranslationWithNull(code, cultureInfo) ?? code;
        }

        public string GetTranslation(string code)
        {
            return GetTranslation(code, CurrentCulture);
        }

        public virtual string GetTranslationWithNull(string code, CultureInfo cultureInfo)
        {
            // Null or empty codes are returned unchanged without any lookup.
            if (string.IsNullOrEmpty(code))
            {
                return code;
            }

            // Null means the fallback data has not been computed; it is computed while the first
            // manager is checked and reused for the rest.
            bool? hasFallbackCode = null;

            string fallback = null, codeTemp = null, fallbackLower = null, fallbackCode = null, fallbackCodeTemp = null;

            // For each manager in order, tries the code, then its fallback code, then the
            // lowercased variants, and returns the first non-empty string.
            foreach (var resourceManager in _resourceManagers)
            {
                //try to translate the code as is
                var result = resourceManager.GetString(code, cultureInfo);
                if (!string.IsNullOrEmpty(result))
                {
                    return result;
                }

                if (!hasFallbackCode.HasValue)
                {
                    var codePairs = FindCodePairs(code);
                    if (codePairs != null)
                    {
                        fallbackCode = codePairs.GetFallbackCode(code);
                        fallback = codePairs.RemovePrefix(code);

                        if (!string.IsNullOrEmpty(fallback))
                        {
                            fallbackLower = fallback.ToLower();

                            // Lowercased variants are prepared only when the part after the group
                            // prefix matches a fixed suffix ignoring case but not exactly.
                            if (fallbackLower == "xc")
                            {
                                if (fallback != "xc")
                                {
                                    codeTemp = code.ToLower().Replace("xc", "xc");
                                    if (!string.IsNullOrEmpty(fallbackCode))
                                    {
                                        fallbackCodeTemp = fallbackCode.ToLower().Replace("xc", "xc");
                                    }
                                }
                            }
                        }
                    }
                }

                // From here on this is a plain bool, so the block above is skipped for later
                // managers and the values computed once are reused.
                hasFallbackCode = !string.IsNullOrEmpty(fallbackCode);
                if (hasFallbackCode.Value)
                {
                    result = resourceManager.GetString(fallbackCode, cultureInfo);
                    if (!string.IsNullOrEmpty(result))
                    {
                        return result;
                    }
                }

                if (!string.IsNullOrEmpty(codeTemp))
                {
                    result = resourceManager.GetString(codeTemp, cultureInfo);
                    if (!string.IsNullOrEmpty(result))
                    {
                        return result;
                    }
                }

                if (!string.IsNullOrEmpty(fallbackCodeTemp))
                {
                    result = resourceManager.GetString(fallbackCodeTemp, cultureInfo);
                    if (!string.IsNullOrEmpty(result))
                    {
                        return result;
                    }
                }
            }

            // the code might not be correctly translated so we will try with less characters
            if (code.Length > 1)
            {
                // Drops one trailing digit and restarts the whole search: "Label12" misses, then
                // "Label1" is tried, then "Label". A code of length 1 or one ending in a non-digit
                // stops with null.
                if (char.IsNumber(code[code.Length - 1]))
                {
                    code = code.Substring(0, code.Length - 1);
                    return GetTranslationWithNull(code, cultureInfo);
                }
            }

            return null;
        }

        public string GetTranslationWithNull(string code)
        {
            return GetTranslationWithNull(code, CurrentCulture);
        }

        public void RegisterResourceManager(ResourceManager resourceManager)
        {
            RegisterResourceManager(resourceManager, false);
        }

        /// <summary>
        /// With overridePriority the manager goes in front of all others and wins lookups;
        /// otherwise it is consulted last.
        /// </summary>
        public void RegisterResourceManager(ResourceManager resourceManager, bool overridePriority)
        {
            if (overridePriority)
            {
                _resourceManagers.Insert(0, resourceManager);
            }
            else
            {
                _resourceManagers.Add(resourceManager);
            }
        }

        /// <summary>
        /// A control implementing ITranslateControl translates itself against the root and nothing
        /// else happens; the loop body always returns, so it runs at most once.
        /// </summary>
        public virtual void TranslateControl(ITranslationRoot root, IControlWrapper control)
        {
            var controlTranslatable = control as ITranslateControl;

            while (controlTranslatable != null)
            {
                controlTranslatable.Translate(root);
                return;
            }

            // Subclasses can refuse translation here; the base check is false only for
            // ITranslateControl, which was already handled above.
            if (!CanTranslateControl(control))
            {
                return;
            }

            var controlTranslation = GetControlTranslation(root, control);

            ApplyControlTranslation(root, controlTranslation, control);
        }

        /// <summary>
        /// Uses an explicit key instead of the control name; when the translation is empty or
        /// missing, Text is left as is and the code is reported together with the current text.
        /// </summary>
        public void TranslateControlCustom(ITranslationRoot root, string code, IControlWrapper control)
        {
            var translation = GetTranslationWithNull(code);
            if (!string.IsNullOrEmpty(translation))
            {
                control.Text = translation;
            }
            else
            {
                ReportTranslationError(root, code, control.Text);
            }
        }

        /// <summary>
        /// Same as ReportTranslationError, except that without a root it does nothing.
        /// </summary>
        protected static void AddTranslationError(ITranslationRoot root, string controlName, string defaultText)
        {
            if (root != null)
            {
                root.AddTranslationErrorItem(controlName, defaultText);
            }
        }

        /// <summary>
        /// Returns null when no group accepts the code, so callers keep the original name.
        /// </summary>
        protected static string GetFallbackCode(string code)
        {
            var fallbackCodePairs = FindCodePairs(code);
            return fallbackCodePairs?.GetFallbackCode(code);
        }

        protected virtual bool CanTranslateControl(IControlWrapper control)
        {
            return !(control is ITranslateControl);
        }

        protected virtual bool CanTranslateControlText(IControlWrapper control)
        {
            return CanTranslateControl(control);
        }

        /// <summary>
        /// Hook for GetTypeTranslation: returning true stops the base-type walk at this type and
        /// tries the bare name instead.
        /// </summary>
        protected virtual bool IsBaseTypeTranslatable(Type type)
        {
            return false;
        }

        /// <summary>
        /// Hook called by IsControlToIgnore after its built-in checks.
        /// </summary>
        protected virtual bool IsControlLabelToIgnore(IControlWrapper control)
        {
            return false;
        }

        /// <summary>
        /// Without a root there is nowhere to store the error, so it is shown at once as "code =
        /// text".
        /// </summary>
        private static void ReportTranslationError(ITranslationRoot root, string controlName, string defaultText)
        {
            if (root != null)
            {
                root.AddTranslationErrorItem(controlName, defaultText);
            }
            else
            {
                AddOnServices.ShowMessage(string.Format("{0} = {1}", controlName, defaultText));
            }
        }

        /// <summary>
        /// Compares ignoring case with the invariant culture; two nulls count as equal, while null
        /// against text does not.
        /// </summary>
        private static bool EqualsIgnoreCase(string stringA, string stringB)
        {
            return string.Compare(stringA, stringB, StringComparison.InvariantCultureIgnoreCase) == 0;
        }

        /// <summary>
        /// Null or empty codes match no group.
        /// </summary>
        private static GroupedCodePairs FindCodePairs(string code)
        {
            if (string.IsNullOrEmpty(code))
            {
                return null;
            }

            return _fallbackCodePairs.FirstOrDefault(x => x.CanFallback(code));
        }

        /// <summary>
        /// Ignores null controls, controls tagged "DontTranslate" in any casing, and controls
        /// without a name; everything else is decided by IsControlLabelToIgnore.
        /// </summary>
        private bool IsControlToIgnore(IControlWrapper control)
        {
            if (control == null)
            {
                return true;
            }

            if (EqualsIgnoreCase(control.Tag, "DontTranslate"))
            {
                return true;
            }

            if (string.IsNullOrEmpty(control.Name))
            {
                return true;
            }

            return IsControlLabelToIgnore(control);
        }

        /// <summary>
        /// Tries "TypeName.name" for the type and then for each base type. For a root of type
        /// MainForm deriving from BaseForm, name "btnOk" tries "MainForm.btnOk", then
        /// "BaseForm.btnOk", and so on up to object, then returns null when BaseType is null.
        /// </summary>
        private string GetTypeTranslation(Type type, string name)
        {
            if (type == null)
            {
                return null;
            }

            var translation = GetTranslationWithNull(type.Name + "." + name);
            if (string.IsNullOrEmpty(translation))
            {
                // The bare-name result is returned even when it is null, so no further base types
                // are tried.
                if (IsBaseTypeTranslatable(type))
                {
                    return GetTranslationWithNull(name);
                }

                return GetTypeTranslation(type.BaseType, name);
            }

            return translation;
        }

        /// <summary>
        /// Returns string.Empty, not null, for untranslatable or unnamed controls, so
        /// ApplyControlTranslation treats it as a value and not a miss.
        /// </summary>
        private string GetControlTextTranslation(IControlWrapper parent, IControlWrapper control)
        {
            if (!CanTranslateControl(control))
            {
                return string.Empty;
            }

            if (string.IsNullOrEmpty(control.Name))
            {
                return string.Empty;
            }

            if (parent == null)
            {
                return GetTranslationWithNull(control.Name);
            }

            return GetTypeTranslation(parent.Control.GetType(), control.Name);
        }

        /// <summary>
        /// Codes[0] is the target prefix and Codes[1..] are source prefixes; a code that starts
        /// with a source prefix is rewritten by replacing that prefix with Codes[0].
        /// </summary>
        private class GroupedCodePairs
        {
            private string[] _codes;

            public GroupedCodePairs(string[] codes)
            {
                Codes = codes;
            }

            private string FallbackPrefix
            {
                get
                {
                    // the first item is the fallback code
                    return Codes.FirstOrDefault();
                }
            }

            private string[] Codes
            {
                get => _codes;
                set => _codes = value;
            }

            /// <summary>
            /// Uses the first source prefix, in array order, that the code starts with: with codes
            /// {"New", "Old"}, "OldCaption" becomes "NewCaption". A code matching no source prefix
            /// is returned unchanged, not as null.
            /// </summary>
            public string GetFallbackCode(string code)
            {
                if (string.IsNullOrEmpty(code))
                {
                    return code;
                }

                // skipping the first fallback code
                var prefix = Codes.Skip(1).FirstOrDefault(code.StartsWith);

                if (string.IsNullOrEmpty(prefix))
                {
                    return code;
                }

                return FallbackPrefix + code.Substring(prefix.Length, code.Length - prefix.Length);
            }

            /// <summary>
            /// Unlike GetFallbackCode, this also considers Codes[0]; it returns what follows the
            /// first matching prefix, so "NewCaption" gives "Caption", or the code itself if
            /// nothing matches.
            /// </summary>
            public string RemovePrefix(string code)
            {
                if (string.IsNullOrEmpty(code))
                {
                    return code;
                }

                var prefix = Codes.FirstOrDefault(code.StartsWith);

                if (string.IsNullOrEmpty(prefix))
                {
                    return code;
                }

                return code.Substring(prefix.Length, code.Length - prefix.Length);
            }

            /// <summary>
            /// Only source prefixes count, so a code that starts with none of Codes[1..] has no
            /// fallback.
            /// </summary>
            public bool CanFallback(string code)
            {
                if (string.IsNullOrEmpty(code))
                {
                    return false;
                }

                // skipping the first fallback code
                return Codes.Skip(1).Any(code.StartsWith);
            }
        }
    }
}
