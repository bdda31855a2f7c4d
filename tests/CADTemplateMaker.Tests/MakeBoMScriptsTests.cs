/*
 * Exercises the main window through its buttons, menu bar, list context menu and dialogs, as a
 * user would. MakeScript first asks for the save folder through a message box and a folder dialog.
 * It then writes CAD_Script.scr there in Shift_JIS, in one of two command sets chosen by radio
 * button. Missing inputs are refused with a message before the folder is asked for.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace CADTemplateMaker.Tests
{
    /// <summary>
    /// The main window, as src/Program.cs creates it, shown and used through its buttons, menus
    /// and dialogs.
    /// </summary>
    public class MakeBoMScriptsTests : ShownFormTests<MakeBoMScripts>
    {
        /// <summary>
        /// The space and Japanese text in the folder name test path quoting and Shift_JIS output.
        /// </summary>
        public MakeBoMScriptsTests() : base("図面 フォルダ")
        {
        }

        private void AddDwgFiles(params string[] paths)
        {
            Press("dwgFilesSelectButton", Ui.Files(paths));
        }

        private void PickTemplate(string path)
        {
            Press("scrFileButton", Ui.Files(path));
        }

        /// <summary>
        /// The answers must cover, in order, every dialog the press opens: normally the save-folder
        /// prompt, the folder dialog and the done message.
        /// </summary>
        private System.Collections.Generic.List<string> MakeScript(params Action<Form>[] answers)
        {
            return Press("MakeScriptButton", answers);
        }

        [Fact]
        public void AddingAndRemovingDwgFilesKeepsTheListAndTheScriptEqual()
        {
            ListBox list = Ui.Find<ListBox>(form, "dwgFilesListBox");
            string a = NewFile("a.dwg"), b = NewFile("b.dwg"), c = NewFile("c.dwg"), d = NewFile("d.dwg"), e = NewFile("e.dwg");
            AddDwgFiles(a, b);
            // Files added through the menu are appended after those added by the button, not put
            // in their place.
            Ui.Click(Ui.Menu(form.MainMenuStrip, "Menu", "ファイル選択", "dwgファイル選択"), Ui.Files(c, d, e));
            Assert.Equal(new[] { a, b, c, d, e }, list.Items.Cast<string>());

            list.SetSelected(0, true);
            list.SetSelected(2, true);
            // With indices 0 and 2 selected, deleting removes a and c, leaving b, d, e.
            Ui.Menu(list.ContextMenuStrip, "ファイル削除")();
            Assert.Equal(new[] { b, d, e }, list.Items.Cast<string>());
            // Index 2 is now e, which the Edit menu's delete removes.
            list.SetSelected(2, true);
            Ui.Menu(form.MainMenuStrip, "Edit", "ファイル削除")();
            Assert.Equal(new[] { b, d }, list.Items.Cast<string>());

            PickTemplate(NewFile("t.txt"));
            MakeScript(Ui.Press("OK"), Ui.Folder(folder), Ui.Press("OK"));
            Assert.Equal(new[] { "open \"" + b + "\"", "open \"" + d + "\"" }, ScriptLines(folder).Where(l => l.StartsWith("open")));

            Ui.Menu(list.ContextMenuStrip, "全削除")();
            Assert.Empty(list.Items);
            Assert.Equal(new[] { "dwgファイルを選択してください！" }, MakeScript(Ui.Press("OK")));

            AddDwgFiles(a);
            Ui.Menu(form.MainMenuStrip, "Edit", "ファイル全削除")();
            Assert.Empty(list.Items);
            Assert.Equal(new[] { "dwgファイルを選択してください！" }, MakeScript(Ui.Press("OK")));
        }

        [Fact]
        public void PickingATemplateShowsItsPath()
        {
            string template = NewFile("template.txt", "BL:NAME C008000\n");
            PickTemplate(template);
            Assert.Equal(template, Ui.Find<TextBox>(form, "TemplateTextBox").Text);
        }

        [Fact]
        public void MakeScriptWritesTheChosenCadsScriptInShiftJis()
        {
            // The first dwg lies in a folder without a space and the second in one with a Japanese
            // name, so both quoting cases appear.
            string plain = Ui.NewFolder("plain");
            string first = Path.Combine(plain, "first.dwg");
            File.WriteAllText(first, "");
            string second = NewFile("二番目.dwg");
            string template = NewFile("template.txt");
            string output = Ui.NewFolder("出力 先");
            AddDwgFiles(first, second);
            PickTemplate(template);

            // Output paths are joined with a forward slash, and each dwg gets an eight-line
            // open/-ATTEXT block.
            Assert.Equal(new[] { "スクリプトファイルの保存先を選択してください", "スクリプトファイルが作成されました。\nパス：" + output + @"\CAD_Script.scr" },
                MakeScript(Ui.Press("OK"), Ui.Folder(output), Ui.Press("OK")));
            Assert.Equal(new[]
            {
                "open \"" + first + "\"", "-ATTEXT", "O", "ALL", "", "C", "\"" + template + "\"", "\"" + output + "/first.txt\"",
                "open \"" + second + "\"", "-ATTEXT", "O", "ALL", "", "C", "\"" + template + "\"", "\"" + output + "/二番目.txt\"",
                "",
            }, ScriptLines(output));

            // With the Brics option, the script starts with QSAVE and an empty line and uses
            // FILEOPEN and ATTEXT without the O and ALL answers. Only the second file gets Y after
            // FILEOPEN. The script in the same output folder is overwritten.
            Ui.Find<RadioButton>(form, "BricsRadioButton").PerformClick();
            MakeScript(Ui.Press("OK"), Ui.Folder(output), Ui.Press("OK"));
            Assert.Equal(new[]
            {
                "QSAVE", "",
                "FILEOPEN", "\"" + first + "\"", "ATTEXT", "C", "\"" + template + "\"", "\"" + output + "/first.txt\"",
                "FILEOPEN", "Y", "\"" + second + "\"", "ATTEXT", "C", "\"" + template + "\"", "\"" + output + "/二番目.txt\"",
                "",
            }, ScriptLines(output));
        }

        [Fact]
        public void MakeScriptNamesWhatIsMissing()
        {
            // With both inputs missing, one message lists both files and the folder prompt is
            // never reached.
            Assert.Equal(new[] { "以下ファイルを選択してください！\n\n・dwgファイル\n・テンプレートファイル" }, MakeScript(Ui.Press("OK")));

            AddDwgFiles(NewFile("a.dwg"));
            Assert.Equal(new[] { "テンプレートファイルを選択してください！" }, MakeScript(Ui.Press("OK")));

            PickTemplate(NewFile("t.txt"));
            // Cancelling the folder dialog gives its own message, and no script is written.
            Assert.Equal(new[] { "スクリプトファイルの保存先を選択してください", "保存フォルダを選択してください！" },
                MakeScript(Ui.Press("OK"), Ui.Press("Cancel"), Ui.Press("OK")));
            Assert.False(File.Exists(Path.Combine(folder, "CAD_Script.scr")));

            Ui.Menu(form.MainMenuStrip, "Edit", "ファイル全削除")();
            Assert.Equal(new[] { "dwgファイルを選択してください！" }, MakeScript(Ui.Press("OK")));
        }

        [Fact]
        public void HoverHintsAndExit()
        {
            ToolStripStatusLabel status = (ToolStripStatusLabel)((StatusStrip)form.Controls["statusStrip1"]).Items[0];
            string idle = status.Text;
            // The hover and leave handlers are protected, so reflection invokes them in place of a
            // mouse; each hint must appear in the first status item, and the idle text must return
            // on leave.
            MethodInfo hover = typeof(Control).GetMethod("OnMouseHover", BindingFlags.Instance | BindingFlags.NonPublic);
            MethodInfo leave = typeof(Control).GetMethod("OnMouseLeave", BindingFlags.Instance | BindingFlags.NonPublic);
            foreach (var hint in new[] { ("dwgFilesSelectButton", "属性を書き出すdwgファイルを選択してください。"), ("scrFileButton", "テンプレートファイルを選択してください。") })
            {
                Button button = Ui.Find<Button>(form, hint.Item1);
                hover.Invoke(button, new object[] { EventArgs.Empty });
                Assert.Equal(hint.Item2, status.Text);
                leave.Invoke(button, new object[] { EventArgs.Empty });
                Assert.Equal(idle, status.Text);
            }

            // The exit item closes the window, which shows as the form being disposed.
            Ui.Menu(form.MainMenuStrip, "Menu", "終了")();
            Assert.True(form.IsDisposed);
        }
    }
}
