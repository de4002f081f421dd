// Stand-in for the desktop's mail program, registered by scripts/hosts.sh as the mailto: handler
// that xdg-email (MailTo.Send) opens. It records how it was started in MailClient.log next to
// itself, then the message it was given (the mailto: address decoded), and exits.
using System;

namespace Hosts
{
	public class MailHost
	{
		public static int Main(string[] aArgs)
		{
			HostLog.WriteStart(aArgs);
			foreach (string sArg in aArgs)
				HostLog.Write("mail\t" + Uri.UnescapeDataString(sArg));
			return 0;
		}
	}
}
