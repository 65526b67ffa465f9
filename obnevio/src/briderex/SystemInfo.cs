using System;
using System.Management;

namespace briderex
{
	/// <summary>
	/// Summary description for SystemInfo.
	/// </summary>
	public class SystemInfo
	{
		// Return a hardware identifier
		public static string GetVolumeSerial(string strDriveLetter)
		{
			// Null or empty falls back to drive C.
			if(strDriveLetter == "" || strDriveLetter == null)
				strDriveLetter = "C";
			// For "C" the path is win32_logicaldisk.deviceid="C:". Only the bare letter is passed,
			// without a colon.
			ManagementObject dsk = new ManagementObject(@"win32_logicaldisk.deviceid=""" + strDriveLetter + @":""");
			dsk.Get();
			return dsk["VolumeSerialNumber"].ToString();
		}

		// Return MAC address
		public static string GetMACAddress()
		{
			//create out management class object using the
			//Win32_NetworkAdapterConfiguration class to get the attributes
			//of the network adapter
			ManagementClass mc = new
				ManagementClass("Win32_NetworkAdapterConfiguration");
			//create our ManagementObjectCollection to get the attributes with
			ManagementObjectCollection moc = mc.GetInstances();
			string MacAddress = String.Empty;
			foreach(ManagementObject mo in moc)
			{
				// Only the first IP-enabled adapter counts. Adapters without IP are skipped, and
				// every object is still disposed.
				if(MacAddress == String.Empty)// only return MAC Address from first card
				{
					if((bool)mo["IPEnabled"] == true)
						MacAddress = mo["MacAddress"].ToString();
				}
				//dispose of our object
				mo.Dispose();
			}
			//replace the ":" with an empty space, this could also
			//be removed if you wish
			MacAddress = MacAddress.Replace(":","");
			//return the mac address
			return MacAddress;
		}

		// Return the first CPU identifier
		public static string GetCPUId()
		{
			string cpuInfo = String.Empty;
			string temp = String.Empty;
			ManagementClass mc = new ManagementClass("Win32_Processor");
			ManagementObjectCollection moc = mc.GetInstances();
			foreach(ManagementObject mo in moc)
			{
				// Only the first processor's ProcessorId is kept. With no processors the result is
				// empty.
				if (cpuInfo == String.Empty)// only return cpu from first CPU
					cpuInfo = mo.Properties["ProcessorId"].Value.ToString();
			}
			return cpuInfo;
		}
	}
}
