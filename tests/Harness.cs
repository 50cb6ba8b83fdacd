using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Kirigami_64
{
    /// <summary>
    /// Drives the real Main form: reaches its controls and answers the modal dialogs it opens
    /// </summary>
    internal static class Harness
    {
        /// <summary>
        /// InitialDirectory of the last file dialog answered
        /// </summary>
        public static string LastInitialDirectory;

        static Harness()
        {
            /* The build leaves Data\Directory beside Kirigami64.exe; under the test host the program looks beside the host */
            Directory.CreateDirectory(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Data", "Directory"));
        }

        /// <summary>
        /// Opens the main window as the program starts it, with no image loaded
        /// </summary>
        public static Main Start()
        {
            Main.RomFileCopy = "";
            Main form = new Main();
            form.Show();
            return form;
        }

        /// <summary>
        /// Opens the main window, loads an image through Open ROM and opens a tab
        /// </summary>
        public static Main Load(string Rom, int Tab)
        {
            Main form = Start();
            List<string> Messages = Run(() => Get<Button>(form, "OpenROM").PerformClick(), Rom);
            if (Messages.Count > 0)
            {
                throw new InvalidOperationException(string.Join("; ", Messages));
            }
            Get<TabControl>(form, "OrigamiTabs").SelectedIndex = Tab;
            return form;
        }

        public static T Get<T>(Main form, string Name)
        {
            return (T)typeof(Main).GetField(Name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Clicks a control that has no PerformClick, such as a label
        /// </summary>
        public static void Click(Control Target)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Target, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Runs an action and answers each modal dialog it opens: a file dialog takes the next
        /// input as the file to open, an InputForm has it typed in its box, and a message box is
        /// closed. Returns the texts of the message boxes.
        /// </summary>
        public static List<string> Run(Action Call, params object[] Inputs)
        {
            List<string> Messages = new List<string>();
            Queue<object> Answers = new Queue<object>(Inputs);
            HashSet<Form> Answered = new HashSet<Form>();
            Timer Ticker = new Timer { Interval = 50 };
            Ticker.Tick += delegate
            {
                foreach (Form Dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !Answered.Contains(f)).ToList())
                {
                    Answered.Add(Dialog);
                    Answer(Dialog, Answers, Messages);
                }
            };
            Ticker.Start();
            try
            {
                Call();
            }
            finally
            {
                Ticker.Stop();
                Ticker.Dispose();
            }
            return Messages;
        }

        private static void Answer(Form Dialog, Queue<object> Answers, List<string> Messages)
        {
            FieldInfo Text = Dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            FieldInfo Owner = Dialog.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance);
            if (Text != null)
            {
                Messages.Add((string)Text.GetValue(Dialog));
                Dialog.Close();
            }
            else if (Owner != null)
            {
                FileDialog Files = (FileDialog)Owner.GetValue(Dialog);
                LastInitialDirectory = Files.InitialDirectory;
                ((ComboBox)Private(Files, "fileNameComboBox")).Text = (string)Answers.Dequeue();
                ((Button)Private(Files, "openSaveButton")).PerformClick();
            }
            else
            {
                Dialog.Controls.OfType<NumericUpDown>().Single().Text = Answers.Dequeue().ToString();
                Dialog.Controls.OfType<Button>().Single().PerformClick();
            }
        }

        private static object Private(FileDialog Files, string Name)
        {
            return typeof(FileDialog).GetField(Name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Files);
        }
    }
}
