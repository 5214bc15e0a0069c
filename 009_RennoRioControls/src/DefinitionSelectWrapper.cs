using RennoRio.Business;

namespace RennoRio.Controls
{
    /// <summary>A note definition ticked in a stat chooser, with how it was chosen.</summary>
    public class DefinitionSelectWrapper
    {
        public ReadDescription Definition { get; set; }
        public SelectionMode SelectionMode { get; set; }
    }
}
