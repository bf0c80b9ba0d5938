namespace Core
{
    /// <summary>
    /// Each nonzero value is a single bit, so options combine by OR: disabling wallpaper (1) and
    /// theming (8) gives 9, while 0 disables nothing.
    /// </summary>
    public enum PerformanceOptions
    {
        TS_PERF_DISABLE_CURSOR_SHADOW = 32,
        TS_PERF_DISABLE_CURSORSETTINGS = 64,
        TS_PERF_DISABLE_FULLWINDOWDRAG = 2,
        TS_PERF_DISABLE_MENUANIMATIONS = 4,
        TS_PERF_DISABLE_NOTHING = 0,
        TS_PERF_DISABLE_THEMING = 8,
        TS_PERF_DISABLE_WALLPAPER = 1,
        TS_PERF_ENABLE_FONT_SMOOTHING = 128,
        TS_PERF_ENABLE_DESKTOP_COMPOSITION = 256,
    }
}
