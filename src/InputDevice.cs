/*
 * Pairs a form radio button with a device ID string, both public fields.
 */
using System.Windows.Forms;

namespace OyRemote
{
    class InputDevice
    {
        public RadioButton radio;
        public string deviceID;

        public InputDevice(RadioButton radio, string deviceID)
        {
            this.radio = radio;
            this.deviceID = deviceID;
        }
    }
}
