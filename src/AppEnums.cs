/*
 * Groups the application's enumerations inside one containing class, so each is named as AppEnums
 * plus the enum name. The enums hold only constants and no behavior. Many members carry explicit
 * numbers, so an integer that is stored or passed around keeps its meaning even if members are
 * reordered.
 */
namespace LanraLor
{
  public class AppEnums
  {
    public enum SoftwareImaging
    { 
      Other 			           =0,
      TrophyWindows 		   =1,
      MelraVex 		     =2,
    };

    /// <summary>
    /// Each value except None and All is a single bit, so values can be combined; All is the union
    /// 0x001 | 0x002 | 0x004 = 0x007, and a new bit such as 0x008 would have to be added to All as
    /// well.
    /// </summary>
    public enum VisibleDataType
    { 
      None           = 0,     // 000 Don't display ... it's possible ?!
      Images_2D      = 0x001, // Show only images
      Other_Data     = 0x002, // Show other Dicom data files
      Volumes_3D     = 0x004, // Show 3D files corresponding to acquired images
      All            = 0x007  // Show all
    };

    public enum FolderType
    { 
      Worklist=0,
      Database=1,
      Archive=2
    };

    public enum PatientMatchingKey
    { 
      None      = 0,
      ID        = 1,
      Lastname  = 2,
      Firstname = 3,
      BirthDate = 4
    };
    
    /// <summary>
    /// No explicit values are given, so Process is 0, Edit is 1 and Explore is 2 by declaration
    /// order, and reordering the members changes their integers.
    /// </summary>
    public enum ActivationAction
    { 
      Process,
      Edit,
      Explore
    };

    public enum ResourceClass 
    { 
      UnknownClass   = 0,
      UserResource   = 1,
      GroupResource  = 2,
      SystemResource = 3
    };

    /// <summary>
    /// A member added without a value takes the previous value plus one, so one added after
    /// CommonServer would be 15 and one after QueryOption would be 106.
    /// </summary>
    public enum ResourceId 
    { 
      UnknownID       = 0,
      RootDirectory   = 1,
      ManualDirectory = 2,
      ArchivePath     = 3,
    
      DbVersion             = 4,
      WorklistServer        = 5,
      MppsServer            = 6,
      CommitmentServer      = 7,
      QueryServer           = 8,
      PrintServer           = 9,
      AutomaticTransfer     = 10,
      PanoPrintFont         = 11,
      DeconnectionMode      = 12,
      DbAppVersion          = 13,
      CommonServer          = 14,

      WorklistOption  = 100,
      MppsOption      = 101,
      PrintOption     = 102,
      StoreOption     = 103,
      CommitOption    = 104,
      QueryOption     = 105,

      DemoMode        = 10000
    };

    public enum Language
    {
    		  /// <summary>
    		  /// AUCUNE is declared first but is 999, while the rest count up from 0 in order, so
    		  /// declaration order is not numeric order.
    		  /// </summary>
    		  AUCUNE      = 999,
          FRANCAIS    = 0,
          ENGLISH     = 1,
          AMERICAN    = 2,
          DEUTSCH     = 3,
          ESPANOL     = 4,
          ITALIANO    = 5,
          MAGYAR      = 6,
          NORVEGIEN   = 7,
          PORTUGUES   = 8,
          NEDERLANDS  = 9,
          JAPONAIS    = 10,
          SUOMI       = 11,
          SUEDOIS     = 12,
          CROATE      = 13,
          RUSSE       = 14,
          TURC        = 15,
          GREC        = 16,
          CHINOIS     = 17,
          TCHEQUE     = 18,
          POLONAIS    = 19,
          SLOVENE     = 20
    };

    public enum DicomTestStatus
    {
      None           = 0,
      Success        = 1,
      Failed         = 2,
    };
  }
}
