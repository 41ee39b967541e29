/*
 * Holds one settable Name for a device entry and has no other state or logic.
 */
namespace ipbe.presenter
{
    public class iCloudDeviceVM
    {
        public iCloudDeviceVM()
        {
        }

        public string Name { get; set; }
    }
}
