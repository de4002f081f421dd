/*
 * Reads selected attributes from one DICOM file into an immutable CrossSectionFile, and gathers
 * such files into a CrossSection that counts stacks and localizers and picks a main localizer. A
 * CrossSectionFile is built once from a path. Its type becomes Localizer or Stack only when the
 * file opens, matches the SOP class UID checked in the constructor, and has an image type with at
 * least three backslash-separated values; otherwise it stays Unknown. CrossSection takes files one
 * at a time through AddFile, which updates its title, counts and main localizer as it goes, so its
 * state depends on the order of calls. Its lookup methods fall back from the main localizer to the
 * first added file, and the .sc helpers look for a folder named after a file with its extension
 * replaced.
 */
namespace LanraLor
{
    using System;
    using WrapEtiam;

    /// <summary>
    /// Volume file with its attributes.
    /// </summary>
    public class CrossSectionFile
    {
        private readonly string m_fileName;
        private readonly CrossSectionFileType m_fileType;
        private readonly string m_imageType;
        private readonly string m_sopclassuid;
        private readonly string m_instanceuid;
        private readonly DateTime m_instanceDate;
        private readonly ImageOrientation m_orientation;
        /// <summary>
        /// Stays 1 when the frame-count attribute is absent; CrossSection copies it into
        /// NbStackFrames for stack files.
        /// </summary>
        private readonly int m_nbFrames;
        /// <summary>
        /// Read from (0x20,0xE), but replaced by the same tag from the first item of the
        /// (0x8,0x1250) sequence when that value is non-empty; CrossSectionMap groups files by this
        /// value.
        /// </summary>
        private readonly string m_seriesuid;
        private readonly string m_seriesdesc;

        /// <summary>
        /// Gets Filename.
        /// </summary>
        public string FileName
        {
            get { return this.m_fileName; }
        }
        /// <summary>
        /// Gets FileType.
        /// </summary>
        public CrossSectionFileType FileType
        {
            get { return this.m_fileType; }
        }
        /// <summary>
        /// Gets ImageType.
        /// </summary>
        public string ImageType
        {
            get { return this.m_imageType; }
        }
        /// <summary>
        /// Gets SopClassUID.
        /// </summary>
        public string SopClassUID
        {
            get { return this.m_sopclassuid; }
        }

        /// <summary>
        /// Gets InstanceUID.
        /// </summary>
        public string InstanceUID
        {
            get { return this.m_instanceuid; }
        }

        /// <summary>
        /// Gets InstanceDate.
        /// </summary>
        public DateTime InstanceDate
        {
            get { return this.m_instanceDate; }
        }

        /// <summary>
        /// Gets ImageOrientation.
        /// </summary>
        public ImageOrientation ImageOrientation
        {
            get { return this.m_orientation; }
        }

        /// <summary>
        /// Gets NbFrames.
        /// </summary>
        public int NbFrames
        {
            get { return this.m_nbFrames; }
        }

        /// <summary>
        /// Gets SeriesUID.
        /// </summary>
        public string SeriesUID
        {
            get { return this.m_seriesuid; }
        }

        /// <summary>
        /// Gets SeriesDescription.
        /// </summary>
        public string SeriesDescription
        {
            get { return this.m_seriesdesc; }
        }

        /// <summary>
        /// Initializes a new instance of the CrossSectionFile class.
        /// </summary>
        /// <param name="path">Dicom filename.</param>
        public CrossSectionFile(string path)
        {
            // We assume the file is unknown
            this.m_fileName = path;
            // These defaults are what the object reports when Open fails or the SOP class check
            // fails: Unknown type and orientation, DateTime.MinValue and one frame.
            this.m_fileType = CrossSectionFileType.Unknown;
            this.m_imageType = string.Empty;
            this.m_sopclassuid = string.Empty;
            this.m_instanceuid = string.Empty;
            this.m_instanceDate = DateTime.MinValue;
            this.m_orientation = ImageOrientation.Unknown;
            this.m_nbFrames = 1;
            this.m_seriesuid = string.Empty;
            this.m_seriesdesc = string.Empty;

            // We decode each dicom file separately to identify the attributes we want
            DcDicomFile dicomFile = new DcDicomFile(path);
            if (!dicomFile.Open())
            {
                // Returning here leaves every field at its default, and CrossSectionMap then skips
                // the file because its type is Unknown.
                return;
            }

            // Both strings stay empty when their attributes are missing; they are only combined
            // into InstanceDate after all reads.
            string dd = string.Empty;
            string tt = string.Empty;

            // We get the attributes
            if (dicomFile.IsAttributePresent(0x8, 0x8))
            {
                // Each attribute is read only when present, so a missing one keeps the default set
                // above.
                this.m_imageType = dicomFile.GetAttributeValueAsString(0x8, 0x8);
            }

            if (dicomFile.IsAttributePresent(0x8, 0x16))
            {
                this.m_sopclassuid = dicomFile.GetAttributeValueAsString(0x8, 0x16);
            }

            if (dicomFile.IsAttributePresent(0x8, 0x18))
            {
                this.m_instanceuid = dicomFile.GetAttributeValueAsString(0x8, 0x18);
            }

            if (dicomFile.IsAttributePresent(0x8, 0x12))
            {
                dd = dicomFile.GetAttributeValueAsString(0x8, 0x12);
            }

            if (dicomFile.IsAttributePresent(0x8, 0x13))
            {
                tt = dicomFile.GetAttributeValueAsString(0x8, 0x13);
            }

            if (dicomFile.IsAttributePresent(0x28, 0x8))
            {
                // This replaces the default of 1 with the value as read; the value is not
                // range-checked.
                this.m_nbFrames = dicomFile.GetAttributeValueAsInt(0x28, 0x8);
            }

            if (dicomFile.IsAttributePresent(0x20, 0xE))
            {
                this.m_seriesuid = dicomFile.GetAttributeValueAsString(0x20, 0xE);
            }

            if (dicomFile.IsAttributePresent(0x8, 0x103E))
            {
                this.m_seriesdesc = dicomFile.GetAttributeValueAsString(0x8, 0x103E);
            }

            /////// Set Attributes

            object tempvalue = DcCommon.ToDateTime(dd, tt);
            // ToDateTime returns an object; a null result leaves InstanceDate at
            // DateTime.MinValue, and a non-null one is unboxed with a cast.
            if (tempvalue != null)
            {
                this.m_instanceDate = (DateTime)tempvalue;
            }

            // We don't proceed with other attributes if it's not an X-Ray 3D craniofacial image
            if (string.IsNullOrEmpty(this.m_imageType) || string.IsNullOrEmpty(this.m_sopclassuid) || this.m_sopclassuid != "1.2.840.10008.5.1.4.1.1.13.1.2") 
            {
                // Files of any other SOP class return with FileType Unknown even though the
                // attributes above were read, and the series sequence below is not consulted.
                return;
            }

            string imagetype = this.m_imageType.Trim().ToLowerInvariant();
            // For an image type of ORIGINAL\PRIMARY\LOCALIZER, the tokens are original, primary
            // and localizer, so the file becomes a Localizer. ORIGINAL\PRIMARY\VOLUME gives a
            // Stack, since any third value other than localizer means Stack.
            string[] tokens = imagetype.Split('\\');
            // With fewer than three values, type and orientation stay Unknown, but the series
            // override below still runs.
            if (tokens.Length >= 3)
            {
                this.m_fileType = tokens[2].Trim() == "localizer" ? CrossSectionFileType.Localizer : CrossSectionFileType.Stack;

                string orienstring = string.Empty;
                // A fifth value names the orientation directly. For example,
                // ...\localizer\x\sagittal maps to Sagittal. Without one, the text is looked up in
                // nested sequences.
                if (tokens.Length >= 5)
                {
                    orienstring = tokens[4].Trim();
                }
                else
                {
                    // Takes the first item of four nested sequences, starting from (0x5200,0x9229)
                    // on the file and passing each item to the static GetSequenceItem for the next
                    // level; the innermost item supplies the orientation text.
                    DcmAcc32.DCT_Node mridesseq = DcDicomFile.GetSequenceItem(DcDicomFile.GetSequenceItem(DcDicomFile.GetSequenceItem(dicomFile.GetSequenceItem(0x5200, 0x9229, 0), 0x20, 0x9071, 0), 0x8, 0x2218, 0), 0x8, 0x2220, 0);
                    if (DcDicomFile.IsAttributePresent(mridesseq, 0x8, 0x104))
                    {
                        // Prefers (0x8,0x104) over (0x8,0x100) when both are present; if neither
                        // is, orienstring stays empty and maps to Unknown.
                        orienstring = DcDicomFile.GetAttributeValueAsString(mridesseq, 0x8, 0x104);
                    }
                    else if (DcDicomFile.IsAttributePresent(mridesseq, 0x8, 0x100))
                    {
                        orienstring = DcDicomFile.GetAttributeValueAsString(mridesseq, 0x8, 0x100);
                    }
                }

                // Matching is on trimmed, lowercased text, so any value other than the three names
                // gives Unknown.
                switch (orienstring.Trim().ToLowerInvariant())
                {
                    case "axial": this.m_orientation = ImageOrientation.Axial; break;
                    case "sagittal": this.m_orientation = ImageOrientation.Sagittal; break;
                    case "coronal": this.m_orientation = ImageOrientation.Coronal; break;
                    default: this.m_orientation = ImageOrientation.Unknown; break;
                }
            }

            // If the referenced series sequence exists
            if (dicomFile.IsAttributePresent(0x8, 0x1250))
            {
                // Only the first item of the sequence is read.
                DcmAcc32.DCT_Node referencedseriesseq = dicomFile.GetSequenceItem(0x8, 0x1250, 0);
                if (DcDicomFile.IsAttributePresent(referencedseriesseq, 0x20, 0xE))
                {
                    string referenceduid = DcDicomFile.GetAttributeValueAsString(referencedseriesseq, 0x20, 0xE);
                    if (!string.IsNullOrEmpty(referenceduid))
                    {
                        // An empty referenced UID keeps the file's own series UID. A non-empty one
                        // places the file in the referenced series' group when CrossSectionMap
                        // groups by SeriesUID.
                        this.m_seriesuid = referenceduid;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Gets the CrossSection class that aggregates several CrossSectionFiles into one CrossSection.
    /// </summary>
    public class CrossSection
    {
        /// <summary>
        /// Empty until a file with a non-empty ImageType is added; AddFile uses this emptiness as
        /// its first-file test.
        /// </summary>
        private string m_title;
        private string m_description;
        private string m_uid;
        private int m_nbStacks;
        /// <summary>
        /// Holds the NbFrames of the most recently added stack, not a sum over stacks.
        /// </summary>
        private int m_nbStackFrames;
        private int m_nbLocalizers;
        /// <summary>
        /// Null until the first localizer is added; name and date lookups prefer it over the file
        /// list.
        /// </summary>
        private CrossSectionFile m_mainLocalizer;
        /// <summary>
        /// Kept in AddFile order; index 0 is the fallback for name and date lookups.
        /// </summary>
        private readonly System.Collections.Generic.List<CrossSectionFile> m_files;

        /// <summary>
        /// Gets the title.
        /// </summary>
        public string Title
        {
            get { return this.m_title; }
        }

        /// <summary>
        /// Gets the description.
        /// </summary>
        public string Description
        {
            get { return this.m_description; }
        }

        /// <summary>
        /// Gets the UID.
        /// </summary>
        public string UID
        {
            get { return this.m_uid; }
        }

        /// <summary>
        /// Gets the number of stacks.
        /// </summary>
        public int NbStacks
        {
            get { return this.m_nbStacks; }
        }

        /// <summary>
        /// Gets the number of images in the stack.
        /// </summary>
        public int NbStackFrames
        {
            get { return this.m_nbStackFrames; }
        }

        /// <summary>
        /// Gets the number of localizers.
        /// </summary>
        public int NbLocalizers
        {
            get { return this.m_nbLocalizers; }
        }

        /// <summary>
        /// Gets the main localizer.
        /// </summary>
        public CrossSectionFile MainLocalizer
        {
            get { return this.m_mainLocalizer; }
        }

        /// <summary>
        /// Gets the files.
        /// </summary>
        public System.Collections.Generic.IEnumerable<CrossSectionFile> Files
        {
            get { return this.m_files; }
        }

        /// <summary>
        /// Initializes a new instance of the CrossSection class.
        /// </summary>
        public CrossSection()
        {
            this.m_title = string.Empty;
            this.m_nbStacks = 0;
            this.m_nbStackFrames = 0;
            this.m_nbLocalizers = 0;
            this.m_mainLocalizer = null;
            this.m_files = new System.Collections.Generic.List<CrossSectionFile>();
        }

        /// <summary>
        /// Adds a the CrossSectionfile.
        /// </summary>
        /// <param name="file">A CrossSectionFile.</param>
        public void AddFile(CrossSectionFile file)
        {
            // Files of any type are stored, including Unknown ones, which change no count.
            this.m_files.Add(file);

            // Title, description and UID are copied together from the first file whose ImageType
            // is non-empty. While the title is still empty, each new file overwrites all three.
            if (string.IsNullOrEmpty(this.m_title))
            {
                this.m_title = file.ImageType;
                this.m_description = file.SeriesDescription;
                this.m_uid = file.SeriesUID;
            }

            if (file.FileType == CrossSectionFileType.Stack)
            {
                this.m_nbStacks++;
                // This overwrites rather than adds: stacks of 100 and then 120 frames leave
                // NbStacks at 2 and NbStackFrames at 120.
                this.m_nbStackFrames = file.NbFrames;
            }
            else if (file.FileType == CrossSectionFileType.Localizer)
            {
                this.m_nbLocalizers++;
                if (this.m_mainLocalizer == null)
                {
                    this.m_mainLocalizer = file;
                }
                else
                {
                    // The first localizer stays main unless a later axial one arrives while the
                    // current main is not axial. Adding sagittal, axial, coronal leaves the axial
                    // one as main, and the first axial localizer is never replaced.
                    if (this.m_mainLocalizer.ImageOrientation != ImageOrientation.Axial && file.ImageOrientation == ImageOrientation.Axial)
                    {
                        this.m_mainLocalizer = file;
                    }
                }
            }
        }

        /// <summary>
        /// Gets the main filename.
        /// </summary>
        /// <returns>Main Dicom file name.</returns>
        public string GetMainFilename()
        {
            // Fallback order is the main localizer, then the first added file, then an empty
            // string.
            if (this.m_mainLocalizer != null)
            {
                return this.m_mainLocalizer.FileName;
            }

            if (this.m_files.Count > 0)
            {
                return this.m_files[0].FileName;
            }

            return string.Empty;
        }

        /// <summary>
        /// Gets the main creation date time, which corresponds to the instance date of the main localizer.
        /// </summary>
        /// <returns> Date and time of creation of the capture</returns>
        public DateTime GetMainCreationDateTime()
        {
            if (this.m_mainLocalizer != null)
            {
                return this.m_mainLocalizer.InstanceDate;
            }

            if (this.m_files.Count > 0)
            {
                return this.m_files[0].InstanceDate;
            }

            // With no files at all, the current local time is returned, so repeated calls give
            // different values.
            return DateTime.Now;
        }

        /// <summary>
        /// Gets the main thumbnail filename.
        /// </summary>
        /// <returns>Main Thumbnail file name.</returns>
        public string GetMainThumbnailFilename()
        {
            string path = this.GetMainFilename();
            if (string.IsNullOrEmpty(path))
            {
                return string.Empty;
            }
            // For C:\data\a.dcm this gives C:\data\a.sc, which is treated as a folder holding
            // further .dcm files.
            string scpath = System.IO.Path.ChangeExtension(path, ".sc");
            if (string.IsNullOrEmpty(scpath))
            {
                // Every miss from here on returns the main file itself rather than an empty
                // string.
                return path;
            }

            if (!System.IO.Directory.Exists(scpath))
            {
                return path;
            }

            string[] files = System.IO.Directory.GetFiles(scpath, "*.dcm");
            if (files.Length == 0)
            {
                return path;
            }

            // Directory.GetFiles gives no ordering guarantee, so the chosen file is whichever the
            // listing returns first.
            return files[0];
        }

        /// <summary>
        /// Gets the XRay 3D filenames.
        /// </summary>
        /// <returns>Returns the list of XRay3DFiles.</returns>
        public System.Collections.Generic.IList<string> GetXRay3DFilenames()
        {
            System.Collections.Generic.List<string> filenames = new System.Collections.Generic.List<string>();

            // Every stored file is listed in AddFile order, whatever its type.
            foreach (CrossSectionFile file in this.Files)
            {
                filenames.Add(file.FileName);
            }

            return filenames;
        }

        /// <summary>
        /// Gets the file names found in the attached .sc folders.
        /// </summary>
        /// <returns>Dicom file names from the .sc folders.</returns>
        public System.Collections.Generic.IList<string> GetScFilenames()
        {
            System.Collections.Generic.List<string> filenames = new System.Collections.Generic.List<string>();

            foreach (CrossSectionFile file in this.Files)
            {
                string scpath = System.IO.Path.ChangeExtension(file.FileName, ".sc");
                // Files without a matching .sc folder add nothing; the result joins each folder's
                // listing in the order the files were added.
                if (!string.IsNullOrEmpty(scpath) && System.IO.Directory.Exists(scpath))
                {
                    string[] files = System.IO.Directory.GetFiles(scpath, "*.dcm");
                    foreach (string f in files)
                    {
                        filenames.Add(f);
                    }
                }
            }

            return filenames;
        }
    }
}
