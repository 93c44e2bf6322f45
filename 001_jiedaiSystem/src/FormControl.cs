/*
 * Builds one blank 16×16 icon on first use, keeps it in a static field, and assigns that same icon
 * to every form passed in.
 */
using System.Drawing;
using System.Windows.Forms;

namespace jiedaiSystem
{
    /// <summary>
    /// 窗体公共设置。
    /// </summary>
    public class FormControl
    {
        private static Icon formIcon;

        /// <summary>
        /// 给窗体设上程序图标（空白占位图标）。
        /// </summary>
        public static void SetFormIcon(Form form)
        {
            if (formIcon == null)
            {
                using (Bitmap bmp = new Bitmap(16, 16))
                {
                    formIcon = Icon.FromHandle(bmp.GetHicon());
                }
            }
            form.Icon = formIcon;
        }
    }
}
