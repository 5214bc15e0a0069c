namespace RennoRio.Controls
{
    /// <summary>The spark line of a range, drawn as CaddySpark draws it.</summary>
    public class SparkGraph : Rennorio.Controls.CaddySpark
    {
    }
}
