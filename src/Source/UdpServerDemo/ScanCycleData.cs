/*
 * Pairs a DateTime with a byte array, both set once in the constructor and exposed read-only.
 */
using System;

namespace UdpServerDemo
{
    public class ScanCycleData
    {
        private DateTime dt;
        private byte[] data;

        public ScanCycleData(DateTime dt, byte[] data)
        {
            this.dt = dt;
            // Keeps the caller's array reference, so later changes to that array show through
            // Data.
            this.data = data;
        }

        public DateTime DateTime
        {
            get
            {
                return dt;
            }
        }

        public byte[] Data
        {
            get
            {
                return data;
            }
        }
    }
}
