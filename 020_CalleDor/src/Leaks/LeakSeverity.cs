namespace Leaks
{
    internal enum LeakSeverity { None, Minor, Moderate, Major, Severe, Critical }
}
