/*
 * Lets the user choose the DravaRo map provider and saves the choice as an integer code under
 * HKCU\SOFTWARE\DravaRo. On load, the form reads the stored code, fills the drop-down from
 * aryProvider and preselects the matching entry. OK writes the selected entry's code back to the
 * registry, confirms it and closes the form. Cancel closes the form without writing anything.
 */
using System;
using System.Windows.Forms;

namespace map_provider
{   
    public partial class frmMain : Form
    {
        #region Define

        /// <summary>
        /// Used to build the registry path SOFTWARE\DravaRo\, so the read and the write reach the
        /// same key.
        /// </summary>
        private const string APP_NAME = "DravaRo";

        #endregion

        #region Local Variable

        /// <summary>
        /// Each entry pairs a display name with the code that is stored in the registry. The array
        /// order is the drop-down order, and the first entry is the fallback when no stored code
        /// matches.
        /// </summary>
        general_combo_item<int>[] aryProvider = new general_combo_item<int>[]
        {
            new general_combo_item<int>("Open Street Map", 400),
            new general_combo_item<int>("Google Map", 100),
            new general_combo_item<int>("Google Hybrid Map", 101),
            new general_combo_item<int>("Google Satellite Map", 102),
            new general_combo_item<int>("Google Terrain Map", 103),
            new general_combo_item<int>("Bing Map", 200),
            new general_combo_item<int>("Bing Hybrid Map", 201),
            new general_combo_item<int>("Bing Satellite Map", 202),
            new general_combo_item<int>("Ovi Map", 300),
            new general_combo_item<int>("Ovi Hybrid Map", 301),
            new general_combo_item<int>("Ovi Satellite Map", 302),
            new general_combo_item<int>("Ovi Terrain Map", 303),
        };

        #endregion

        #region Constructor

        public frmMain()
        {
            InitializeComponent();
        }

        #endregion

        #region Method

        private int getMapProvider()
        {
            // Stays 0 when the key is missing, and GetValue also yields 0 when the value is
            // absent; no entry uses 0, so Load falls back to the first item.
            int value = 0;

            string key_app = String.Format("SOFTWARE\\{0}\\", APP_NAME);

            //開啟Current User的Registry
            Microsoft.Win32.RegistryKey regHKCU = Microsoft.Win32.Registry.CurrentUser;
            Microsoft.Win32.RegistryKey regInst = regHKCU.OpenSubKey(key_app);

            if (regInst != null)
            {
                // The cast expects a 32-bit integer value, which setMapProvider writes because
                // SetValue with an int stores a DWORD.
                value = (int)regInst.GetValue("map_provider", 0);

                regInst.Close();
            }

            regHKCU.Close();

            return value;
        }

        private void setMapProvider(int value)
        {
            string key_app = String.Format("SOFTWARE\\{0}\\", APP_NAME);

            //開啟Current User的Registry
            Microsoft.Win32.RegistryKey regHKCU = Microsoft.Win32.Registry.CurrentUser;
            // The key is opened writable because SetValue needs write access, and CreateSubKey
            // adds the key on first use.
            Microsoft.Win32.RegistryKey regInst = regHKCU.OpenSubKey(key_app, true);

            if (regInst == null)
            {
                regInst = regHKCU.CreateSubKey(key_app);
            }

            regInst.SetValue("map_provider", value);

            regInst.Close();
            regHKCU.Close();            
        }
        #endregion

        #region Event

        private void frmMain_Load(object sender, EventArgs e)
        {
            // For example, a stored 201 selects "Bing Hybrid Map", while a stored 0 or 999 selects
            // index 0, "Open Street Map".
            int ext_value = getMapProvider();

            general_combo_item<int> ext_item = null;

            cboProvider.Items.Clear();

            foreach (general_combo_item<int> item in aryProvider)
            {
                cboProvider.Items.Add(item);

                if (item.Value == ext_value)
                {
                    ext_item = item;
                }
            }

            if (ext_item != null)
            {
                cboProvider.SelectedItem = ext_item;
            }
            else
            {
                cboProvider.SelectedIndex = 0;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Load always sets a selection, and DropDownList allows only list items, so this cast
            // gets a combo entry.
            general_combo_item<int> item = (general_combo_item<int>)cboProvider.SelectedItem;

            setMapProvider(item.Value);

            string message = String.Format("Set DravaRo Map Provider to {0}.", item.Name);

            MessageBox.Show(this, message, "Map Provider", MessageBoxButtons.OK, MessageBoxIcon.Information);

            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Nothing is written, so the stored provider stays as it was.
            this.Close();
        }
        #endregion
    }    
}
