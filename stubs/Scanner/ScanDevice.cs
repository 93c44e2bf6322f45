// Stand-in for the scanner device that the program's scan tool (ScaneTool.frmTool, ScaneTool_.frmTool_)
// drives. No scanner can be had here, so a scan hands back a blank white page: an A4 sheet at 100 dpi.
using System.Drawing;

namespace Scanner
{
    public class ScanDevice
    {
        /// <summary>
        /// Scans one page and returns its image.
        /// </summary>
        public Image Scan()
        {
            Bitmap page = new Bitmap(827, 1169);
            using (Graphics g = Graphics.FromImage(page))
            {
                g.Clear(Color.White);
            }
            return page;
        }
    }
}
