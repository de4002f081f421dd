// Stands in for the enum ImageOrientation, which the first commit uses (CrossSectionFile.cs) but
// does not contain: the plane of a cross-section image.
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
