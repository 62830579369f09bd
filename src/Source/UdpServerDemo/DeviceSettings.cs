/*
 * Holds a device's beam count and send-as-block value, both set once in the constructor and
 * exposed read-only.
 */
namespace UdpServerDemo
{
    public class DeviceSettings
    {
        private int beamCount;
        private int sendAsBlock;

        /// <summary>
        /// Neither value is checked, and there are no setters, so they cannot change after
        /// construction.
        /// </summary>
        public DeviceSettings(int beamCount, int sendAsBlock)
        {
            this.beamCount = beamCount;
            this.sendAsBlock = sendAsBlock;
        }

        public int BeamCount
        {
            get
            {
                return beamCount;
            }
        }

        public int SendAsBlock
        {
            get
            {
                return sendAsBlock;
            }
        }
    }
}
