/*
 * Finds an external 3D viewer through registry values under a "3D Visualization Application" key
 * and launches it on a file. Exists checks for the install-directory value in HKLM, and on every
 * read it also writes or removes an option value under the HKCU "Advance" subkey to match
 * AppGlobals.AdditionalCs3dScImages. Name and Start both read Exists, so that registry write
 * happens whenever either is used. Path and Target read the two HKLM strings that Name joins into
 * the program's full path.
 */
using WrapWin32API;
using Microsoft.Win32;
using System.Diagnostics;


namespace LanraLor
{
    public class AppVisualization3D
    {
        #region Public static Properties
        //=====================================================================
        static public string Name
        //=====================================================================
        {
            get 
            { 
                // When the viewer is not registered the result is the product name constant rather
                // than a path, and Start's File.Exists check keeps that name from being launched.
                string sReturn = AppConstants.VISUALIZATION3D_PRODUCTNAME;
                if(Exists)
                {
                    // For example, a Path of C:\Viewer and a Target of view.exe give
                    // C:\Viewer\view.exe.
                    sReturn = System.IO.Path.Combine(Path, Target);
                }
                return(sReturn); 
            }
        }
        //=====================================================================
        static public bool Exists 
        //=====================================================================
        { 
            get 
            {
                bool bReturn = false;
                PatientControls.HKLMRegistryEntry re = new PatientControls.HKLMRegistryEntry("3D Visualization Application\\");
                // Only the presence of the registry value is tested; whether the directory
                // actually exists is not checked here.
                bReturn = (re.GetValue(AppConstants.HKLM_3D_INSTALLDIR) != null);

                if (bReturn)
                {
                    string sAdvanceCs3dSc = "Cross Section Additional Output";
                    PatientControls.HKCURegistryEntry re2 = new PatientControls.HKCURegistryEntry("3D Visualization Application\\", "Advance");
                    // The HKCU option is rewritten on every read: set to "sc" while the global
                    // setting is on, deleted while it is off.
                    if (AppGlobals.AdditionalCs3dScImages)
                    {
                        re2.SetValue(sAdvanceCs3dSc, "sc");
                    }
                    else
                    {
                        re2.DeleteValue(sAdvanceCs3dSc);
                    } 
                }
 
              
                return(bReturn); 
            }
        }
        //=====================================================================
        static public string Path 
        //=====================================================================
        { 
            get 
            { 
                PatientControls.HKLMRegistryEntry re = new PatientControls.HKLMRegistryEntry("3D Visualization Application\\");
                return(re.GetStringValue(AppConstants.HKLM_3D_INSTALLDIR));
            }
        }
        //=====================================================================
        static public string Target
        //=====================================================================
        { 
            get 
            { 
                PatientControls.HKLMRegistryEntry re = new PatientControls.HKLMRegistryEntry("3D Visualization Application\\");
                return(re.GetStringValue(AppConstants.HKLM_3D_TARGET));
            }
        }
        #endregion
        //=====================================================================
        static public bool Start(string filename)
        //=====================================================================
        {
            bool bOK = false;
            // Start returns false without launching anything if the viewer is not registered or
            // the file to open does not exist.
            if(Exists && System.IO.File.Exists(filename))
            {
                string sAppName = Name;
                if(System.IO.File.Exists(sAppName))
                {
                    // The file name is wrapped in double quotes so that a path containing spaces
                    // reaches the viewer as one argument.
                    string sParams = "\"" + filename + "\"";
                    System.Diagnostics.Process.Start(sAppName, sParams);
                    // True only means the launch was requested; if Process.Start fails it throws,
                    // and the exception leaves this method.
                    bOK = true;
                }
            }

            return(bOK);
        }
    }
}
