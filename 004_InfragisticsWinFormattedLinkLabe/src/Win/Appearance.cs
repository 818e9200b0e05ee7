namespace Infragistics.Win
{
    internal enum TextTrimming
    {
        None
    }

    /// <summary>
    /// The appearance properties that a resolve pass still has to find.
    /// </summary>
    [System.Flags]
    internal enum AppearancePropFlags
    {
        TextTrimming = 1
    }

    /// <summary>
    /// The resolved appearance values.
    /// </summary>
    internal struct AppearanceData
    {
        internal TextTrimming TextTrimming;
    }

    internal struct ResolveAppearanceContext
    {
        internal AppearancePropFlags flags;
    }
}
