namespace StatReports
{
    partial class StatReport
    {
        internal string AccountName;
        internal string SavedAt { get { return LastUpdated; } set { LastUpdated = value; } }
        internal string Created { get { return LastUpdated; } set { LastUpdated = value; } }
        internal string Period { get { return LastUpdated; } set { LastUpdated = value; } }
    }
}
