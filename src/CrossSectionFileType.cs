// Stands in for the enum CrossSectionFileType, which the first commit uses (CrossSectionFile.cs,
// CrossSectionMap.cs) but does not contain: the kind of a cross-section file.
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
