// Stand-in for DcmCommon of the WrapEtiam wrapper (native DICOM toolkit): the description of a
// remote DICOM application entity passed to the query/retrieve and worklist calls.
namespace WrapEtiam
{
	public static class DcmCommon
	{
		public struct PeerDesc
		{
			/// <summary> Display name of the peer (not sent on the network). </summary>
			public string PeerName;
			/// <summary> Called AE title. </summary>
			public string PeerTitle;
			/// <summary> Host name or IP address. </summary>
			public string PeerHost;
			/// <summary> TCP port. </summary>
			public int PeerPort;
		}
	}
}
