/*
 * Shows the TSPrint client options and stores them. On load, the printer list is filled from the
 * installed printers with the current default selected, and each control is set from the values
 * RegistryInfo reads back. The CheckedChanged handlers then switch the engine-specific controls on
 * and off as options change. On save, the chosen printer becomes the Windows default through
 * winspool, each choice goes back through RegistryInfo, and the engine and fit-to-page values are
 * copied into static fields on frmMain. Browse runs a file dialog on its own STA thread and passes
 * the chosen path back to the UI thread.
 */
using System;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Reflection;
using Microsoft.Win32;
using System.Diagnostics;

namespace TSAddinInCS
{
    public partial class ClientOptions : Form
    {
        /// <summary>
        /// Win32 call that sets the system default printer by name; with CharSet.Auto it binds to
        /// the Unicode export, and it returns false on failure with the error code kept for
        /// Marshal.GetLastWin32Error.
        /// </summary>
        [DllImport("winspool.drv", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto, SetLastError = true)]
        public static extern bool SetDefaultPrinter(string Name);

        public ClientOptions()
        {
            InitializeComponent();
        }

        private void ClientOptions_Load(object sender, EventArgs e)
        {
            groupBox1.BackColor = System.Drawing.Color.Transparent;
            labelVersion.Text = Assembly.GetExecutingAssembly().GetName().Version.ToString();
               
            try
            {
                 if (PrinterSettings.InstalledPrinters != null)
                 {
                     comboBoxPrinterList.Items.Clear();
                     foreach (string p in PrinterSettings.InstalledPrinters)
                     {
                         comboBoxPrinterList.Items.Add(p);
                     }
                     // A new PrintDocument starts on the system default printer, so its
                     // PrinterName is the current default; because the combo is a DropDownList,
                     // setting Text selects the matching entry from the list.
                     PrintDocument pd = new PrintDocument();
                     string DefPrinter = pd.PrinterSettings.PrinterName;
                     comboBoxPrinterList.Text = DefPrinter;
                     pd.Dispose();
                 }


                 // String comparisons are case-sensitive, and any value not listed here, null
                 // included, falls through to Default Engine.
                 RegistryInfo r = new RegistryInfo();
                 if (r.GetPrintEngine() == "acrobat")
                 {
                     radioButtonAdobeReader.Checked = true;
                 }
                 else if (r.GetPrintEngine() == "TSPrintEngine")
                 {
                     radioButtonTSPrintEngine.Checked = true;
                 }
                 else if (r.GetPrintEngine() == "openpdf")
                 {
                     radioButtonOpenpdf.Checked = true;
                 }
                 else if (r.GetPrintEngine() == "openpdfcustom")
                 {
                     radioButtonOpenPdfCustom.Checked = true;
                     // The stored custom reader path is shown only when the custom option is the
                     // saved engine.
                     textBoxPdfViewer.Text = r.GetCustomPDF();
                 }
                 else
                 {
                     radioButtonDefault.Checked = true;
                 }

                 // Only the exact string "1" turns the box on; any other value, null included,
                 // leaves it off.
                 if (r.GetFitTOpage() == "1")
                 {
                     checkBoxFitToPage.Checked = true;
                 }
                 else
                 {
                     checkBoxFitToPage.Checked = false;
                 }

                 if (r.GetDefaultPrintasImage() == "1")
                 {
                     checkBoxdefaultPrintasInage.Checked = true;
                 }
                 else
                 {
                     checkBoxdefaultPrintasInage.Checked = false;
                 }

                 // A null page scaling is treated as "no TSPrint options saved", so defaults are
                 // applied: index 2 is "Fit to Printable Area Proportional", with resolution 300
                 // and print-as-image off.
                 if (r.GetPageScalling() == null)
                 {

                     comboBoxPageScalling.SelectedIndex = 2;
                     comboBoxPrintasImageResolution.Text = "300";
                     checkBoxPrintasImage.Checked = false;

                     comboBoxPrintasImageResolution.Enabled = checkBoxPrintasImage.Checked;

                 }
                 else
                 {
                     comboBoxPageScalling.Text = r.GetPageScalling();
                     comboBoxPrintasImageResolution.Text = r.GetPrintasImageResolution();

                     // Boolean.Parse accepts "True" or "False", as written on save; a null or
                     // other value throws, which skips straight to the catch.
                     checkBoxPrintasImage.Checked = Boolean.Parse(r.GetPrintasImage());
                     comboBoxPrintasImageResolution.Enabled = checkBoxPrintasImage.Checked;
                 }


            }
            catch (Exception ex)
            {
                // Any failure above shows one message, and the load goes on to the Adobe check.
                MessageBox.Show("Registry Error " + ex.Message);
            }
            // The Adobe Reader option can only be picked when checkadobe finds the reader
            // executable on disk.
            if (checkadobe())
            {
                radioButtonAdobeReader.Enabled = true;
            }
            else
            {
                radioButtonAdobeReader.Enabled = false;
               
            }
            // These run last because setting Checked above fires the CheckedChanged handlers. The
            // final enabled states are decided here, and the last line overrides the resolution state
            // set earlier in the load.
            checkBoxFitToPage.Enabled = radioButtonDefault.Checked;
            checkBoxdefaultPrintasInage.Enabled = radioButtonDefault.Checked;
            comboBoxPrintasImageResolution.Enabled = radioButtonTSPrintEngine.Checked;
               


        }


        /// <summary>
        /// Opens the Adobe key under HKLM, trying the Wow6432Node view if the first path is absent,
        /// and requires an "Acrobat Reader" subkey. For each version subkey it reads the default
        /// value of the AcroRd32.exe App Paths key and returns true as soon as that file exists.
        /// With no version subkeys, or on any error (shown in a message box), it returns false.
        /// </summary>
        bool checkadobe()
        {
            
            try
            {
                RegistryKey adobeKey;
                adobeKey = Registry.LocalMachine.OpenSubKey(@"Software\Adobe");
                if (adobeKey == null)
                {
                    adobeKey = Registry.LocalMachine.OpenSubKey(@"Software\Wow6432Node\Adobe");
                }

                if (adobeKey != null)
                {
                    RegistryKey acrobatReaderKey = adobeKey.OpenSubKey("Acrobat Reader");
                    adobeKey.Close();
                    if (acrobatReaderKey != null)
                    {
                       string[] AcrobatReaderVer= acrobatReaderKey.GetSubKeyNames();
                       acrobatReaderKey.Close();

                       Console.WriteLine("The following version(s) of Acrobat Reader are installed: ");
                       foreach (var versionString in AcrobatReaderVer)
                       {
                           RegistryKey keypath;
                           keypath = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\App Paths\AcroRd32.exe\");
                           // If the App Paths key is missing, the path stays empty, and
                           // File.Exists reports false for it.
                           string adobefilepath = ""; 
                           if (keypath != null)
                           {
                              adobefilepath  =(string)keypath.GetValue("");
                              keypath.Close();
                           }
 
                           Console.WriteLine(versionString);
                           if (File.Exists(adobefilepath))
                           {
                               return true;
                           }
                       
                       }

                       return false;
               
                  }

                 return false;

             
                }
                return false;
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);    
            }
           
            return false;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {

            // The selected printer becomes the Windows default before any options are stored.
            if(comboBoxPrinterList.Text!=null)
            SetDefaultPrinter(comboBoxPrinterList.Text);

            RegistryInfo r = new RegistryInfo();
            // Each engine string matches what load compares against. The custom reader has no
            // branch here, so with it selected the stored engine keeps its old value until the
            // block further down.
            if (radioButtonDefault.Checked)
            {
                r.SetPrintEngine("default");
                frmMain.mainprintengine = "default";
            }
               
            else if (radioButtonAdobeReader.Checked)
            {
                r.SetPrintEngine("acrobat");
                frmMain.mainprintengine = "acrobat";

            }
            else if (radioButtonTSPrintEngine.Checked)
            {
                r.SetPrintEngine("TSPrintEngine");
                frmMain.mainprintengine = "TSPrintEngine";

            }
            else if (radioButtonOpenpdf.Checked)
            {
                r.SetPrintEngine("openpdf");
                frmMain.mainprintengine = "openpdf";

            }
           

            // Fit-to-page is kept as "1" or "0", both in the registry and in frmMain.
            if (checkBoxFitToPage.Checked)
            {
                r.SetFitTOpage("1");
                frmMain.FitToPage = "1";
            }
               
            else
            {
                r.SetFitTOpage("0");
                frmMain.FitToPage = "0";
            }

            if (checkBoxdefaultPrintasInage.Checked)
            {
                r.SetDefaultPrintasImage("1");
                
            }

            else
            {
                r.SetDefaultPrintasImage("0");
                
            }
            

            // The display text itself is stored, and load restores it through Text, so the
            // designer's item strings are the saved values.
            r.SetPageScalling(comboBoxPageScalling.Text);


            // Convert.ToString of a bool gives "True" or "False", the form Boolean.Parse expects
            // on load.
            r.SetPrintasImage(Convert.ToString(checkBoxPrintasImage.Checked));
            // The resolution is stored under its own value, which load reads back through
            // GetPrintasImageResolution.
            r.SetPrintasImageResolution(comboBoxPrintasImageResolution.Text);

            // frmMain is refreshed from what the registry now holds; for the custom option this is
            // still the earlier engine unless the branch below replaces it.
            frmMain.mainprintengine = r.GetPrintEngine();
            // For the custom reader, the form closes only when a path is set and that file exists;
            // otherwise a message appears and the form stays open, with the other settings already
            // written.
            if (radioButtonOpenPdfCustom.Checked && textBoxPdfViewer.Text== "")
            {
                MessageBox.Show("Please choose custom pdf reader location");

            }
            else if (radioButtonOpenPdfCustom.Checked && textBoxPdfViewer.Text != "")
            {
               if(File.Exists(textBoxPdfViewer.Text))
               {
                r.SetPrintEngine("openpdfcustom");
                r.SetCustomPDF(textBoxPdfViewer.Text);
                frmMain.CustomAdobeLocation = textBoxPdfViewer.Text;
                frmMain.mainprintengine = "openpdfcustom";
                this.Close();
               }
               else
               {
                   MessageBox.Show("Custom PDF reader file missing");
               }



            
            }
            else
            this.Close();
        }

        /// <summary>
        /// OpenFileDialog needs a single-threaded apartment, so it runs on a new STA thread and the
        /// click handler returns at once.
        /// </summary>
        private void buttonBrowse_Click(object sender, EventArgs e)
        {
           Thread browseperform = new Thread(new ThreadStart(ofd));
           browseperform.ApartmentState = ApartmentState.STA;
           browseperform.Start();
        }


        private void ofd()
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "File type (*.exe)|*.exe";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
               changetextbox(openFileDialog1.FileName);
            }
        }
        delegate void ChangeTextBoxDelegate(Object item);
       /// <summary>
       /// Called from the dialog thread, where InvokeRequired is true, so it calls itself again
       /// through the delegate on the UI thread; there the else branch sets the text. Invoke waits
       /// until that is done.
       /// </summary>
       void changetextbox(object item)
        {
            if (textBoxPdfViewer.InvokeRequired)
            {
                textBoxPdfViewer.Invoke(new ChangeTextBoxDelegate(changetextbox), new object[] {item });

            }
            else
            {
                textBoxPdfViewer.Text = (string)item;

            }
        }


        #region checkboxvaluechange
       /// <summary>
       /// CheckedChanged fires for the button being unchecked as well as the one being checked, so
       /// on a switch several handlers run, and the last one decides the shared controls. With
       /// Default Engine checked, the TSPrint controls are off and fit-to-page and default
       /// print-as-image are on.
       /// </summary>
       void radioButtonDefault_CheckedChanged(object sender, System.EventArgs e)
{
comboBoxPageScalling.Enabled = !radioButtonDefault.Checked;
checkBoxPrintasImage.Enabled = !radioButtonDefault.Checked;
comboBoxPrintasImageResolution.Enabled = !radioButtonDefault.Checked;

checkBoxFitToPage.Enabled = radioButtonDefault.Checked;
checkBoxdefaultPrintasInage.Enabled = radioButtonDefault.Checked;

}
       /// <summary>
       /// Fit-to-page follows Default Engine. The three TSPrint controls are tied to the Adobe
       /// radio's Enabled state, which load sets from checkadobe.
       /// </summary>
       void radioButtonAdobeReader_CheckedChanged(object sender, System.EventArgs e)
{
checkBoxFitToPage.Enabled = radioButtonDefault.Checked;        
comboBoxPageScalling.Enabled = !radioButtonAdobeReader.Enabled;
checkBoxPrintasImage.Enabled = !radioButtonAdobeReader.Enabled;
comboBoxPrintasImageResolution.Enabled =!radioButtonAdobeReader.Enabled;
}
       /// <summary>
       /// While TSPrint Engine is checked, all three of its controls are enabled, the resolution
       /// included, whatever the print-as-image box shows.
       /// </summary>
       void radioButtonTSPrintEngine_CheckedChanged(object sender, System.EventArgs e)
{
comboBoxPageScalling.Enabled = radioButtonTSPrintEngine.Checked;
checkBoxPrintasImage.Enabled = radioButtonTSPrintEngine.Checked;
comboBoxPrintasImageResolution.Enabled = radioButtonTSPrintEngine.Checked;
}

       void radioButtonOpenpdf_CheckedChanged(object sender, System.EventArgs e)
       {
           comboBoxPageScalling.Enabled = !radioButtonOpenpdf.Checked;
           checkBoxPrintasImage.Enabled = !radioButtonOpenpdf.Checked;
           comboBoxPrintasImageResolution.Enabled = !radioButtonOpenpdf.Checked;
       }
       void radioButtonOpenPdfCustom_CheckedChanged(object sender, System.EventArgs e)
{
comboBoxPageScalling.Enabled = !radioButtonOpenPdfCustom.Checked;
checkBoxPrintasImage.Enabled = !radioButtonOpenPdfCustom.Checked;
comboBoxPrintasImageResolution.Enabled =!radioButtonOpenPdfCustom.Checked;
}
       /// <summary>
       /// Resolution can only be chosen while print-as-image is ticked.
       /// </summary>
       void checkBoxPrintasImage_CheckedChanged(object sender, System.EventArgs e)
{
comboBoxPrintasImageResolution.Enabled = checkBoxPrintasImage.Checked;
}
#endregion

       /// <summary>
       /// The help page opens on a background thread, so the form does not wait for the browser to
       /// start.
       /// </summary>
       private void buttonHelp_Click(object sender, EventArgs e)
       {
           Thread helpperform = new Thread(new ThreadStart(startwebsite));
           helpperform.Start();
          
       }

       /// <summary>
       /// Process.Start passes the address to the system's default handler; any exception is
       /// swallowed, so a failure shows nothing.
       /// </summary>
       private void startwebsite()
       {
           try
           {
               Process.Start("http://help.example/tsprint.php#help");
           }
           catch (Exception)
           {

           }
       
       }
    }
}
