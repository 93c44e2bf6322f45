/*
 * Scans one page, saves it as a JPEG under the scan folder from the system settings, then shows
 * the image and its path. Scane is virtual and returns the saved path, so a subclass can act on
 * the file after the save. The button handler reports any failure in a message box.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using CommFunctions;

namespace ScaneTool
{
    /// <summary>
    /// 图片扫描器：从扫描仪扫描一页，存入系统信息中的扫描文件目录并显示。
    /// </summary>
    public partial class frmTool : Form
    {
        public frmTool()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 扫描一页，存为 JPEG，返回文件的完整路径。扫描目录为相对路径时在程序目录下。
        /// </summary>
        public virtual string Scane()
        {
            Image page = new Scanner.ScanDevice().Scan();
            string folder = new CommFunction().GetSysteminfo().Scanefilefolder ?? "";
            // Backslashes in the setting become the platform separator. Path.Combine keeps a
            // rooted folder as it is and puts a relative one under the startup directory. A null
            // setting gives the startup directory itself.
            folder = Path.Combine(Application.StartupPath, folder.Replace('\\', Path.DirectorySeparatorChar));
            // CreateDirectory does nothing if the folder already exists, so repeated scans are
            // fine.
            Directory.CreateDirectory(folder);
            CommDefine def = new CommDefine();
            // The file name is the two CommDefine values joined, followed by ".jpg".
            string path = Path.Combine(folder, def.strDateTimeNow + def.GenerateCode() + ".jpg");
            page.Save(path, ImageFormat.Jpeg);
            // The scanned Image is handed to the PictureBox after saving and is not disposed here.
            pictureBox1.Image = page;
            label1_path.Text = path;
            return path;
        }

        private void button1_scane_Click(object sender, EventArgs e)
        {
            try
            {
                Scane();
            }
            catch (Exception ex)
            {
                MessageBox.Show("扫描失败！" + ex.Message);
            }
        }
    }
}
