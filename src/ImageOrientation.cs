namespace LanraLor
{
    /// <summary>
    /// Plane of a cross-section image, as read from the orientation field of a cross-section
    /// file name.
    /// </summary>
    public enum ImageOrientation
    {
        Unknown,
        Axial,
        Sagittal,
        Coronal
    }
}
