/*
 * Lets tests drive Form1 through its real menu items while a timer closes any modal box those
 * items open, so no test blocks. Each driver makes its own temporary folder the process current
 * directory until Dispose. Parallel tests are turned off because that directory and the
 * application's static state are process-wide.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Obnedor.Tests
{
    /// <summary>
    /// Drives the main window as a user would: fills the text box, clicks menu commands, and
    /// closes every message box or dialog they show, keeping its text.
    /// </summary>
    public sealed class WindowDriver : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so Form1 is created while the
        /// current directory is still the old one.
        /// </summary>
        public readonly Form1 Form = new Form1();
        /// <summary>
        /// Grows over the driver's whole life; Click returns only the entries it added.
        /// </summary>
        public readonly List<string> Messages = new List<string>();
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "obnedor-" + Guid.NewGuid().ToString("N"));
        private readonly string oldFolder = Environment.CurrentDirectory;

        public WindowDriver(string modelText = null)
        {
            Directory.CreateDirectory(Folder);
            Environment.CurrentDirectory = Folder;
            if (modelText != null)
            {
                ModelText = modelText;
            }
        }

        public static string Data(string name)
        {
            return System.IO.File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", name));
        }

        public string ModelText
        {
            // Only direct children of the form are searched; Single throws unless there is exactly
            // one TextBox.
            get { return Form.Controls.OfType<TextBox>().Single().Text; }
            set { Form.Controls.OfType<TextBox>().Single().Text = value; }
        }

        public string File(string name)
        {
            return Path.Combine(Folder, name);
        }

        public ToolStripMenuItem Item(string text)
        {
            MenuStrip menu = Form.Controls.OfType<MenuStrip>().Single();
            // Searches one drop-down level below each top menu; Single throws on a missing or
            // repeated text.
            return menu.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>()).Single(i => i.Text == text);
        }

        /// <summary>
        /// Clicks the command and returns the texts of the boxes it showed, in order. An open-file
        /// dialog is answered with file.
        /// </summary>
        public List<string> Click(string text, string file = null)
        {
            int before = Messages.Count;
            // PerformClick blocks while a modal box is open, but the modal message loop still
            // dispatches this WinForms timer's ticks on the UI thread, so the handler can close
            // the box within about 50 ms.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (open == Form) continue;
                    if (open.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm")
                    {
                        // Types file into the last control whose type is exactly ComboBox, then
                        // presses the dialog's accept button.
                        open.Controls.OfType<ComboBox>().Last(c => c.GetType() == typeof(ComboBox)).Text = file;
                        ((Button)open.AcceptButton).PerformClick();
                        continue;
                    }
                    // Message boxes keep their text in a private msgbox_text field; other forms
                    // fall back to their Label texts joined by newlines.
                    FieldInfo field = open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    Messages.Add(field != null ? (string)field.GetValue(open) : string.Join("\n", open.Controls.OfType<Label>().Select(l => l.Text)));
                    open.Close();
                }
            };
            timer.Start();
            try
            {
                Item(text).PerformClick();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return Messages.Skip(before).ToList();
        }

        public void Dispose()
        {
            Form.Dispose();
            Environment.CurrentDirectory = oldFolder;
        }
    }
}
