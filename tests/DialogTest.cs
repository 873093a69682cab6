/*
 * Base for the dialog tests. Its constructor and Dispose, which xUnit calls around each test, both
 * clear the options key. It also offers helpers that open the dialog, find controls by name, check
 * the settings shown and capture a message box. Parallel test runs are turned off for the assembly
 * because every test shares that key and the printers.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using TSAddinInCS;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Opens ClientOptions as the example program does, with no stored options before or after each test.
    /// </summary>
    public abstract class DialogTest : IDisposable
    {
        /// <summary>
        /// Passing false means a missing key causes no exception, so the first run starts cleanly.
        /// </summary>
        protected DialogTest() { Registry.CurrentUser.DeleteSubKeyTree(@"Software\QuaroRio", false); }

        public virtual void Dispose() { Registry.CurrentUser.DeleteSubKeyTree(@"Software\QuaroRio", false); }

        protected static ClientOptions Open()
        {
            ClientOptions dialog = new ClientOptions();
            // Show returns at once, unlike ShowDialog, so the test keeps control while the form
            // and its controls exist.
            dialog.Show();
            return dialog;
        }

        protected static T Find<T>(Form form, string name) where T : Control
        {
            // The search covers nested containers. A name that matches nothing throws an index
            // exception here, not a null.
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>The dialog shows the engine, scaling and resolution given, and every option box checked.</summary>
        protected static void AssertShows(Form dialog, string radioButton, string scaling, string resolution)
        {
            Assert.True(Find<RadioButton>(dialog, radioButton).Checked);
            Assert.True(Find<CheckBox>(dialog, "checkBoxFitToPage").Checked);
            Assert.True(Find<CheckBox>(dialog, "checkBoxdefaultPrintasInage").Checked);
            Assert.True(Find<CheckBox>(dialog, "checkBoxPrintasImage").Checked);
            Assert.Equal(scaling, Find<ComboBox>(dialog, "comboBoxPageScalling").Text);
            Assert.Equal(resolution, Find<ComboBox>(dialog, "comboBoxPrintasImageResolution").Text);
        }

        /// <summary>Runs action, closing the message box that it shows; returns the message, or null.</summary>
        protected static string MessageOf(Action action)
        {
            string message = null;
            // A Windows Forms timer ticks on the UI thread, and the message box's modal loop pumps
            // messages, so the ticks run while action is blocked inside that box.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms)
                    {
                        // The box is matched by its form type name, and its text is read from a
                        // private field because the form does not expose it.
                        if (form.GetType().Name == "MessageBoxForm")
                        {
                            message = (string)form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                            form.Close();
                            break;
                        }
                    }
                };
                timer.Start();
                action();
            }
            return message;
        }
    }
}
