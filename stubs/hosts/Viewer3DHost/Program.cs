// Stand-in for the 3D viewer (AppConstants.VISUALIZATION3D_EXECUTABLE, found through HKLM
// "3D Visualization Application" InstallDir and Target), started by AppVisualization3D.Start with
// the quoted file to show. It records how it was started in KDIS3DModule.log next to itself and exits.
using System;

namespace Hosts
{
	public class Viewer3DHost
	{
		public static int Main(string[] aArgs)
		{
			HostLog.WriteStart(aArgs);
			return 0;
		}
	}
}
