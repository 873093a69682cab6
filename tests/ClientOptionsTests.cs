/*
 * Drives the options dialog through controls found by name, and checks how it loads, enables and
 * stores settings. Each test starts with no options key, because the base class removes it. Where
 * a test needs them, it seeds values with RegistryInfo or machine-wide keys, then opens the dialog
 * and reads the control state back. One test calls a private method on a worker thread through
 * reflection.
 */
using System.Collections;
using System.IO;
using System.Threading;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using TSAddinInCS;
using Xunit;

namespace Tests
{
    public class ClientOptionsTests : DialogTest
    {
        [Fact]
        public void Opens_with_defaults_when_nothing_is_stored()
        {
            // No options are stored, so each control shows the value the dialog uses when nothing
            // is found.
            using (ClientOptions dialog = Open())
            {
                Assert.True(Find<RadioButton>(dialog, "radioButtonDefault").Checked);
                Assert.Equal("Fit to Printable Area Proportional", Find<ComboBox>(dialog, "comboBoxPageScalling").Text);
                Assert.Equal("300", Find<ComboBox>(dialog, "comboBoxPrintasImageResolution").Text);
                Assert.False(Find<CheckBox>(dialog, "checkBoxPrintasImage").Checked);
            }
        }

        /// <summary>
        /// An engine name the dialog does not recognize selects the Default button, as when nothing
        /// is stored.
        /// </summary>
        [Theory]
        [InlineData("acrobat", "radioButtonAdobeReader")]
        [InlineData("TSPrintEngine", "radioButtonTSPrintEngine")]
        [InlineData("openpdf", "radioButtonOpenpdf")]
        [InlineData("openpdfcustom", "radioButtonOpenPdfCustom")]
        [InlineData("unknown", "radioButtonDefault")]
        public void Opens_with_stored_settings(string engine, string radioButton)
        {
            RegistryInfo r = new RegistryInfo();
            r.SetPrintEngine(engine);
            // The custom path is stored in every case, so the last assertion shows the text box
            // fills only for openpdfcustom and stays empty for the other engines.
            r.SetCustomPDF("/opt/reader.exe");
            r.SetFitTOpage("1");
            r.SetDefaultPrintasImage("1");
            r.SetPageScalling("Shrink to Printable Area");
            r.SetPrintasImageResolution("600");
            // The text True is stored. The next test stores another word for this value and gets a
            // registry error.
            r.SetPrintasImage("True");
            using (ClientOptions dialog = Open())
            {
                AssertShows(dialog, radioButton, "Shrink to Printable Area", "600");
                Assert.Equal(engine == "openpdfcustom" ? "/opt/reader.exe" : "", Find<TextBox>(dialog, "textBoxPdfViewer").Text);
            }
        }

        [Fact]
        public void Stored_print_as_image_that_is_not_true_or_false_shows_a_registry_error()
        {
            RegistryInfo r = new RegistryInfo();
            r.SetPageScalling("None");
            r.SetPrintasImage("yes");
            ClientOptions dialog = null;
            // Open runs inside MessageOf so that the timer closes the error box. The dialog is
            // still created and assigned, and with no using block it has to be disposed by hand.
            string message = MessageOf(() => dialog = Open());
            dialog.Dispose();
            Assert.StartsWith("Registry Error ", message);
        }

        [Fact]
        public void Adobe_reader_is_enabled_only_when_detected()
        {
            using (ClientOptions dialog = Open())
            {
                Assert.False(Find<RadioButton>(dialog, "radioButtonAdobeReader").Enabled);
            }
            // Recording which top-level keys already existed lets the finally block delete only
            // what this test created.
            bool hadAdobe = Registry.LocalMachine.OpenSubKey(@"Software\Adobe") != null;
            bool hadMicrosoft = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft") != null;
            string reader = Path.GetTempFileName();
            try
            {
                // A version key under Adobe and an App Paths entry are created. The entry's
                // default value names a temp file that exists.
                Registry.LocalMachine.CreateSubKey(@"Software\Adobe\Acrobat Reader\11.0").Close();
                using (RegistryKey appPath = Registry.LocalMachine.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\App Paths\AcroRd32.exe"))
                {
                    // An empty value name sets the key's default value.
                    appPath.SetValue("", reader);
                }
                // Mono keeps each registry key that is opened and used in this table until it is closed.
                Hashtable openKeys = (Hashtable)typeof(RegistryKey).Assembly.GetType("Microsoft.Win32.KeyHandler").GetField("key_to_handler", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
                // The open-key count is the same before and after opening the dialog, so reader
                // detection leaves none of the keys it uses open.
                int opened = openKeys.Count;
                using (ClientOptions dialog = Open())
                {
                    Assert.Equal(opened, openKeys.Count);
                    RadioButton adobe = Find<RadioButton>(dialog, "radioButtonAdobeReader");
                    Assert.True(adobe.Enabled);
                    // Choosing the Adobe engine disables page scaling, as the other engines
                    // besides TSPrintEngine do below.
                    adobe.Checked = true;
                    Assert.False(Find<ComboBox>(dialog, "comboBoxPageScalling").Enabled);
                }
            }
            finally
            {
                // Passing false makes DeleteSubKeyTree return quietly when the key is already
                // gone.
                if (!hadAdobe) Registry.LocalMachine.DeleteSubKeyTree(@"Software\Adobe", false);
                // If Software\Microsoft existed before, only the App Paths entry is removed and
                // the machine's other keys stay.
                if (!hadMicrosoft) Registry.LocalMachine.DeleteSubKeyTree(@"Software\Microsoft", false);
                else Registry.LocalMachine.DeleteSubKeyTree(@"Software\Microsoft\Windows\CurrentVersion\App Paths\AcroRd32.exe", false);
                File.Delete(reader);
            }
        }

        [Fact]
        public void Engine_buttons_and_print_as_image_enable_the_options_they_use()
        {
            using (ClientOptions dialog = Open())
            {
                ComboBox scaling = Find<ComboBox>(dialog, "comboBoxPageScalling");
                CheckBox printAsImage = Find<CheckBox>(dialog, "checkBoxPrintasImage");
                ComboBox resolution = Find<ComboBox>(dialog, "comboBoxPrintasImageResolution");
                CheckBox fitToPage = Find<CheckBox>(dialog, "checkBoxFitToPage");
                CheckBox defaultPrintAsImage = Find<CheckBox>(dialog, "checkBoxdefaultPrintasInage");
                // With the Default engine selected, only the two checkboxes that Default uses
                // start enabled.
                Assert.True(fitToPage.Enabled && defaultPrintAsImage.Enabled);
                Assert.False(scaling.Enabled || printAsImage.Enabled || resolution.Enabled);

                Find<RadioButton>(dialog, "radioButtonTSPrintEngine").Checked = true;
                Assert.True(scaling.Enabled && printAsImage.Enabled && resolution.Enabled);
                Assert.False(fitToPage.Enabled || defaultPrintAsImage.Enabled);

                // Checking and then unchecking must disable the resolution box again, which shows
                // it follows the checkbox both ways.
                printAsImage.Checked = true;
                printAsImage.Checked = false;
                Assert.False(resolution.Enabled);
                printAsImage.Checked = true;
                Assert.True(resolution.Enabled);

                foreach (string name in new[] { "radioButtonOpenpdf", "radioButtonOpenPdfCustom" })
                {
                    // Selecting TSPrintEngine first makes each switch start from the enabled
                    // state, so the assertion shows the switch itself disables the three options.
                    Find<RadioButton>(dialog, "radioButtonTSPrintEngine").Checked = true;
                    Find<RadioButton>(dialog, name).Checked = true;
                    Assert.False(scaling.Enabled || printAsImage.Enabled || resolution.Enabled);
                }

                Find<RadioButton>(dialog, "radioButtonDefault").Checked = true;
                Assert.False(scaling.Enabled || printAsImage.Enabled || resolution.Enabled);
                Assert.True(fitToPage.Enabled && defaultPrintAsImage.Enabled);
            }
        }

        [Fact]
        public void Cancel_closes_the_dialog_and_stores_nothing()
        {
            // No using block is used, because Cancel must dispose the dialog on its own, and
            // IsDisposed checks that.
            ClientOptions dialog = Open();
            Find<Button>(dialog, "buttonCancel").PerformClick();
            Assert.True(dialog.IsDisposed);
            // The base constructor removed the key, so a null key here means Cancel wrote nothing.
            Assert.Null(Registry.CurrentUser.OpenSubKey(@"Software\QuaroRio\TSPrint"));
        }

        [Fact]
        public void Browse_result_from_another_thread_reaches_the_text_box()
        {
            using (ClientOptions dialog = Open())
            {
                // changetextbox is private, so reflection is used to call it from another thread.
                MethodInfo changetextbox = typeof(ClientOptions).GetMethod("changetextbox", BindingFlags.Instance | BindingFlags.NonPublic);
                Thread browse = new Thread(() => changetextbox.Invoke(dialog, new object[] { "/opt/reader.exe" }));
                browse.Start();
                // The UI thread keeps pumping messages instead of blocking on Join, so any work
                // the call hands to the dialog's thread can run and the worker can finish.
                while (browse.IsAlive)
                {
                    Application.DoEvents();
                }
                Assert.Equal("/opt/reader.exe", Find<TextBox>(dialog, "textBoxPdfViewer").Text);
            }
        }
    }
}
