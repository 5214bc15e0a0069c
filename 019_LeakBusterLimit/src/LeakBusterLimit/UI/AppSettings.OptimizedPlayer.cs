namespace RuntimeSettings
{
    internal static partial class AppSettings
    {
        // Set by the launcher's player switch (InitializePlayer) and by BoardView.LogStatus.
        internal static bool IsOptimizedPlayer { get; private set; }

        public static void SetOptimizedPlayer(bool value) => IsOptimizedPlayer = value;
        public static void SetStatusFlag(bool value) => IsOptimizedPlayer = value;
    }
}
