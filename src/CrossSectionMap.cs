namespace LanraLor
{
    /// <summary>
    /// Gets the CrossSectionMap class containing all directories to cross section objects map.
    /// </summary>
    public class CrossSectionMap
    {
        private readonly System.Collections.Generic.Dictionary<string, CrossSection> m_crossSectionMap;

        /// <summary>
        /// Initializes a new instance of the CrossSectionMap class.
        /// </summary>
        public CrossSectionMap()
        {
            this.m_crossSectionMap = new System.Collections.Generic.Dictionary<string, CrossSection>();
        }

        /// <summary>
        /// Initializes the cross section map by filling all CrossSection objects.
        /// </summary>
        /// <param name="volPath">The path to the directory containing the imaging.</param>
        /// <param name="subDir"> The sub directory containing the imaging.</param>
        /// <param name="filePattern">The pattern used for finding the Dicom files.</param>
        /// <returns>status of initialization.</returns>
        private bool Initialize(string volPath, string subDir, string filePattern)
        {
            // Earlier results are cleared first, so a failed call leaves the map empty.
            this.m_crossSectionMap.Clear();

            string captureDir = System.IO.Path.Combine(volPath, subDir);
            if (!System.IO.Directory.Exists(captureDir))
            {
                return false;
            }

            // Loads the Dicom files into some cache.
            System.Collections.Generic.Dictionary<CrossSectionFile, string> InitialMap = new System.Collections.Generic.Dictionary<CrossSectionFile, string>();

            string[] files = System.IO.Directory.GetFiles(captureDir, filePattern);
            foreach (string file in files)
            {
                CrossSectionFile scpfile = new CrossSectionFile(file);
                // Only files recognised as a stack or localizer in the 3D X-ray class are kept.
                if (scpfile.FileType != CrossSectionFileType.Unknown)
                {
                    InitialMap.Add(scpfile, scpfile.SeriesUID);
                }
            }

            if (InitialMap.Count == 0)
            {
                return false;
            }

            // Creates the CrossSection objects
            foreach (System.Collections.Generic.KeyValuePair<CrossSectionFile, string> pair in InitialMap)
            {
                CrossSection cs = this.GetCrossSection(pair.Value);
                // A file with an empty series UID gets no volume and is dropped silently. If every
                // kept file is dropped this way, the method returns false.
                if (cs != null)
                {
                    cs.AddFile(pair.Key);
                }
            }

            return !this.IsEmpty;
        }

        /// <summary>
        /// Initializes the map of CrossSection objects contained in the directory.
        /// </summary>
        /// <param name="volPath">The path to the directory containing the imaging.</param>
        /// <returns>Returns true if the initialization was successful, false otherwise.</returns>
        public bool Initialize(string volPath)
        {
            // Captures are expected in the "Captures" subfolder of the patient directory. The
            // search is not recursive.
            return this.Initialize(volPath, "Captures", "*.dcm");
        }

        /// <summary>
        /// Gets All CrossSection objects.
        /// </summary>
        public System.Collections.Generic.IEnumerable<CrossSection> CrossSections
        {
            get { return this.m_crossSectionMap.Values; }
        }

        /// <summary>
        /// Gets a value indicating whether this map is empty.
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                return this.m_crossSectionMap.Count == 0;
            }
        }

        /// <summary>
        /// Clears the map.
        /// </summary>
        public void Clear()
        {
            this.m_crossSectionMap.Clear();
        }

        /// <summary>
        /// Gets or Creates a cross section from the uid.
        /// </summary>
        /// <param name="uid">The series UID of the cross section.</param>
        /// <returns> CrossSection found.</returns>
        public CrossSection GetCrossSection(string uid)
        {
            // An empty UID yields null rather than a shared bucket, so files without a series
            // never merge into one volume.
            if (string.IsNullOrEmpty(uid))
            {
                return null;
            }

            if (this.m_crossSectionMap.ContainsKey(uid))
            {
                return this.m_crossSectionMap[uid];
            }

            // An unknown UID creates and stores a new empty volume. Callers therefore always
            // receive the same instance for a given UID.
            CrossSection cs = new CrossSection();
            this.m_crossSectionMap.Add(uid, cs);
            return cs;
        }
    }
}
