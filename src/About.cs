/*
 * Shows an About dialog whose labels take the product and company names from Main and the version
 * of the running assembly; OK closes it.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace NMEA_File_Transfer
{
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();

            lbProduct.Text = Main.product_name;
            lbCompany.Text = Main.company_name;
            lbVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        // OK 버튼 이벤트
        private void btOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
