/*
 * Checks the printer list and Save. Each test records the default printer when it is constructed
 * and restores it in Dispose, so a test that changes the default leaves the next test as it found
 * it. Save is checked through the default queue afterwards, by reopening the dialog, and through
 * RegistryInfo and frmMain's static fields.
 */
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TSAddinInCS;
using Xunit;

namespace Tests
{
    /// <summary>The printer list and Save, on the CUPS queues that run.sh adds, through the winspool stand-in.</summary>
    public class SaveTests : DialogTest
    {
        readonly string defaultPrinter = CupsDefault();

        /// <summary>Mono reads the CUPS default again only when the printer list is read.</summary>
        static string CupsDefault()
        {
            // Asserting the list is non-empty triggers that reread, and it fails the test at once
            // if no queue is present.
            Assert.NotEmpty(PrinterSettings.InstalledPrinters);
            return new PrintDocument().PrinterSettings.PrinterName;
        }

        public override void Dispose()
        {
            // The default is restored before base.Dispose clears the registry, so it goes back
            // even when an assertion failed partway through.
            ClientOptions.SetDefaultPrinter(defaultPrinter);
            base.Dispose();
        }

        [Fact]
        public void Opening_lists_the_cups_queues_and_selects_the_default()
        {
            using (ClientOptions dialog = Open())
            {
                ComboBox printers = Find<ComboBox>(dialog, "comboBoxPrinterList");
                // The items are sorted before comparing, so the test does not depend on the order
                // the list was filled in.
                Assert.Equal(new[] { "Front_Desk", "Office_Laser" }, printers.Items.Cast<string>().OrderBy(p => p));
                Assert.Equal(defaultPrinter, printers.Text);
            }
        }

        [Fact]
        public void Save_makes_the_chosen_queue_the_default_and_stores_every_setting()
        {
            // The test picks whichever of the two queues is not the default, so a successful Save
            // has to actually change it.
            string other = defaultPrinter == "Office_Laser" ? "Front_Desk" : "Office_Laser";
            ClientOptions dialog = Open();
            Find<ComboBox>(dialog, "comboBoxPrinterList").Text = other;
            Find<RadioButton>(dialog, "radioButtonTSPrintEngine").Checked = true;
            Find<CheckBox>(dialog, "checkBoxFitToPage").Checked = true;
            Find<CheckBox>(dialog, "checkBoxdefaultPrintasInage").Checked = true;
            Find<ComboBox>(dialog, "comboBoxPageScalling").Text = "None";
            Find<ComboBox>(dialog, "comboBoxPrintasImageResolution").Text = "500";
            Find<CheckBox>(dialog, "checkBoxPrintasImage").Checked = true;
            // On success Save closes and disposes the dialog, so a new dialog is opened further
            // down to read the stored values back.
            Find<Button>(dialog, "buttonSave").PerformClick();
            Assert.True(dialog.IsDisposed);
            Assert.Equal("TSPrintEngine", frmMain.mainprintengine);
            Assert.Equal("1", frmMain.FitToPage);

            Assert.Equal(other, CupsDefault());
            using (dialog = Open())
            {
                Assert.Equal(other, Find<ComboBox>(dialog, "comboBoxPrinterList").Text);
                AssertShows(dialog, "radioButtonTSPrintEngine", "None", "500");
            }
        }

        [Fact]
        public void Save_with_a_custom_reader_needs_an_existing_file()
        {
            string reader = Path.GetTempFileName();
            ClientOptions dialog = Open();
            TextBox path = Find<TextBox>(dialog, "textBoxPdfViewer");
            Button save = Find<Button>(dialog, "buttonSave");
            Find<RadioButton>(dialog, "radioButtonOpenPdfCustom").Checked = true;

            // MessageOf closes each validation box. An empty path and a missing file each give
            // their own message, and the dialog stays open.
            Assert.Equal("Please choose custom pdf reader location", MessageOf(save.PerformClick));
            path.Text = reader + ".missing";
            Assert.Equal("Custom PDF reader file missing", MessageOf(save.PerformClick));
            Assert.False(dialog.IsDisposed);

            // GetTempFileName created this file, so the path exists and Save completes.
            path.Text = reader;
            save.PerformClick();
            Assert.True(dialog.IsDisposed);
            Assert.Equal("openpdfcustom", new RegistryInfo().GetPrintEngine());
            Assert.Equal(reader, new RegistryInfo().GetCustomPDF());
            Assert.Equal(reader, frmMain.CustomAdobeLocation);
            Assert.Equal("openpdfcustom", frmMain.mainprintengine);
            File.Delete(reader);
        }
    }
}
