/*
 * Holds an inclusive range of IPv4 addresses as 32-bit integers, built through
 * IPAddressExtensions.ToUint from numbers, strings or IPAddress values. Parse accepts "start -
 * end" or a single address, and In tests membership numerically. The nested enumerator walks the
 * range and turns each value back into a dotted string.
 */
using System;
using System.Collections.Generic;
using System.Net;

namespace GARTATRO
{
    public class IPInterval
    {
        /// <summary>
        /// Nothing checks that StartIP &lt;= EndIP, and a reversed pair makes In always false.
        /// </summary>
        public readonly uint StartIP;
        public readonly uint EndIP;

        public IPInterval(UInt32 startIP, UInt32 endIP)
        {
            StartIP = startIP;
            EndIP = endIP;
        }

        public IPInterval(string startIP, string endIP) : this(IPAddressExtensions.ToUint(startIP), IPAddressExtensions.ToUint(endIP)) { }
        public IPInterval(IPAddress startIP, IPAddress endIP) : this(IPAddressExtensions.ToUint(startIP), IPAddressExtensions.ToUint(endIP)) { }

        public static IPInterval Parse(string target)
        {
            IPAddress start;
            IPAddress end;
            String[] list = target.Split(new Char[] { '-' });
            // Whitespace around each side of the '-' is trimmed. Text that is neither a valid pair
            // nor a single address yields null, and a null target throws at Split.
            if (list.Length == 2 && IPAddress.TryParse(list[0].Trim(), out start) && IPAddress.TryParse(list[1].Trim(), out end)) return new IPInterval(start, end);

            if (IPAddress.TryParse(target, out start)) return new IPInterval(start, start);

            return null;
        }

        /// <summary>
        /// Does the interval contain this ip?
        /// </summary>
        public bool In(UInt32 ip)
        {
            return ((ip >= StartIP) && (ip <= EndIP));
        }

        public override string ToString()
        {
            return IPAddressExtensions.ToIp(StartIP) + " - " + IPAddressExtensions.ToIp(EndIP);
        }

        /// <summary>
        /// Enumerates the addresses of the interval, skipping addresses that end in .0 or .255.
        /// </summary>
        public System.Collections.Generic.IEnumerator<string> GetEnumerator()
        {

            // A public GetEnumerator is enough for foreach, even though the class does not
            // implement IEnumerable.
            return new IPEnumerator(StartIP, EndIP);

        }

        private sealed class IPEnumerator : System.Collections.Generic.IEnumerator<string>
        {
            private readonly UInt32 start;
            private readonly UInt32 end;
            private UInt64 next;
            private UInt32 remainder;

            public IPEnumerator(UInt32 start, UInt32 end)
            {
                this.start = start;
                this.end = end;
                Reset();
            }

            public void Dispose()
            {

            }

            public bool MoveNext()
            {
                do
                {
                    next++;
                    remainder = (UInt32)(next & 255);
                } while (remainder == 0 || remainder == 255);

                return next <= end;
            }

            public void Reset()
            {
                // Starting one below start makes the first MoveNext land on start, unless start
                // ends in .0 or .255. For start 0 the subtraction wraps, and the first increment
                // brings next back to 0.
                next = (UInt64)start - 1;
            }

            public string Current
            {
                get { return IPAddressExtensions.ToIp((UInt32)next); }
            }

            object System.Collections.IEnumerator.Current
            {
                get { return Current; }
            }

        }

    }
}
