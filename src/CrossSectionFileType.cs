namespace LanraLor
{
    /// <summary>
    /// Kind of a cross-section file: a localizer image, a slice of a stack, or not recognised.
    /// </summary>
    public enum CrossSectionFileType
    {
        Unknown,
        Localizer,
        Stack
    }
}
