namespace NMEA_File_Transfer.Properties
{
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan = new System.Resources.ResourceManager("NMEA_File_Transfer.Properties.Resources", typeof(Resources).Assembly);

        internal static System.Drawing.Bitmap icon_32x32_free_virtual_serial_ports
        {
            get { return (System.Drawing.Bitmap)resourceMan.GetObject("icon_32x32_free_virtual_serial_ports"); }
        }

        internal static System.Drawing.Bitmap network_ethernet_icon
        {
            get { return (System.Drawing.Bitmap)resourceMan.GetObject("network_ethernet_icon"); }
        }

        internal static System.Drawing.Bitmap Continue_icon
        {
            get { return (System.Drawing.Bitmap)resourceMan.GetObject("Continue_icon"); }
        }

        internal static System.Drawing.Bitmap Stop_icon
        {
            get { return (System.Drawing.Bitmap)resourceMan.GetObject("Stop_icon"); }
        }
    }
}
