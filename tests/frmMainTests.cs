/*
 * Drives frmMain through its combo box and buttons against HKCU\SOFTWARE\DravaRo, checking the
 * provider list, which provider loads, and that OK saves while Cancel does not. xUnit builds a new
 * instance per test, so the constructor clears the key every time; showForm optionally seeds the
 * saved value before the form loads, and getSaved reads it back.
 */
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace map_provider
{
    /// <summary>
    /// Drives frmMain as the program runs it, against the current user's registry.
    /// </summary>
    public class frmMainTests
    {
        private const string KEY_APP = "SOFTWARE\\DravaRo";

        public frmMainTests()
        {
            // Passing false avoids an exception when the key is absent, as on a first run.
            Registry.CurrentUser.DeleteSubKeyTree(KEY_APP, false);
        }

        #region Method

        private static frmMain showForm(int? saved)
        {
            if (saved != null)
            {
                using (RegistryKey regInst = Registry.CurrentUser.CreateSubKey(KEY_APP))
                {
                    // A boxed int is stored as a DWORD and reads back as an int, which the
                    // equality check after OK relies on.
                    regInst.SetValue("map_provider", saved.Value);
                }
            }

            frmMain form = new frmMain();
            form.Show();
            return form;
        }

        private static object getSaved()
        {
            using (RegistryKey regInst = Registry.CurrentUser.OpenSubKey(KEY_APP))
            {
                // Returns null when the key was never created, which is how Cancel proves nothing
                // was written.
                return regInst == null ? null : regInst.GetValue("map_provider");
            }
        }

        #endregion

        [Fact]
        public void Open_ListsEveryProvider()
        {
            frmMain form = showForm(null);

            Assert.Equal(12, ((ComboBox)form.Controls["cboProvider"]).Items.Count);
            form.Close();
        }

        [Fact]
        public void Load_SelectsSavedProvider()
        {
            frmMain form = showForm(202);

            Assert.Equal("Bing Satellite Map", form.Controls["cboProvider"].Text);
            form.Close();
        }

        [Theory]
        [InlineData(null)]
        [InlineData(999)]
        public void Load_FallsBackToFirstProvider(int? saved)
        {
            // With null nothing is seeded, and 999 is expected to match no provider; both must
            // land on the first entry.
            frmMain form = showForm(saved);

            Assert.Equal("Open Street Map", form.Controls["cboProvider"].Text);
            form.Close();
        }

        [Fact]
        public void OK_SavesConfirmsAndCloses()
        {
            frmMain form = showForm(null);
            ((ComboBox)form.Controls["cboProvider"]).SelectedIndex = 4;

            // The confirmation is modal: close it from a timer once it is open.
            string caption = null;
            Timer timer = new Timer { Interval = 100 };
            // Ticks run on the UI thread inside the modal box's message loop, closing every form
            // other than the main one and keeping its caption.
            timer.Tick += (sender, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                {
                    caption = box.Text;
                    box.Close();
                }
            };
            timer.Start();
            ((Button)form.Controls["btnOK"]).PerformClick();
            // Disposed only after PerformClick returns, once the box has been closed.
            timer.Dispose();

            Assert.Equal(103, getSaved());
            Assert.Equal("Map Provider", caption);
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void Cancel_ClosesWithoutSaving()
        {
            frmMain form = showForm(null);
            ((ComboBox)form.Controls["cboProvider"]).SelectedIndex = 4;

            ((Button)form.Controls["btnCancel"]).PerformClick();

            Assert.Null(getSaved());
            Assert.True(form.IsDisposed);
        }
    }
}
