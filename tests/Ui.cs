using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TorveTo;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Drives the wizard's forms in the test process: starts Main as Program.Main does, pumps its
    /// messages, reads its controls and answers its message boxes.
    /// </summary>
    static class Ui
    {
        internal static string Home = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

        /// <summary>A shown Main with its Load run, from fresh settings and (unless kept) a clean Documents folder.</summary>
        internal static Main StartMain(Action<TorveTo.Properties.Settings> settings = null, bool keepDocuments = false)
        {
            string docs = Path.Combine(Home, TextStrings.strMainDocSubDirectoryName);
            if (Directory.Exists(docs) && !keepDocuments)
            {
                foreach (string file in Directory.GetFiles(docs, "*", SearchOption.AllDirectories))
                {
                    File.SetAttributes(file, FileAttributes.Normal);
                }
                Directory.Delete(docs, true);
            }
            // The test host is not TorveTo.exe, so the shipped files are laid into Documents here as
            // the program lays them from beside its exe.
            CopyFolder(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, TextStrings.strMainAppConfigDirName), docs);
            Config.currentConfig = Config.fileConfig = Config.masterConfig = null;
            TorveTo.Properties.Settings.Default.Reset();
            TorveTo.Properties.Settings.Default.FirstUse = false;
            TorveTo.Properties.Settings.Default.AutoSearchSensor = false;
            TorveTo.Properties.Settings.Default.AutoLoadCfg = false;
            TorveTo.Properties.Settings.Default.ConfigFile = "";
            TorveTo.Properties.Settings.Default.Language = "English";
            if (settings != null)
            {
                settings(TorveTo.Properties.Settings.Default);
            }
            Main main = new Main();
            main.Show();
            Pump(200);
            return main;
        }

        internal static void CopyFolder(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string file in Directory.GetFiles(from))
            {
                File.Copy(file, Path.Combine(to, Path.GetFileName(file)), true);
            }
            foreach (string dir in Directory.GetDirectories(from))
            {
                CopyFolder(dir, Path.Combine(to, Path.GetFileName(dir)));
            }
        }

        internal static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            do
            {
                Application.DoEvents();
                Thread.Sleep(10);
            } while (DateTime.Now < end);
        }

        internal static T Get<T>(object owner, string field)
        {
            for (Type type = owner.GetType(); ; type = type.BaseType)
            {
                FieldInfo info = type.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (info != null)
                {
                    return (T)info.GetValue(owner);
                }
            }
        }

        internal static void Click(Form form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        /// <summary>The panels of the details area that are showing.</summary>
        internal static List<string> VisiblePanels(Main main)
        {
            SplitContainer split = Get<SplitContainer>(main, "splitContainer1");
            return split.Panel2.Controls.OfType<Panel>().Where(p => p.Visible && p.Name != "panelDetailsBottomSeparator").Select(p => p.Name).ToList();
        }
    }

    /// <summary>
    /// While it lives, answers each message box the wizard opens with the given answer and keeps
    /// its text, types the queued unit IDs into the unit ID dialog, one per OK, and the queued
    /// paths into file dialogs, one per Open or Save.
    /// </summary>
    sealed class MessageBoxes : IDisposable
    {
        internal readonly List<string> Texts = new List<string>();
        internal DialogResult Answer;
        internal Func<string, DialogResult> AnswerFor;
        internal readonly Queue<string> UnitIDs = new Queue<string>();
        internal readonly Queue<string> FileNames = new Queue<string>();
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        bool typing;

        internal MessageBoxes(DialogResult answer = DialogResult.Yes)
        {
            Answer = answer;
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form.GetType().Name == "MessageBoxForm" && form.Visible)
                    {
                        string text = Ui.Get<string>(form, "msgbox_text");
                        Texts.Add(text);
                        form.DialogResult = AnswerFor == null ? Answer : AnswerFor(text);
                    }
                }
                Form fileDialog = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.GetType().Name == "DialogForm" && form.Visible);
                if (fileDialog != null && !typing && FileNames.Count > 0)
                {
                    typing = true;
                    object owner = Ui.Get<object>(fileDialog, "owner");
                    Ui.Get<ComboBox>(owner, "fileNameComboBox").Text = FileNames.Dequeue();
                    fileDialog.BeginInvoke((Action)delegate
                    {
                        Ui.Get<Button>(owner, "openSaveButton").PerformClick();
                        typing = false;
                    });
                }
                // OK is pressed from the message loop, so that a message box it opens is answered
                // by later ticks.
                InputDialog dialog = Application.OpenForms.OfType<InputDialog>().FirstOrDefault(form => form.Visible);
                if (dialog != null && !typing && UnitIDs.Count > 0)
                {
                    typing = true;
                    Ui.Get<TextBox>(dialog, "textBoxInputDialogUnitID").Text = UnitIDs.Dequeue();
                    dialog.BeginInvoke((Action)delegate
                    {
                        Ui.Click(dialog, "buttonInputDialogOK");
                        typing = false;
                    });
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }
}
