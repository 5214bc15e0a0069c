namespace RennoRio.Controls {
    /// <summary>
    /// How the adorner should be placed/displayed.
    /// </summary>
    public enum AdornerPlacement {
        /// <summary>
        /// Content of the adorner will be presented within the bounds of
        /// the adorned element.
        /// </summary>
        Inside,
        /// <summary>
        /// Content of the adorner will be presented outside the bounds of
        /// the adorned element.
        /// </summary>
        Outside
    }
}
