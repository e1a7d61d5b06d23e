using System;
using System.Net;

namespace GARTATRO
{
    public sealed class IPAddressExtensions
    {
        // returns a new IP adress that is the result of applying the specified subnet mask.
        // network mask bits: 1 means keep, 0 means remove
        // host mask bits   : 1 means removed, 0 means keep
        internal static IPAddress GetNetworkMask(IPAddress ip, IPAddress subnetMask)
        {

            byte[] ipAdressBytes = ip.GetAddressBytes();
            byte[] subnetMaskBytes = subnetMask.GetAddressBytes();

            if (ipAdressBytes.Length != subnetMaskBytes.Length)
                throw new ArgumentException("Lengths of IP address and subnet mask do not match.");

            byte[] broadcastAddress = new byte[ipAdressBytes.Length];
            for (int i = 0; i < broadcastAddress.Length; i++)
            {
                broadcastAddress[i] = Convert.ToByte(ipAdressBytes[i] | (subnetMaskBytes[i] ^ 255));
            }
            return new IPAddress(broadcastAddress);
        }

        internal static IPAddress GetNetworkSubnetMask(IPAddress ip, IPAddress subnetMask)
        {

            byte[] ipAdressBytes = ip.GetAddressBytes();
            byte[] subnetMaskBytes = subnetMask.GetAddressBytes();

            if (ipAdressBytes.Length != subnetMaskBytes.Length)
                throw new ArgumentException("Lengths of IP address and subnet mask do not match.");

            byte[] broadcastAddress = new byte[ipAdressBytes.Length];
            for (int i = 0; i < broadcastAddress.Length; i++)
            {
                broadcastAddress[i] = Convert.ToByte(ipAdressBytes[i] & (subnetMaskBytes[i]));
            }
            return new IPAddress(broadcastAddress);
        }


        internal static bool IsInSameSubnet(IPAddress currentIP, IPAddress referenceIP, IPAddress subnetMask)
        {
            IPAddress network2 = IPAddressExtensions.GetNetworkSubnetMask(referenceIP, subnetMask);
            IPAddress network1 = IPAddressExtensions.GetNetworkSubnetMask(currentIP, subnetMask);

            return network2.Equals(network1);
        }

        internal static UInt32 ToUint(string ip)
        {
            if (String.IsNullOrWhiteSpace(ip))
            {
                return 0;
            }

            UInt32 _ip = 0;
            foreach (string x in ip.Split('.'))
            {
                Byte _b = Byte.Parse(x);
                _ip <<= 8;
                _ip |= _b;
            }
            return _ip;
        }

        internal static UInt32 ToUint(IPAddress ip)
        {
            UInt32 _ip = 0;
            foreach (Byte _b in ip.GetAddressBytes())
            {
                _ip <<= 8;
                _ip |= _b;
            }
            return _ip;
        }

        internal static String ToIp(UInt32 ip)
        {
            return String.Format("{0}.{1}.{2}.{3}", (ip & 0xFF000000) >> 24, (ip & 0x00FF0000) >> 16, (ip & 0x0000FF00) >> 8, (ip & 0x000000FF));
        }
    }
}
