using System.Drawing;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Shows a web page (such as the USPS help for the Intelligent Mail barcode) in its own window,
    /// captioned with the given title.
    /// </summary>
    public class frmU_MemberCallerBrowser : Form
    {
        public frmU_MemberCallerBrowser(string strURL, string strTitle)
        {
            Text = strTitle;
            ClientSize = new Size(900, 650);
            WebBrowser webPage = new WebBrowser { Dock = DockStyle.Fill };
            Controls.Add(webPage);
            webPage.Navigate(strURL);
        }
    }
}
