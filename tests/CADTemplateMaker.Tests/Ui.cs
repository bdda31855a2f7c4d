using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CADTemplateMaker.Tests
{
    /// <summary>
    /// Drives a shown form as a user would: a click runs on this thread, and a timer that ticks
    /// inside the modal loops answers each dialog that it opens, in order.
    /// </summary>
    internal static class Ui
    {
        /// <summary>
        /// Runs click, answering the dialogs that open with answers, one each, in order; returns
        /// the texts of the message boxes among them.
        /// </summary>
        public static List<string> Click(Action click, params Action<Form>[] answers)
        {
            List<string> messages = new List<string>();
            HashSet<Form> answered = new HashSet<Form>();
            int next = 0;
            Exception failure = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && !answered.Contains(f));
                if (dialog == null)
                {
                    return;
                }
                answered.Add(dialog);
                FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (text != null)
                {
                    messages.Add((string)text.GetValue(dialog));
                }
                try
                {
                    if (next == answers.Length)
                    {
                        throw new InvalidOperationException("Unexpected dialog: " + dialog.Text + " " + string.Join("|", messages));
                    }
                    answers[next++](dialog);
                }
                catch (Exception ex)
                {
                    failure = failure ?? ex;
                    dialog.Close();
                }
            };
            timer.Start();
            try
            {
                click();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            if (failure != null)
            {
                ExceptionDispatchInfo.Capture(failure).Throw();
            }
            Assert.Equal(answers.Length, next);
            return messages;
        }

        /// <summary>Presses the dialog's button with this text.</summary>
        public static Action<Form> Press(string button)
        {
            return dialog => All<Button>(dialog).First(b => b.Text.Replace("&", "") == button).PerformClick();
        }

        /// <summary>Types the files into the file dialog's File name box and presses Open.</summary>
        public static Action<Form> Files(params string[] paths)
        {
            return dialog =>
            {
                ComboBox fileName = All<ComboBox>(dialog).First(c => c.DropDownStyle == ComboBoxStyle.DropDown && c.GetType() == typeof(ComboBox));
                fileName.Text = paths.Length == 1 ? paths[0] : string.Join(" ", paths.Select(p => "\"" + p + "\""));
                Press("Open")(dialog);
            };
        }

        /// <summary>Opens the folder dialog's tree down to folder, selects it and presses OK.</summary>
        public static Action<Form> Folder(string folder)
        {
            return dialog =>
            {
                TreeView tree = All<TreeView>(dialog).First();
                TreeNodeCollection nodes = tree.Nodes;
                TreeNode found = null;
                string target = Path.GetFullPath(folder).TrimEnd('/');
                while (found == null || RealPath(found) != target)
                {
                    foreach (TreeNode node in nodes)
                    {
                        string path = RealPath(node).TrimEnd('/');
                        if (target == path || target.StartsWith(path + "/") || path == "")
                        {
                            found = node;
                            break;
                        }
                    }
                    found.Expand();
                    nodes = found.Nodes;
                }
                tree.SelectedNode = found;
                Press("OK")(dialog);
            };
        }

        private static string RealPath(TreeNode node)
        {
            return (string)node.GetType().GetProperty("RealPath", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(node) ?? "";
        }

        /// <summary>Clicks the menu item found by the texts along its path.</summary>
        public static Action Menu(ToolStrip strip, params string[] texts)
        {
            ToolStripItemCollection items = strip.Items;
            ToolStripMenuItem item = null;
            foreach (string text in texts)
            {
                item = items.OfType<ToolStripMenuItem>().Single(i => i.Text == text);
                items = item.DropDownItems;
            }
            return item.PerformClick;
        }

        /// <summary>Makes a new empty folder with this name in the temporary folder.</summary>
        public static string NewFolder(string name)
        {
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), name)).FullName;
        }

        public static IEnumerable<T> All<T>(Control parent) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                if (c is T t)
                {
                    yield return t;
                }
                foreach (T inner in All<T>(c))
                {
                    yield return inner;
                }
            }
        }

        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }
    }

    /// <summary>
    /// A test of one form, created as its program creates it and shown, with its own folder for
    /// the files that the test makes.
    /// </summary>
    public abstract class ShownFormTests<TForm> : IDisposable where TForm : Form, new()
    {
        protected readonly TForm form = new TForm();
        protected readonly string folder;
        protected readonly Encoding shiftJis = Encoding.GetEncoding("Shift_JIS");

        protected ShownFormTests(string folderName)
        {
            folder = Ui.NewFolder(folderName);
            form.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        /// <summary>Presses the button of the form under test, or of target, answering its dialogs.</summary>
        protected List<string> Press(string button, params Action<Form>[] answers)
        {
            return Press(form, button, answers);
        }

        protected static List<string> Press(Form target, string button, params Action<Form>[] answers)
        {
            return Ui.Click(Ui.Find<Button>(target, button).PerformClick, answers);
        }

        protected string NewFile(string name, string text = "")
        {
            string path = Path.Combine(folder, name);
            File.WriteAllText(path, text, shiftJis);
            return path;
        }

        /// <summary>The lines of the CAD_Script.scr written into scriptFolder.</summary>
        protected string[] ScriptLines(string scriptFolder)
        {
            return File.ReadAllText(Path.Combine(scriptFolder, "CAD_Script.scr"), shiftJis).Split(new[] { Environment.NewLine }, StringSplitOptions.None);
        }
    }
}
