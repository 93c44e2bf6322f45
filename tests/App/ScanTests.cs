/*
 * Drives frmTool_ against a company form with the charter target frmCustomerCom_zhch. The test
 * then checks that the scan wrote a readable image file and put its path in the charter box only,
 * leaving the shareholder-resolution box empty.
 */
using System.Drawing;
using System.IO;
using jiedaiSystem.CustomerManage;
using Xunit;

namespace jiedaiSystem.Tests
{
    [Collection("Database")]
    public class ScanTests
    {
        public ScanTests(DatabaseFixture fixture)
        {
        }

        [Fact]
        public void ScanForCompanyCharterPutsTheSavedImageInItsField()
        {
            frmCustomerCom f = new frmCustomerCom();
            ScaneTool_.frmTool_ tool = new ScaneTool_.frmTool_();
            tool.ObjfrmCustomerCom = f;
            tool.CurrentFormName = "frmCustomerCom_zhch";
            tool.Scane();

            string path = f.textBox24_zhchscane.Text;
            Assert.True(File.Exists(path));
            using (Image img = Image.FromFile(path))
            {
                // A width above zero shows that the file really decodes as an image, not just that
                // the file exists.
                Assert.True(img.Width > 0);
            }
            Assert.Equal("", f.textBox25_gdjueyiscane.Text);
        }
    }
}
