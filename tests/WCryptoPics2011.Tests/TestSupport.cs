using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WCryptoPics2011.Tests
{
    /// <summary>
    /// Test helpers: a fresh copy of the data folder, answers for the modal boxes that the code
    /// under test shows, and access to private members.
    /// </summary>
    public static class TestSupport
    {
        private static readonly List<KeyValuePair<Func<Form, bool>, Action<Form>>> answers = new List<KeyValuePair<Func<Form, bool>, Action<Form>>>();
        private static readonly HashSet<Form> answered = new HashSet<Form>();
        private static Exception failure;

        /// <summary>
        /// Points Globals.appDataDir at a new temporary folder that holds a copy of the shipped
        /// "World of CryptoPics" folder.
        /// </summary>
        public static string NewAppDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "wcp-" + Guid.NewGuid().ToString("N"));
            CopyDir(Path.Combine(SourceDir(), "World of CryptoPics"), Path.Combine(dir, "World of CryptoPics"));
            Globals.appDataDir = dir;
            return dir;
        }

        public static string DataPath(params string[] parts)
        {
            return Path.Combine(Globals.appDataDir, "World of CryptoPics", Path.Combine(parts));
        }

        private static string SourceDir()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "src", "World of CryptoPics")))
            {
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            }
            return Path.Combine(dir, "src");
        }

        private static void CopyDir(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string file in Directory.GetFiles(from))
            {
                File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
            }
            foreach (string sub in Directory.GetDirectories(from))
            {
                CopyDir(sub, Path.Combine(to, Path.GetFileName(sub)));
            }
        }

        /// <summary>
        /// Queues an answer for the next visible form of type T that is shown while the test
        /// runs a modal loop. Answers are used in the order they were queued.
        /// </summary>
        public static void Answer<T>(Action<T> act) where T : Form
        {
            Answer(f => f is T, f => act((T)f));
        }

        /// <summary>
        /// Answers the next message box whose text contains the given words.
        /// </summary>
        public static void AnswerMessage(string contains, DialogResult result)
        {
            Answer(f => f.GetType().Name == "MessageBoxForm" && MessageText(f).Contains(contains), f => f.DialogResult = result);
        }

        /// <summary>
        /// Answers the next of Mono's file dialogs: picks the file type (0 is the first), types
        /// the name or path and presses the button, again until the dialog takes it (it may still
        /// be filling its list when it shows).
        /// </summary>
        public static void AnswerFileDialog(string path, string button, int type = 0)
        {
            Answer(f => f.GetType().Name == "DialogForm", d =>
            {
                ComboBox[] boxes = d.Controls.OfType<ComboBox>().OrderBy(c => c.Top).ToArray();
                boxes.Last(c => c.DropDownStyle == ComboBoxStyle.DropDownList).SelectedIndex = type;
                Timer retry = new Timer { Interval = 300 };
                EventHandler press = (s, e) =>
                {
                    if (!d.Visible)
                    {
                        retry.Dispose();
                        return;
                    }
                    boxes.First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                    d.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
                };
                retry.Tick += press;
                press(null, null);
                retry.Start();
            });
        }

        public static string MessageText(Form box)
        {
            FieldInfo field = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return field == null ? box.Text : (string)field.GetValue(box);
        }

        public static void Answer(Func<Form, bool> match, Action<Form> act)
        {
            answers.Add(new KeyValuePair<Func<Form, bool>, Action<Form>>(match, act));
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                if (answers.Count == 0)
                {
                    timer.Dispose();
                    return;
                }
                foreach (Form form in Application.OpenForms)
                {
                    if (form.Visible && !answered.Contains(form) && answers[0].Key(form))
                    {
                        Action<Form> next = answers[0].Value;
                        answered.Add(form);
                        answers.RemoveAt(0);
                        try
                        {
                            next(form);
                        }
                        catch (Exception error)
                        {
                            // A failed answer closes its box, so the test fails instead of waiting.
                            failure = error;
                            form.Close();
                        }
                        return;
                    }
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Fails when an answer that a test queued failed or was never used, and clears the queue.
        /// </summary>
        public static void AssertAllAnswered()
        {
            int left = answers.Count;
            Exception error = failure;
            answers.Clear();
            failure = null;
            if (error != null) throw error;
            Assert.Equal(0, left);
        }

        public static object Call(object target, string method, params object[] args)
        {
            MethodInfo info = target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            try
            {
                return info.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        public static T Get<T>(object target, string field)
        {
            return (T)Field(target, field).GetValue(target);
        }

        public static void Set(object target, string field, object value)
        {
            Field(target, field).SetValue(target, value);
        }

        private static FieldInfo Field(object target, string field)
        {
            Type type = target.GetType();
            while (type.GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance) == null)
            {
                type = type.BaseType;
            }
            return type.GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
        }
    }
}
