using System;

namespace UdpServerDemo
{
    public class RapidoscanDef
    {
        /// <summary>
        /// Endianess may depend on CPU, Modbus is Big Endian
        /// data size in bytes
        /// </summary>

        /// <summary>
        /// Life Data, AC Values or "raw" values
        /// </summary>
        public const ushort IX_PD_AC_VALUE = 0x0000;				// values of laser diode
        public const ushort IX_PD_DC_VALUE = 0x0500;				// values of laser diode

        public const ushort IX_PD_BEAMSTREAM = 0x0A00;
        public const ushort IX_PD_CYCLE_TIME = 0x0B00;
        public const ushort IX_PD_CYCLE_COUNTER = 0x0B02;       // Read Only
        public const ushort IX_PD_ENCODER = 0x0B0F;


        /// <summary>
        /// Device Description
        /// </summary>
        public const ushort IX_DEVICE_DESCRIPTION = 0x2401;					// Header
        public const ushort IX_DEVICE_DESCRIPTION_LENGTH = 0x0006;					// Number of ushort (registers) to read

        /// <summary>
        /// Physical Data Mapping
        /// </summary>
        public const ushort IX_PD_MAPPING = 0xA000;

        /// <summary>
        /// Autosend Protocol
        /// </summary>
        public const ushort IX_AUTOSEND = 0xC080;
        public const ushort IX_AUTOSEND_LENGTH = 0x000C;				// Number of ushort (registers) to read

        [Flags]
        public enum TAutosendFlag : byte
        {
            eAutosendFlagsNone = 0x00,
            eAutosendFlagsEnabled = 0x01,  // 0 = disabled 1 = enabled
            eAutosendFlagsServer = 0x02,  // 0 = Client- 2 = Server mode
            eAutosendFlagsUDP = 0x04,     // 0 = TCP 4 = UDP
            eAutosendFlagFillGatingFrame = 0x80
        }
    }
}
