using System.IO;

namespace Melrovik.Properties
{
    /// <summary>
    /// The application images that FilesToMemory copies over the front of the reader's memory.
    /// Each is an embedded resource named after its member (src/Resources/*.bin). The images
    /// shipped are plain stand-ins for the reader's applications, which can't be had here: the
    /// header (table start 2048, globals 1024, log fields at 512, name, separator ';', log flag
    /// '1') and three table and three log fields of 12, 10 and 8 bytes; blank (0xFF) from the table
    /// start on. A _BT image holds the same bytes as its plain one.
    /// </summary>
    internal class Resources
    {
        internal static byte[] ID_APP_PARING
        {
            get { return GetImage("ID_APP_PARING"); }
        }

        internal static byte[] ID_APP_PARING_BT
        {
            get { return GetImage("ID_APP_PARING_BT"); }
        }

        internal static byte[] ID_APP_VEKT
        {
            get { return GetImage("ID_APP_VEKT"); }
        }

        internal static byte[] ID_APP_VEKT_BT
        {
            get { return GetImage("ID_APP_VEKT_BT"); }
        }

        internal static byte[] ID_APP_SEX
        {
            get { return GetImage("ID_APP_SEX"); }
        }

        internal static byte[] ID_APP_SEX_BT
        {
            get { return GetImage("ID_APP_SEX_BT"); }
        }

        internal static byte[] ID_APP_LIV
        {
            get { return GetImage("ID_APP_LIV"); }
        }

        internal static byte[] ID_APP_LIV_BT
        {
            get { return GetImage("ID_APP_LIV_BT"); }
        }

        internal static byte[] ID_APP_SPLIT
        {
            get { return GetImage("ID_APP_SPLIT"); }
        }

        internal static byte[] ID_APP_SPLIT_BT
        {
            get { return GetImage("ID_APP_SPLIT_BT"); }
        }

        internal static byte[] ID_APP_LAMBING_NEWLAMB
        {
            get { return GetImage("ID_APP_LAMBING_NEWLAMB"); }
        }

        internal static byte[] ID_APP_LAMBING_NEWLAMB_BT
        {
            get { return GetImage("ID_APP_LAMBING_NEWLAMB_BT"); }
        }

        internal static byte[] ID_APP_BEITE
        {
            get { return GetImage("ID_APP_BEITE"); }
        }

        internal static byte[] ID_APP_BEITE_BT
        {
            get { return GetImage("ID_APP_BEITE_BT"); }
        }

        internal static byte[] ID_APP_EMBRYOS
        {
            get { return GetImage("ID_APP_EMBRYOS"); }
        }

        internal static byte[] ID_APP_EMBRYOS_BT
        {
            get { return GetImage("ID_APP_EMBRYOS_BT"); }
        }

        private static byte[] GetImage(string name)
        {
            using (Stream s = typeof(Resources).Assembly.GetManifestResourceStream(name))
            {
                byte[] image = new byte[s.Length];
                s.Read(image, 0, image.Length);
                return image;
            }
        }
    }
}
