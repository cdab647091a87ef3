// Stand-in for the USB licence dongle (SoftKey). The dongle is a device that this machine does
// not have: every call answers that no dongle is found, so the trial rule around it stays in force.
namespace SuperDataLib
{
    public class SoftKey
    {
        private const int NoDongle = -92;

        public int FindPort(int start, ref string path)
        {
            path = null;
            return NoDongle;
        }

        public int GetID(ref int id1, ref int id2, string path)
        {
            id1 = 0;
            id2 = 0;
            return NoDongle;
        }

        public int YRead(ref byte data, int address, string hKey, string lKey, string path)
        {
            data = 0;
            return NoDongle;
        }
    }
}
