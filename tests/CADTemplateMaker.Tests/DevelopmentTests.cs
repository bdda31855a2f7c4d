/*
 * Exercises the Development window end to end: each test picks files and folders through the real
 * dialogs, which Ui.Click answers, then checks the list boxes, the grid, the message texts and the
 * files written. Two paths are covered. One makes CAD_Script.scr from dwg files and a template.
 * The other merges txt files into the grid with a count per distinct row, then writes that grid to
 * dst.csv under E:. Each test gets a new window and a new folder from ShownFormTests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace CADTemplateMaker.Tests
{
    /// <summary>
    /// The Development window, as src/Program.2.cs creates it, shown and used through its buttons,
    /// context menus and dialogs, in a working folder that holds "E:" (the tests run with
    /// MONO_IOMAP=all, as the README's commands do).
    /// </summary>
    public class DevelopmentTests : ShownFormTests<Development>
    {
        /// <summary>
        /// The folder name holds a space and Japanese text, so every path the window quotes or
        /// writes is checked with both; only the txt2csv test removes E:, and it restores it.
        /// </summary>
        public DevelopmentTests() : base("作業 フォルダ")
        {
            Directory.CreateDirectory(Path.Combine(folder, "E:"));
            Environment.CurrentDirectory = folder;
        }

        /// <summary>
        /// DoEvents first processes pending window messages so the view shows the last press. Then
        /// comes one line of header texts and one line per row, cell values joined by commas.
        /// </summary>
        private IEnumerable<string> Grid()
        {
            DataGridView grid = Ui.Find<DataGridView>(form, "dataGridView1");
            Application.DoEvents();
            yield return string.Join(",", grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
            foreach (DataGridViewRow row in grid.Rows)
            {
                yield return string.Join(",", row.Cells.Cast<DataGridViewCell>().Select(c => c.Value));
            }
        }

        [Fact]
        public void MakeScriptWritesTheScriptIntoTheSelectedFolder()
        {
            // The expected output paths use a backslash here, unlike the main window's tests,
            // which expect a forward slash.
            string output = Ui.NewFolder("出力 先");
            string first = NewFile("first.dwg"), second = NewFile("二番目.dwg"), template = NewFile("template.txt", "NAME C008000\n");
            Press("FolderSelectButton", Ui.Folder(output));
            Assert.Equal(output, Ui.Find<TextBox>(form, "FolderTextBox").Text);
            Press("dwgFilesSelectButton", Ui.Files(first, second));
            Press("scrFileButton", Ui.Files(template));
            Assert.Equal(template, Ui.Find<TextBox>(form, "TemplateTextBox").Text);

            // One message box, answered OK, reports the path; the script holds one eight-line
            // open/-ATTEXT block per dwg in list order, and the empty last entry comes from the
            // file's final newline.
            Assert.Equal(new[] { "スクリプトファイルが作成されました。\nパス：" + output + @"\CAD_Script.scr" }, Press("MakeScriptButton", Ui.Press("OK")));
            Assert.Equal(new[]
            {
                "open \"" + first + "\"", "-ATTEXT", "O", "ALL", "", "C", "\"" + template + "\"", "\"" + output + @"\first.txt""",
                "open \"" + second + "\"", "-ATTEXT", "O", "ALL", "", "C", "\"" + template + "\"", "\"" + output + @"\二番目.txt""",
                "",
            }, ScriptLines(output));
        }

        [Fact]
        public void DeletingDwgFilesKeepsTheListAndTheScriptEqual()
        {
            ListBox list = Ui.Find<ListBox>(form, "dwgFilesListBox");
            string a = NewFile("a.dwg"), b = NewFile("b.dwg"), c = NewFile("c.dwg"), d = NewFile("d.dwg");
            Press("FolderSelectButton", Ui.Folder(folder));
            Press("scrFileButton", Ui.Files(NewFile("t.txt")));
            Press("dwgFilesSelectButton", Ui.Files(a, b, c, d));
            list.SetSelected(0, true);
            list.SetSelected(2, true);
            Ui.Menu(list.ContextMenuStrip, "Delete")();
            Assert.Equal(new[] { b, d }, list.Items.Cast<string>());
            Press("MakeScriptButton", Ui.Press("OK"));
            Assert.Equal(new[] { "open \"" + b + "\"", "open \"" + d + "\"" }, ScriptLines(folder).Where(l => l.StartsWith("open")));

            // Folder and template are still set, so the refusal names only the dwg files.
            Ui.Menu(list.ContextMenuStrip, "Delete All")();
            Assert.Empty(list.Items);
            Assert.Equal(new[] { "dwgファイルを選択してください！" }, Press("MakeScriptButton", Ui.Press("OK")));
        }

        [Fact]
        public void MakeScriptNamesEveryMissingInput()
        {
            string dwg = NewFile("a.dwg"), template = NewFile("t.txt");
            // Presses MakeScript on the given window and answers OK; Single fails unless exactly
            // one dialog opened.
            Func<Form, string> message = target => Press(target, "MakeScriptButton", Ui.Press("OK")).Single();

            // With two or more inputs missing, the message lists each as a bullet line in the
            // order folder, dwg, template; with one missing, it is a single sentence.
            Assert.Equal("・フォルダー未選択\n・dwgファイル未選択\n・テンプレートファイル未選択", message(form));
            Press("dwgFilesSelectButton", Ui.Files(dwg));
            Assert.Equal("・フォルダー未選択\n・テンプレートファイル未選択", message(form));
            Press("scrFileButton", Ui.Files(template));
            Assert.Equal("フォルダーを選択してください！", message(form));
            Ui.Menu(Ui.Find<ListBox>(form, "dwgFilesListBox").ContextMenuStrip, "Delete All")();
            Assert.Equal("・フォルダー未選択\n・dwgファイル未選択", message(form));

            // This test never clears the chosen folder, so the states that have a folder but lack
            // dwg or template files use a second window whose folder is picked first.
            using (Development other = new Development())
            {
                other.Show();
                Press(other, "FolderSelectButton", Ui.Folder(folder));
                Assert.Equal("・dwgファイル未選択\n・テンプレートファイル未選択", message(other));
                Press(other, "dwgFilesSelectButton", Ui.Files(dwg));
                Assert.Equal("テンプレートファイルを選択してください！", message(other));
                Ui.Menu(Ui.Find<ListBox>(other, "dwgFilesListBox").ContextMenuStrip, "Delete All")();
                Press(other, "scrFileButton", Ui.Files(template));
                Assert.Equal("dwgファイルを選択してください！", message(other));
            }
            Assert.False(File.Exists(Path.Combine(folder, "CAD_Script.scr")));
        }

        [Fact]
        public void TxtToCsvCountsEqualRowsUnderTheTemplatesNames()
        {
            // BOLT,M10,2 occurs twice in a.txt and once in b.txt, so its SumCount is expected to
            // be 3.
            string a = NewFile("a.txt", "'BOLT','M10',2\r\n'NUT','M10',4\r\n'BOLT','M10',2\r\n");
            string b = NewFile("b.txt", "'座金','M8',1\r\n'BOLT','M10',2\r\n'NUT','M12',4\r\n");
            Press("scrFileButton", Ui.Files(NewFile("template.txt", "NAME C008000\nSIZE C008000\nQTY N006000\n")));
            Press("txtFilesSelectButton", Ui.Files(a, b));
            // The path is relative to the current folder set in the constructor; with E: gone,
            // txt2csv shows one message naming dst.txt.
            Directory.Delete("E:");
            Assert.Contains("dst.txt", Press("txt2csv", Ui.Press("OK")).Single());
            Directory.CreateDirectory("E:");
            // No answers are given, so Ui.Click fails the test if this press opens any dialog.
            Press("txt2csv");
            // Headers are the first word of each template line, then SumCount; rows follow first
            // occurrence across both files, with the single quotes removed.
            Assert.Equal(new[] { "NAME,SIZE,QTY,SumCount", "BOLT,M10,2,3", "NUT,M10,4,1", "座金,M8,1,1", "NUT,M12,4,1" }, Grid());
        }

        [Fact]
        public void DeletingTxtFilesLeavesOnlyTheListedFilesInTheTable()
        {
            ListBox list = Ui.Find<ListBox>(form, "txtFilesListBox");
            string a = NewFile("a.txt", "'BOLT','M10',2\r\n"), b = NewFile("b.txt", "'NUT','M8',1\r\n"), c = NewFile("c.txt", "'PIN','M4',3\r\n");
            Press("txtFilesSelectButton", Ui.Files(a, b, c));
            list.SetSelected(0, true);
            list.SetSelected(2, true);
            Ui.Menu(list.ContextMenuStrip, "Delete")();
            Assert.Equal(new[] { b }, list.Items.Cast<string>());
            Press("txt2csv");
            // Without a template, the headers keep the default names F1, F2, F3.
            Assert.Equal(new[] { "F1,F2,F3,SumCount", "NUT,M8,1,1" }, Grid());

            Ui.Menu(list.ContextMenuStrip, "Delete All")();
            Assert.Empty(list.Items);
            Assert.Single(Press("txt2csv", Ui.Press("OK")));
            Assert.Single(Grid());
        }

        [Fact]
        public void Button2WritesTheGridAsCsv()
        {
            string csv = Path.Combine(folder, "E:", "dst.csv");
            Assert.Equal(new[] { "出力データがありません。" }, Press("txtTOcsv", Ui.Press("OK")));

            Press("txtFilesSelectButton", Ui.Files(NewFile("a.txt", "'BOLT','M10,P1.5',2\r\n'NUT','M8',1\r\n")));
            Press("txt2csv");
            Assert.Equal(new[] { "CSVファイルを出力します。\n宜しいですか？" }, Press("txtTOcsv", Ui.Press("No")));
            Assert.False(File.Exists(csv));

            Assert.Equal(new[] { "CSVファイルを出力します。\n宜しいですか？", "CSV出力が完了しました。" }, Press("txtTOcsv", Ui.Press("Yes"), Ui.Press("OK")));
            // M10,P1.5 holds a comma, so that field must be quoted in the CSV.
            Assert.Equal(new[] { "F1,F2,F3,SumCount", "BOLT,\"M10,P1.5\",2,1", "NUT,M8,1,1" }, File.ReadAllLines(csv));

            // Holding dst.csv open with FileShare.None makes the write fail, so after the
            // confirmation a second message naming the file is expected.
            using (new FileStream(csv, FileMode.Open, FileAccess.Read, FileShare.None))
            {
                List<string> messages = Press("txtTOcsv", Ui.Press("Yes"), Ui.Press("OK"));
                Assert.Equal(2, messages.Count);
                Assert.Contains("dst.csv", messages[1]);
            }
        }
    }
}
