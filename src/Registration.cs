/*
 * Checks an entered serial key against Main.serial_key and Main.master_serial_key. On a match it
 * stores the key under a current-user registry key named after the company, with the product name
 * as the value name, and sets Main.active to Main.ON.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace NMEA_File_Transfer
{
    public partial class Registration : Form
    {
        public Registration()
        {
            InitializeComponent();
        }

        // Register 버튼 이벤트
        private void btRegister_Click(object sender, EventArgs e)
        {
            if (tbSerialKey.Text == Main.serial_key || tbSerialKey.Text == Main.master_serial_key)
            {
                // CreateSubKey opens the key if it already exists, so registering again overwrites
                // the stored value.
                RegistryKey rk = Registry.CurrentUser.CreateSubKey(Main.company_name);
                rk.SetValue(Main.product_name, tbSerialKey.Text);
                rk.Close();

                Main.active = Main.ON;
                MessageBox.Show("Registration is complete");
                Close();
            }
            else
            {
                MessageBox.Show("Invalid serial key");
            }
        }

        // Close 버튼 이벤트
        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
