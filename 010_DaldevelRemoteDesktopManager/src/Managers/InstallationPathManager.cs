/*
 * Locates and records where the external programs behind each connection type are installed. Every
 * lookup starts from Paths, which gathers the InstallationPathInfo entries of all connection type
 * descriptors, and Find then picks one of them by name. Stored locations live in
 * OptionManager.Options, either in a name-keyed custom path list or in a string property named by
 * OptionPropertyName. GetPaths reads these locations, and Save writes them together with a
 * per-name executable override. EnsureConfigured and CheckFileNameIsValid test candidate folders
 * on disk, and GetDefaultPaths and Where supply fallback folders from the declared defaults and
 * from a PATH search.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.Utils;
using Environment = System.Environment;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class InstallationPathManager
    {
        /// <summary>
        /// Gets the paths list
        /// </summary>
        public static InstallationPathInfo[] Paths
        {
            // Built anew on every read by concatenating each descriptor's InstallationPathInfos in
            // descriptor order. Callers such as Find therefore pay for a full rebuild on each
            // call, and they see any later change to the descriptors.
            get
            {
                var result = new List<InstallationPathInfo>();

                var types = ApplicationManager.ConnectionTypeDescriptors;

                foreach (var type in types)
                {
                    var infoList = type.InstallationPathInfos;

                    foreach (var installationPathInfo in infoList)
                    {
                        result.Add(installationPathInfo);
                    }
                }

                return result.ToArray();
            }
        }


        /// <summary>
        /// Checks the file name validity.
        /// </summary>
        /// <param name="basePath">The base path.</param>
        /// <param name="installationPathInfo">The application information type.</param>
        /// <param name="customExecutableOverride"></param>
        /// <returns></returns>
        public static bool CheckFileNameIsValid(string basePath, InstallationPathInfo installationPathInfo, string customExecutableOverride)
        {
            // Variables are expanded once here, so each candidate below is combined with the
            // concrete folder rather than the raw stored text.
            basePath = VariableManager.ExpandVariables(basePath);

            if (!ArrayUtils.IsNullOrEmpty(installationPathInfo.CheckFileNames))
            {
                var executableOverride = customExecutableOverride;

                foreach (var fileName in installationPathInfo.CheckFileNames)
                {
                    var _fileName = CombinePaths(basePath, fileName);
                    if (File.Exists(_fileName))
                    {
                        return true;
                    }

                    // A name ending in .app counts as found when it is a bundle folder holding
                    // Contents/MacOS, since such a bundle is a directory and File.Exists fails on
                    // it. For example, base /Applications with name Foo.app passes if
                    // /Applications/Foo.app/Contents/MacOS exists.
                    if (_fileName.EndsWith(".app", StringComparison.OrdinalIgnoreCase))
                    {
                        if (Directory.Exists(CombinePaths(_fileName, "Contents/MacOS")))
                        {
                            return true;
                        }
                    }
                }

                // When no custom override was passed, the stored override for this name is
                // looked up instead.
                if (string.IsNullOrEmpty(executableOverride))
                {
                    executableOverride = GetExecutableOverride(installationPathInfo.Name, null);
                }
                // Only reached when none of the check file names matched, so an override acts as
                // one extra candidate under the same base folder rather than replacing the list.
                if (!string.IsNullOrEmpty(executableOverride))
                {
                    return File.Exists(CombinePaths(basePath, executableOverride));
                }

                return false;
            }

            // With no check file names, only an explicitly passed override can validate the
            // folder; the stored override is not consulted on this branch.
            if (!string.IsNullOrEmpty(customExecutableOverride))
            {
                return File.Exists(CombinePaths(basePath, customExecutableOverride));
            }

            return false;
        }


        /// <summary>
        /// Checks the file name validity.
        /// </summary>
        /// <param name="basePath">The base path.</param>
        /// <param name="installationPathInfo">The file name.</param>
        /// <returns></returns>
        public static bool CheckFileNameIsValid(string basePath, InstallationPathInfo installationPathInfo)
        {
            // Passing no explicit override means that, after the check file names fail, only the
            // stored override for the entry's name is tried.
            return CheckFileNameIsValid(basePath, installationPathInfo, null);
        }


        /// <summary>
        /// Ensures the configured.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns></returns>
        public static bool EnsureConfigured(string name)
        {
            // Prompting defaults to true, which allows the default folders to be tried after the
            // configured ones.
            return EnsureConfigured(name, true);
        }


        /// <summary>
        /// Ensures the configured.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="prompt">if set to <c>true</c> [prompt].</param>
        /// <returns></returns>
        public static bool EnsureConfigured(string name, bool prompt)
        {
            var installationPathInfo = InstallationPathManager.Find(name);
            // Unknown names yield false rather than an exception.
            if (installationPathInfo == null)
            {
                return false;
            }

            if (installationPathInfo.PathValue != null)
            {
                foreach (var pathValue in installationPathInfo.PathValue ?? new string[0])
                {
                    // Each configured value is expanded and trimmed before use. The first existing
                    // folder that holds one of the expected files settles the result.
                    var path = VariableManager.ExpandVariables(pathValue).TrimIllegalPathChars();

                    if (!string.IsNullOrEmpty(path))
                    {
                        if (Directory.Exists(path) && CheckFileNameIsValid(path, installationPathInfo))
                        {
                            return true;
                        }
                    }
                }
            }

            // The prompt flag only decides whether the default folders are tried; no user
            // interaction happens in this method. A false prompt therefore limits the check to the
            // configured values.
            if (string.IsNullOrEmpty(name) || installationPathInfo.DefaultPaths == null || !prompt)
                return false;


            var defaultPaths = installationPathInfo.DefaultPaths;

            // Defaults are tried in declared order and the first valid one returns true; none of
            // them is saved here.
            for (var i = 0; i < defaultPaths.Length; i++)
            {
                var newValue = VariableManager.ExpandVariables(defaultPaths[i]).TrimIllegalPathChars();
                if (Directory.Exists(newValue))
                {
                    if (CheckFileNameIsValid(newValue, installationPathInfo))
                    {
                        return true;
                    }
                }
            }

            return false;
        }


        /// <summary>
        /// Finds the specified name.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns></returns>
        public static InstallationPathInfo Find(string name)
        {
            var paths = Paths;
            for (var i = 0; i < paths.Length; i++)
            {
                var installationPathInfo = paths[i];
                // Names compare with ordinal, case-sensitive equality, and the first match in
                // Paths order wins.
                if (installationPathInfo.Name == name)
                {
                    return installationPathInfo;
                }
            }

            return null;
        }


        /// <summary>
        /// Gets the default paths.
        /// </summary>
        /// <param name="installationPathInfo">The installation path information.</param>
        /// <returns></returns>
        public static string[] GetDefaultPaths(InstallationPathInfo installationPathInfo)
        {
            var defaultPathList = new List<string>();
            if (installationPathInfo.EnableWhere)
            {
                // Where returns the PATH folder holding each check file name, or null.
                // Directory.Exists then drops the null and empty results.
                var wherePathList = installationPathInfo.CheckFileNames.Select(
                    exeName => Where(exeName)).Where(Directory.Exists).ToArray();

                if (!ArrayUtils.IsNullOrEmpty(wherePathList))
                {
                    defaultPathList.AddRange(wherePathList);
                }
            }

            // DefaultPaths may be null, in which case pathList stays null. Otherwise each entry is
            // expanded and trimmed, and it is kept only if the folder exists.
            var pathList = installationPathInfo.DefaultPaths?.Select(x => VariableManager.ExpandVariables(x.NullToEmpty()).TrimIllegalPathChars()).Where(Directory.Exists).ToArray();

            if (pathList != null && (!ArrayUtils.IsNullOrEmpty(pathList)))
            {
                defaultPathList.AddRange(pathList);
            }

            // PATH hits come before default folders, and Distinct keeps the first occurrence using
            // case-sensitive comparison. As a result, TryGetDefaultPathToConfigure prefers a
            // folder found on PATH.
            return defaultPathList.Distinct().ToArray();
        }

        /// <summary>
        /// Gets the executable override.
        /// </summary>
        /// <param name="applicationName">The application name.</param>
        /// <param name="defaultExecutable">The default executable.</param>
        /// <returns></returns>
        public static string GetExecutableOverride(string applicationName, string defaultExecutable)
        {
            // The first override whose name matches wins. Otherwise the given default is returned
            // after the same trimming.
            foreach (var customInstallationPath in OptionManager.Options.ExecutableOverrideArray)
            {
                if (customInstallationPath.Name == applicationName)
                {
                    return customInstallationPath.Path.TrimIllegalPathChars();
                }
            }
            return defaultExecutable.TrimIllegalPathChars();
        }


        /// <summary>
        /// Gets the path.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="fullPath">if set to <c>true</c> [full path].</param>
        /// <param name="withDefault">if set to <c>true</c> [with default].</param>
        /// <param name="select">if set to <c>true</c> [select].</param>
        public static string GetPath(string name, bool fullPath, bool withDefault, bool select)
        {
            var installationPathInfo = InstallationPathManager.Find(name);
            if (installationPathInfo == null)
                return null;

            var paths = InstallationPathManager.GetPaths(installationPathInfo, fullPath, withDefault);

            // An empty string signals a known entry with no path. Null, here or below, signals
            // either an unknown name or a choice left open.
            if (paths == null || paths.Length == 0)
                return string.Empty;

            // With several paths and select set to true, nothing is chosen and null is returned,
            // leaving the selection to the caller.
            if (paths.Length == 1 || select == false)
            {
                return paths[0];
            }

            return null;
        }


        /// <summary>
        /// Gets the paths.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="fullPath">if set to <c>true</c> [full path].</param>
        /// <param name="withDefault">if set to <c>true</c> [with default].</param>
        public static string[] GetPaths(string name, bool fullPath, bool withDefault)
        {
            var installationPathInfo = InstallationPathManager.Find(name);
            if (installationPathInfo == null)
                return null;

            return GetPaths(installationPathInfo, fullPath, withDefault);
        }


        /// <summary>
        /// Gets the paths.
        /// </summary>
        /// <param name="installationPathInfo">The installation path information.</param>
        /// <param name="fullPath">if set to <c>true</c> [full path].</param>
        /// <param name="withDefault">if set to <c>true</c> [with default].</param>
        public static string[] GetPaths(InstallationPathInfo installationPathInfo, bool fullPath, bool withDefault)
        {
            if (installationPathInfo == null)
                return null;

            // Entries without an option property are stored in the shared custom path list keyed
            // by Name. Other entries are kept in the string property of Options that
            // OptionPropertyName names, which is read by reflection.
            if (installationPathInfo.OptionPropertyName == null)
            {
                var optionPath = OptionManager.Options.CustomInstallationPathArray;
                for (var i = 0; i < optionPath.Length; i++)
                {
                    var path = optionPath[i];
                    if (path.Name != installationPathInfo.Name)
                        continue;

                    // A matching entry with an empty path behaves like a missing one. It yields
                    // the first default folder when withDefault is set, and otherwise a single
                    // empty string.
                    if (string.IsNullOrEmpty(path.Path))
                    {
                        if (TryGetDefaultPathToConfigure(installationPathInfo, withDefault, out var paths))
                            return paths;
                        return new[] { string.Empty };
                    }

                    // Only the first matching entry is read, and its value may hold several
                    // folders separated by semicolons.
                    return InstallationPathManager.SplitPath(path.Path, fullPath);
                }

                if (TryGetDefaultPathToConfigure(installationPathInfo, withDefault, out var configurablePaths))
                    return configurablePaths;
                return new[] { string.Empty };
            }

            // The as cast yields null for a non-string property, which then falls through to the
            // default handling below.
            var value = ReflectionUtils.GetPropertyValue(OptionManager.Options, installationPathInfo.OptionPropertyName) as string;

            if (!string.IsNullOrEmpty(value))
            {
                return InstallationPathManager.SplitPath(value, fullPath);
            }

            if (TryGetDefaultPathToConfigure(installationPathInfo, withDefault, out var fixedPaths))
                return fixedPaths;
            // When nothing is configured, callers get a one-element array holding an empty string
            // rather than null or an empty array.
            return new[] { string.Empty };

        }


        /// <summary>
        /// Saves the specified installation path information.
        /// </summary>
        /// <param name="installationPathInfo">The installation path information.</param>
        /// <param name="path">The path.</param>
        /// <param name="executableOverride"></param>
        public static void Save(InstallationPathInfo installationPathInfo, string path, string executableOverride)
        {
            if (installationPathInfo == null)
                return;

            // The path is written before the override, and both are written into
            // OptionManager.Options. An empty override removes any stored override for this name.
            Save(installationPathInfo, path);
            SaveExecutableOverride(installationPathInfo, executableOverride);
        }


        /// <summary>
        /// Splits the path.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <param name="fullPath">if set to <c>true</c> [full path].</param>
        /// <returns></returns>
        public static string[] SplitPath(string path, bool fullPath)
        {
            // A null path becomes an empty string, so the result has at least one element. For
            // example, "a;;b" gives three entries, the middle one empty.
            var paths = path.NullToEmpty().Split(';');

            // Without fullPath, the raw segments are returned unexpanded and empty entries are
            // kept.
            if (fullPath)
            {
                for (var i = 0; i < paths.Length; i++)
                {
                    if (string.IsNullOrEmpty(paths[i]))
                        continue;

                    var newPath = VariableManager.ExpandVariables(paths[i]).TrimIllegalPathChars();
                    if (string.IsNullOrEmpty(newPath))
                    {
                        paths[i] = string.Empty;
                        continue;
                    }

                    // Relative results resolve against the current working directory, so "tools"
                    // becomes a full path under it.
                    paths[i] = SafeGetFullPath(newPath);
                }
            }
            return paths;
        }

        private static string CombinePaths(string dir1, string dir2)
        {
            // If either side is empty, the other is returned unchanged, so an empty base folder
            // tests the file name exactly as given.
            if (string.IsNullOrEmpty(dir1))
                return dir2;

            if (string.IsNullOrEmpty(dir2))
                return dir1;

            return FileUtils.Combine(dir1, dir2);
        }

        private static string SafeGetFullPath(string path)
        {
            try
            {
                return Path.GetFullPath(path);
            }
            catch
            {
                // Any exception from Path.GetFullPath, such as for a malformed path, is swallowed
                // and the expanded input is returned unchanged.
                return path;
            }
        }

        private static void SaveExecutableOverride(InstallationPathInfo installationPathInfo, string executableOverride)
        {
            if (installationPathInfo == null)
                return;

            if (string.IsNullOrEmpty(executableOverride))
            {
                // An empty override deletes the first stored entry for this name. The index found
                // in ExecutableOverrideArray is used to remove from ExecutableOverrideList, so
                // both must list the entries in the same order.
                for (var i = 0; i < OptionManager.Options.ExecutableOverrideArray.Length; i++)
                {
                    if (OptionManager.Options.ExecutableOverrideArray[i].Name == installationPathInfo.Name)
                    {
                        OptionManager.Options.ExecutableOverrideList.RemoveAt(i);
                        break;
                    }
                }
            }
            else
            {
                CustomInstallationPath path = null;

                var options = OptionManager.Options.ExecutableOverrideArray;
                for (var i = 0; i < options.Length; i++)
                {
                    var option = options[i];
                    if (option.Name == installationPathInfo.Name)
                    {
                        path = option;
                        break;
                    }
                }

                // When no entry exists yet for this name, one is appended before its Path is set;
                // an existing entry is updated in place.
                if (path == null)
                {
                    path = new CustomInstallationPath();
                    path.Name = installationPathInfo.Name;
                    OptionManager.Options.ExecutableOverrideList.Add(path);
                }

                path.Path = executableOverride;
            }
        }

        /// <summary>
        /// Saves the specified installation path information.
        /// </summary>
        /// <param name="installationPathInfo">The installation path information.</param>
        /// <param name="path">The path.</param>
        private static void Save(InstallationPathInfo installationPathInfo, string path)
        {
            if (installationPathInfo == null)
                return;

            // This uses the same two storage modes that GetPaths reads: the name-keyed custom
            // list, or a reflected string property.
            if (installationPathInfo.OptionPropertyName == null)
            {
                var options = OptionManager.Options.CustomInstallationPathArray;
                for (var i = 0; i < options.Length; i++)
                {
                    var option = options[i];
                    if (option.Name == installationPathInfo.Name)
                    {
                        option.Path = path;
                        return;
                    }
                }

                // A new entry is appended only when no entry matched. An existing entry is
                // overwritten in place, so this method never adds a second entry for the same
                // name.
                OptionManager.Options.CustomInstallationPathList.Add(new CustomInstallationPath() {Name = installationPathInfo.Name, Path = path});

                return;
            }

            ReflectionUtils.SetPropertyValue(OptionManager.Options, installationPathInfo.OptionPropertyName, path);
        }

        private static bool TryGetDefaultPathToConfigure(InstallationPathInfo installationPathInfo, bool withDefault, out string[] paths)
        {
            paths = null;

            // Without withDefault, no default is looked up at all and paths stays null.
            if (!withDefault)
                return false;

            // Only the first default survives, which is a PATH hit when one exists.
            var defaultPath = GetDefaultPaths(installationPathInfo).FirstOrDefault();

            if (string.IsNullOrEmpty(defaultPath))
                return false;

            paths = new[] {defaultPath};
            return true;
        }

        public static string Where(string exeName)
        {
            if (string.IsNullOrEmpty(exeName))
                return null;

            var values = Environment.GetEnvironmentVariable("PATH");
            // A missing PATH variable yields null.
            if (values == null)
                return null;

            // Path.PathSeparator is ';' on Windows and ':' elsewhere, and the first folder holding
            // the file wins. An empty PATH segment makes Path.Combine return the bare name, which
            // is then tested against the current directory.
            var path = values.Split(Path.PathSeparator).FirstOrDefault(x => File.Exists(Path.Combine(x, exeName)));
            if (path == null)
                return null;

            // Returns the folder, not the file, with any trailing backslashes removed. For PATH
            // "C:\Tools\;C:\Bin" with the file in C:\Tools, the result is "C:\Tools".
            return path.TrimEnd('\\');
        }

        public static void RegisterGlobalInstallationPaths(List<InstallationPathInfo> installationPathInfoList) {
        }
    }
}
