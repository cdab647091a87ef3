namespace Super
{
    /// <summary>
    /// Raised by an entry dialog after it saved, so that the screen behind it reloads.
    /// </summary>
    public delegate void UpdateDataPrantForm();
}
