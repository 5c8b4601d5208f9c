/*
 * Derives from AxHost only to reach its protected static GetIPictureDispFromPicture, which turns a
 * managed Image into an OLE picture for the ribbon image callbacks.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using stdole;

namespace SynoLor
{
    public sealed class ConvertImage : System.Windows.Forms.AxHost
    {
        private ConvertImage() : base(null) { }
        
        public static stdole.IPictureDisp Convert(Image image)
        {
            return (stdole.IPictureDisp)AxHost.GetIPictureDispFromPicture(image);
        }
    }
}
