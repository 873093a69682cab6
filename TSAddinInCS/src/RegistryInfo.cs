/*
 * Reads and writes named string values under one fixed key in the current user's registry hive.
 * Each public accessor passes its own value name to the private Get or Set, which opens the key
 * afresh and disposes it at once.
 */
using Microsoft.Win32;

namespace TSAddinInCS
{
    /// <summary>
    /// The client's options, each a string value under HKEY_CURRENT_USER\Software\QuaroRio\TSPrint.
    /// A getter returns null when nothing is stored.
    /// </summary>
    public class RegistryInfo
    {
        const string KeyPath = @"Software\QuaroRio\TSPrint";

        string Get(string name)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(KeyPath))
            {
                // A missing key gives null here, and GetValue gives null for a missing name, so
                // callers see both cases as null rather than an exception.
                return key == null ? null : (string)key.GetValue(name);
            }
        }

        void Set(string name, string value)
        {
            // CreateSubKey opens the key for writing and first creates any missing part of the
            // path, so a Set works on a profile where Get finds no key.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyPath))
            {
                key.SetValue(name, value);
            }
        }

        public string GetPrintEngine() { return Get("PrintEngine"); }
        public void SetPrintEngine(string value) { Set("PrintEngine", value); }

        public string GetCustomPDF() { return Get("CustomPDF"); }
        public void SetCustomPDF(string value) { Set("CustomPDF", value); }

        public string GetFitTOpage() { return Get("FitTOpage"); }
        public void SetFitTOpage(string value) { Set("FitTOpage", value); }

        public string GetDefaultPrintasImage() { return Get("DefaultPrintasImage"); }
        public void SetDefaultPrintasImage(string value) { Set("DefaultPrintasImage", value); }

        public string GetPageScalling() { return Get("PageScalling"); }
        public void SetPageScalling(string value) { Set("PageScalling", value); }

        public string GetPrintasImage() { return Get("PrintasImage"); }
        public void SetPrintasImage(string value) { Set("PrintasImage", value); }

        public string GetPrintasImageResolution() { return Get("PrintasImageResolution"); }
        public void SetPrintasImageResolution(string value) { Set("PrintasImageResolution", value); }
    }
}
