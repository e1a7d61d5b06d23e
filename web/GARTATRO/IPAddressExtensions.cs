/*
 * Converts IPv4 addresses between IPAddress, dotted strings and 32-bit unsigned integers, and
 * applies a subnet mask byte by byte to get network and broadcast addresses. The integers are
 * big-endian, so the first octet fills the top eight bits, and IPInterval uses them to compare
 * addresses as plain numbers.
 */
using System;
using System.Net;

namespace GARTATRO
{
    public sealed class IPAddressExtensions
    {
        // returns the broadcast address of the subnet: the IP address with every host bit set.
        // network mask bits: 1 means keep, 0 means set
        internal static IPAddress GetBroadcastAddress(IPAddress ip, IPAddress subnetMask)
        {

            byte[] ipAddressBytes = ip.GetAddressBytes();
            byte[] subnetMaskBytes = subnetMask.GetAddressBytes();

            // An IPv4 address paired with an IPv6 mask (4 bytes against 16) fails here.
            if (ipAddressBytes.Length != subnetMaskBytes.Length)
                throw new ArgumentException("Lengths of IP address and subnet mask do not match.");

            byte[] broadcastAddress = new byte[ipAddressBytes.Length];
            for (int i = 0; i < broadcastAddress.Length; i++)
            {
                broadcastAddress[i] = Convert.ToByte(ipAddressBytes[i] | (subnetMaskBytes[i] ^ 255));
            }
            return new IPAddress(broadcastAddress);
        }

        internal static IPAddress GetNetworkAddress(IPAddress ip, IPAddress subnetMask)
        {

            byte[] ipAddressBytes = ip.GetAddressBytes();
            byte[] subnetMaskBytes = subnetMask.GetAddressBytes();

            if (ipAddressBytes.Length != subnetMaskBytes.Length)
                throw new ArgumentException("Lengths of IP address and subnet mask do not match.");

            byte[] networkAddress = new byte[ipAddressBytes.Length];
            for (int i = 0; i < networkAddress.Length; i++)
            {
                networkAddress[i] = Convert.ToByte(ipAddressBytes[i] & subnetMaskBytes[i]);
            }
            return new IPAddress(networkAddress);
        }


        internal static bool IsInSameSubnet(IPAddress currentIP, IPAddress referenceIP, IPAddress subnetMask)
        {
            IPAddress network2 = IPAddressExtensions.GetNetworkAddress(referenceIP, subnetMask);
            IPAddress network1 = IPAddressExtensions.GetNetworkAddress(currentIP, subnetMask);

            return network2.Equals(network1);
        }

        internal static UInt32 ToUint(string ip)
        {
            // Null or blank text maps to 0 instead of throwing.
            if (String.IsNullOrWhiteSpace(ip))
            {
                return 0;
            }

            UInt32 address = 0;
            foreach (string part in ip.Split('.'))
            {
                address <<= 8;
                address |= Byte.Parse(part);
            }
            return address;
        }

        internal static UInt32 ToUint(IPAddress ip)
        {
            UInt32 address = 0;
            // For a 16-byte IPv6 address, the shifts keep only the last four bytes.
            foreach (Byte part in ip.GetAddressBytes())
            {
                address <<= 8;
                address |= part;
            }
            return address;
        }

        internal static String ToIp(UInt32 ip)
        {
            return String.Format("{0}.{1}.{2}.{3}", (ip & 0xFF000000) >> 24, (ip & 0x00FF0000) >> 16, (ip & 0x0000FF00) >> 8, (ip & 0x000000FF));
        }
    }
}
