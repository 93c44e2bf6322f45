/*
 * Shows one local image file, zoomed to fit the window. Setting the write-only ImagePath loads the
 * picture and puts the path in the title bar.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ScaneTool
{
    /// <summary>
    /// 查看本地图片
    /// </summary>
    public partial class frmImageView_Local : Form
    {
        public frmImageView_Local()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示该文件的图片（读入后不占用文件）。
        /// </summary>
        public string ImagePath
        {
            set
            {
                // Image.FromFile keeps the file locked while the Image lives, so the code copies
                // it into a new Bitmap and disposes the original. A missing or unreadable file
                // throws here, before the picture or the title changes.
                using (Image img = Image.FromFile(value))
                {
                    pictureBox1.Image = new Bitmap(img);
                }
                this.Text = value;
            }
        }
    }
}
