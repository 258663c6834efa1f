using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.InteropServices;



namespace WinController.Common.Network
{
    /// <summary>
    /// ActiveNICFound tells whether an adapter qualifies after the change, and bActiveInterface
    /// whether one qualified before it; both true means the addresses moved between adapters.
    /// </summary>
    public class RedNetworkChangedEventArgs : EventArgs
    {
        public bool ActiveNICFound { get; set; }
        public bool bActiveInterface { get; set; }
    }
    public class RedundantNetwork : IRedundantNetwork
    {
        /// <summary>
        /// An entry joins only after its first add succeeds, and it leaves only after
        /// RemoveVXPNumber's delete succeeds.
        /// </summary>
        private static List<IPAddressInfo> VXP_IP_List;
        /// <summary>
        /// MAC of the adapter last found by CheckActiveNetworkAdapter, or null when none qualified;
        /// CheckRedNetwork compares each new result against it.
        /// </summary>
        private static PhysicalAddress activeInterface;

        [DllImport("iphlpapi.dll", EntryPoint = "AddIPAddress", SetLastError = true)]
        private static extern uint AddIPAddress(uint Address, uint IpMask, int IfIndex, out IntPtr NTEContext, out IntPtr NTEInstance);

        [DllImport("iphlpapi.dll", EntryPoint = "DeleteIPAddress", SetLastError = true)]
        private static extern uint DeleteIPAddress(IntPtr NTEContext);

        public event EventHandler<RedNetworkChangedEventArgs> OnRedNetworkChanged;

        private static RedundantNetwork instance;
        public static RedundantNetwork Instance
        {
            get
            {
                if (instance == null)
                    instance = new RedundantNetwork();
                return instance;
            }
        }

        ~RedundantNetwork()
        {
            NetworkChange.NetworkAddressChanged -= (sender, e) => CheckRedNetwork();

            // Entries whose context is IntPtr.Zero hold no address added here, so only the others
            // are deleted.
            foreach (IPAddressInfo ipInfo in VXP_IP_List)
            {
                if (ipInfo.NTEContext != IntPtr.Zero)
                    RemoveIP(ipInfo);
            }
        }



        private RedundantNetwork()
        {
            InitRedundantNetwork();
        }

        private void InitRedundantNetwork()
        {
            VXP_IP_List = new List<IPAddressInfo>();

            activeInterface = CheckActiveNetworkAdapter();

            NetworkChange.NetworkAddressChanged += (sender, e) => CheckRedNetwork();
        }


        private void CheckRedNetwork()
        {
            bool bNetworkChange = false;

            PhysicalAddress activeInterfaceCheck = CheckActiveNetworkAdapter();

            // A change is two adapters with different MACs, an adapter lost, or an adapter gained;
            // both null leaves bNetworkChange false.
            if (activeInterfaceCheck != null && activeInterface != null)
                bNetworkChange = !activeInterface.Equals(activeInterfaceCheck);

            else if (activeInterfaceCheck == null && activeInterface != null)
                bNetworkChange = true;

            else if (activeInterfaceCheck != null && activeInterface == null)
                bNetworkChange = true;



            if (bNetworkChange)
            {
                // Each address is deleted from the old adapter, if any, and re-added on the new
                // one, if any; entries stay listed whatever these calls return.
                foreach (IPAddressInfo ipInfo in VXP_IP_List)
                {
                    if (activeInterface != null)
                        RemoveIP(ipInfo);

                    if (activeInterfaceCheck != null)
                        AddIP(ipInfo, activeInterfaceCheck);
                }


                // Built from the new adapter state and the old one; only after the event is raised
                // does the stored MAC take the new result.
                var e = new RedNetworkChangedEventArgs { ActiveNICFound = (activeInterfaceCheck != null), bActiveInterface = (activeInterface != null) };

                OnRedNetworkChanged?.Invoke(this, e);


                activeInterface = activeInterfaceCheck;
            }
        }

        public bool AddVXPNumber(int iXPnr)
        {
            if (iXPnr > 0 && iXPnr < 255)
            {
                string IPAddress = $"192.168.1.{iXPnr}";
                if (VXP_IP_List.Count == 0 || VXP_IP_List.FirstOrDefault(x => x.IPAddress == IPAddress) == null)
                {
                    if (activeInterface != null)
                    {
                        IPAddressInfo ipInfo = new IPAddressInfo { IPAddress = IPAddress, NTEContext = IntPtr.Zero };

                        if (AddIP(ipInfo, activeInterface))
                        {
                            VXP_IP_List.Add(ipInfo);
                            return true;
                        }
                    }
                    return false;
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// Unknown or out-of-range numbers return false. The entry is dropped only when RemoveIP
        /// succeeds, so a failed delete leaves it listed for another try.
        /// </summary>
        public bool RemoveVXPNumber(int iXPnr)
        {
            if (iXPnr > 0 && iXPnr < 255)
            {
                string IPAddress = $"192.168.1.{iXPnr}";
                IPAddressInfo ipInfo = VXP_IP_List.FirstOrDefault(x => x.IPAddress == IPAddress);
                if (ipInfo != null)
                {
                    bool bRet = RemoveIP(ipInfo);
                    if (bRet)
                        VXP_IP_List.Remove(ipInfo);

                    return bRet;
                }
                return false;
            }
            return false;
        }



        private static IPAddress GetBroadcastAddress(IPAddress address, IPAddress mask)
        {
            uint ipAddress = BitConverter.ToUInt32(address.GetAddressBytes(), 0);
            uint ipMaskV4 = BitConverter.ToUInt32(mask.GetAddressBytes(), 0);
            uint broadCastIpAddress = ipAddress | ~ipMaskV4;

            return new IPAddress(BitConverter.GetBytes(broadCastIpAddress));
        }
        private static IPAddress GetNetworkAddress(IPAddress address, IPAddress mask)
        {
            uint ipAddress = BitConverter.ToUInt32(address.GetAddressBytes(), 0);
            uint ipMaskV4 = BitConverter.ToUInt32(mask.GetAddressBytes(), 0);
            uint networkIpAddress = ipAddress & ipMaskV4;

            return new IPAddress(BitConverter.GetBytes(networkIpAddress));
        }
        private static IPAddress GetHostAddress(IPAddress address, IPAddress network)
        {
            uint ipAddress = BitConverter.ToUInt32(address.GetAddressBytes(), 0);
            uint ipNetwork = BitConverter.ToUInt32(network.GetAddressBytes(), 0);
            uint ipHost = ipAddress - ipNetwork;

            return new IPAddress(BitConverter.GetBytes(ipHost));
        }



        private static PhysicalAddress CheckActiveNetworkAdapter()
        {
            IPAddress networkAddressCheck = IPAddress.Parse("192.168.1.0");

            foreach (NetworkInterface networkInterface in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (networkInterface.OperationalStatus == OperationalStatus.Up)
                {
                    if (networkInterface.NetworkInterfaceType == NetworkInterfaceType.Wireless80211 || networkInterface.NetworkInterfaceType == NetworkInterfaceType.Ethernet)
                    {
                        foreach (UnicastIPAddressInformation ipInfo in networkInterface.GetIPProperties().UnicastAddresses)
                        {
                            if (ipInfo.Address.AddressFamily == AddressFamily.InterNetwork)
                            {
                                IPAddress networkAddress = GetNetworkAddress(ipInfo.Address, ipInfo.IPv4Mask);
                                if (networkAddress.Equals(networkAddressCheck))
                                {
                                    PhysicalAddress physicalInterface = networkInterface.GetPhysicalAddress();

                                    IPAddress hostIP = GetHostAddress(ipInfo.Address, networkAddressCheck);

                                    if (hostIP.GetAddressBytes()[3] >= 100)
                                        return physicalInterface;
                                }
                            }
                        }
                    }
                }
            }
            return null;
        }


        /// <summary>
        /// A native result of 0 means success, and the returned NTEContext is kept on the entry for
        /// DeleteIPAddress; any failure resets the context to IntPtr.Zero.
        /// </summary>
        private static bool AddIPAddress(IPAddressInfo ipInfo, string SubnetMask, int ifIndex)
        {
            IPAddress IP = IPAddress.Parse(ipInfo.IPAddress);
            IPAddress Mask = IPAddress.Parse(SubnetMask);


            uint result = AddIPAddress((uint)IP.Address, (uint)Mask.Address, ifIndex, out IntPtr NTEContext, out IntPtr NTEInstance);

            if (result == 0)
                ipInfo.NTEContext = NTEContext;
            else
                ipInfo.NTEContext = IntPtr.Zero;

            return (result == 0);
        }
        private static bool AddIP(IPAddressInfo ipInfo, PhysicalAddress NetworkAdapter)
        {
            string SubnetMask = "255.255.255.0";

            foreach (NetworkInterface networkInterface in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (networkInterface.NetworkInterfaceType == NetworkInterfaceType.Wireless80211 ||
                    networkInterface.NetworkInterfaceType == NetworkInterfaceType.Ethernet)
                {
                    if (networkInterface.GetPhysicalAddress().Equals(NetworkAdapter))
                    {
                        IPv4InterfaceProperties ipv4 = networkInterface.GetIPProperties().GetIPv4Properties();

                        return AddIPAddress(ipInfo, SubnetMask, ipv4.Index);
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Deletes only when the address currently shows as IPv4 on some Ethernet or Wi-Fi adapter,
        /// using the stored NTEContext. Success clears the context, and an absent address or a
        /// failed delete returns false.
        /// </summary>
        private static bool RemoveIP(IPAddressInfo ipInfo)
        {
            IPAddress IP = IPAddress.Parse(ipInfo.IPAddress);

            foreach (NetworkInterface networkInterface in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (networkInterface.NetworkInterfaceType == NetworkInterfaceType.Wireless80211 ||
                    networkInterface.NetworkInterfaceType == NetworkInterfaceType.Ethernet)
                {
                    foreach (UnicastIPAddressInformation ipv4 in networkInterface.GetIPProperties().UnicastAddresses)
                    {
                        if (ipv4.Address.AddressFamily == AddressFamily.InterNetwork)
                        {
                            if (ipv4.Address.Equals(IP))
                            {
                                if (DeleteIPAddress(ipInfo.NTEContext) == 0)
                                {
                                    ipInfo.NTEContext = IntPtr.Zero;
                                    return true;
                                }
                                return false;
                            }
                        }
                    }
                }
            }
            return false;
        }
    }




    /// <summary>
    /// Pairs a dotted address string with its context handle from AddIPAddress; IntPtr.Zero marks
    /// an address not currently added.
    /// </summary>
    public class IPAddressInfo
    {
        public string IPAddress;
        public IntPtr NTEContext;
    }
}
