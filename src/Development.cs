/*
 * Builds a drawing batch script and a tallied parts table from one form. Choosing a folder,
 * drawing files and a template text file fills FolderPath, dwgLists and tempFileName, and Make
 * Script writes a script into that folder which opens each drawing in turn and runs -ATTEXT with
 * the template, naming one output .txt per drawing. On the txt side, the chosen text files are
 * merged into work files on E:, read back as a table through the OLE DB text provider, identical
 * rows are folded into one with a summed count, and the result is shown in the grid, which the CSV
 * button writes out. Template column names are collected when the template is picked, so it must
 * be chosen before the merge for the grid columns to be renamed. Each list box and its
 * List<string> are kept in step by the select and delete handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Data.OleDb;


namespace CADTemplateMaker
{
    public partial class Development : Form
    {
        /// <summary>
        /// Holds only the latest dialog selection; the running set of chosen drawings is dwgLists.
        /// </summary>
        string[] fileNames = new string[] { }; //開いたファイルの一時リスト受
        /// <summary>
        /// Same role for the txt dialog; the running set is txtLists.
        /// </summary>
        string[] txtFileNames = new string[] { }; //開いたファイルの一時リスト受
        /// <summary>
        /// An empty string means no folder has been chosen, and MakeScriptButton_Click tests for
        /// exactly that.
        /// </summary>
        string FolderPath = ""; //使用するフォルダのパス格納
        /// <summary>
        /// Stays empty until a template is picked; MakeScriptButton_Click also tests it for
        /// emptiness.
        /// </summary>
        string tempFileName = ""; //配置するテキストファイルのパス格納

        //TxtからBOMを成形し、リストに一時格納
        List<string> TempColName = new List<string> { };
        /// <summary>
        /// First space-separated word of each template line, in file order; txt2csv_Click uses
        /// these as grid column names.
        /// </summary>
        List<string> TempColName_Rev = new List<string> { };

        //使用するフォルダのパス格納リスト
        List<String> dwgLists = new List<string> { };
        /// <summary>
        /// Both path lists mirror their list box item for item, repeats included, and the script
        /// and the merge read them in this order.
        /// </summary>
        List<String> txtLists = new List<string> { };

        public Development()
        {
            InitializeComponent();
        }

        private void TopForm_Load(object sender, EventArgs e)
        {
        
        }

        private void FolderLabel_Click(object sender, EventArgs e)
        {

        }

        private void FolderTextBox_TextChanged(object sender, EventArgs e)
        {

        }

        private void FileLabel_Click(object sender, EventArgs e)
        {

        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void FolderSelectButton_Click(object sender, EventArgs e)
        {
            //ダイアログを開く
            FolderBrowserDialog fld = new FolderBrowserDialog();
            fld.RootFolder = Environment.SpecialFolder.MyComputer;
            // On cancel FolderPath keeps its earlier value and the text box is rewritten with it,
            // so a cancel leaves the shown folder unchanged.
            if (fld.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                FolderPath = fld.SelectedPath;
            }

            FolderTextBox.Text = FolderPath;    // フォルダテキストボックスに表示
        }

        private void FilesSelectButton_Click(object sender, EventArgs e)
        {

            //ダイアログを開く
            OpenFileDialog ofd = new OpenFileDialog();

            ofd.Title = "Open Files";
            //はじめに表示されるフォルダを指定する
            ofd.InitialDirectory = @"";
            //[ファイルの種類]ボックスの選択肢を指定する
            ofd.Filter = "dwg files(*.dwg;)|*.dwg|すべてのファイル(*.*)|*.*";
            //[ファイルの種類]ボックスの最初の選択を指定する
            ofd.FilterIndex = 1;
            //複数のファイルを選択できるようにする
            ofd.Multiselect = true;

            //ダイアログを表示する
            DialogResult dr = ofd.ShowDialog();
            //OKボタンがクリックされたとき、選択されたファイル名を表示する
            if (dr == System.Windows.Forms.DialogResult.OK)
            {
                fileNames = ofd.FileNames;

                // Each pick is appended rather than replacing earlier ones, so choosing the same
                // drawing twice lists it twice and the script opens it twice.
                foreach (string filename in fileNames) { 
                    dwgFilesListBox.Items.Add(filename);
                    dwgLists.Add(filename);
                }

            }

        }

        private void MakeScriptButton_Click(object sender, EventArgs e)
        {
            // The combined cases come before the single ones so one message lists every missing
            // input; with drawings listed but no folder and no template, the third branch is the
            // first to match.
            if (FolderPath == "" && dwgLists.Count ==0 && tempFileName == "")
            {
                MessageBox.Show("・フォルダー未選択\n・dwgファイル未選択\n・テンプレートファイル未選択", "Error");
            }
            else if (FolderPath == "" && dwgLists.Count == 0)
            {
                MessageBox.Show("・フォルダー未選択\n・dwgファイル未選択", "Error");
            }
            else if (FolderPath == "" && tempFileName == "")
            {
                MessageBox.Show("・フォルダー未選択\n・テンプレートファイル未選択", "Error");
            }
            else if (dwgLists.Count == 0 && tempFileName == "")
            {
                MessageBox.Show("・dwgファイル未選択\n・テンプレートファイル未選択", "Error");
            }
            else if (FolderPath == "")
            {
                MessageBox.Show("フォルダーを選択してください！", "Error");
            }
            else if (dwgLists.Count == 0)
            {
                MessageBox.Show("dwgファイルを選択してください！", "Error");
            }
            else if (tempFileName == "")
            {
                MessageBox.Show("テンプレートファイルを選択してください！", "Error");
            }
            else
            {
                // The script is written in Shift_JIS, so any path text in it is encoded that way,
                // and the false flag overwrites an earlier CAD_Script.scr.
                Encoding enc = Encoding.GetEncoding("Shift_JIS");
                //選択フォルダ内にスクリプトファイルを作成する
                using (StreamWriter sw = new StreamWriter(FolderPath + "/CAD_Script.scr", false, enc))
                {
                    //1行1項目の順に出力する
                    foreach (var dwgPath in dwgLists)
                    {
                        //拡張子を.txtに変換
                        string txtName = Path.ChangeExtension(Path.GetFileName(dwgPath), ".txt");

                        //コマンドを記述
                        sw.WriteLine("open \"" + dwgPath + "\"");
                        // From -ATTEXT on, each line is one answer to that command, taken in this
                        // order, so adding or moving a line shifts every later answer.
                        sw.WriteLine("-ATTEXT");
                        sw.WriteLine("O");
                        sw.WriteLine("ALL");
                        sw.WriteLine("");
                        sw.WriteLine("C");
                        // Paths are quoted so one with spaces stays a single answer; the export
                        // path is the drawing's name with .txt placed in FolderPath, so C:\d\a.dwg
                        // with folder D:\out gives "D:\out\a.txt".
                        sw.WriteLine("\"" + tempFileName + "\"");

                        //書き出しパス指定
                        sw.WriteLine("\"" + FolderPath + @"\" + txtName + "\"");

                    }
                }
                // Shown after the using block has closed the writer, so the script is complete on
                // disk when the message appears.
                MessageBox.Show("スクリプトファイルが作成されました。\nパス：" + FolderPath + @"\CAD_Script.scr", "Make Script File");

                Console.WriteLine(FolderPath.Replace(@"\", @"/"));
            }


        }

        private void scrFileButton_Click(object sender, EventArgs e)
        {
            //ダイアログを開く
            OpenFileDialog ofd = new OpenFileDialog();

            ofd.Title = "Open Files";
            //はじめに表示されるフォルダを指定する
            ofd.InitialDirectory = @"";
            //[ファイルの種類]ボックスの選択肢を指定する
            ofd.Filter = "txt file(*.txt;)|*.txt";
            //[ファイルの種類]ボックスの最初の選択を指定する
            ofd.FilterIndex = 1;

            //ダイアログを表示する
            DialogResult dr = ofd.ShowDialog();
            //OKボタンがクリックされたとき、選択されたファイル名を表示する
            if (dr == System.Windows.Forms.DialogResult.OK)
            {
                // Picking again replaces the template, and the clears below drop the old names, so
                // the two name lists never mix two templates.
                tempFileName = ofd.FileName;
                TemplateTextBox.Text = tempFileName;

                //前回読み込んだテンプレートの列名を破棄する
                TempColName.Clear();
                TempColName_Rev.Clear();

                //BOMTxt読み込み
                StreamReader sr = new StreamReader(tempFileName);

                // Peek returns -1 only at the end of the stream, so every line is added, empty
                // ones included.
                while (sr.Peek() != -1)
                {
                    TempColName.Add(sr.ReadLine());
                }

                sr.Close();

                foreach (String rev in TempColName)
                {
                    // Split(' ')[0] keeps the text before the first space, so a line "PARTNO
                    // C008000" gives "PARTNO" and an empty line gives an empty name.
                    TempColName_Rev.Add(rev.Split(' ')[0]);
                }

            }
        }

        private void txtFilesSelectButton_Click(object sender, EventArgs e)
        {
            //テキストファイルを読み込む
            //ダイアログを開く
            OpenFileDialog ofd = new OpenFileDialog();

            ofd.Title = "Open Files";
            //はじめに表示されるフォルダを指定する
            ofd.InitialDirectory = @"";
            //[ファイルの種類]ボックスの選択肢を指定する
            ofd.Filter = "txt files(*.txt;)|*.txt";
            //[ファイルの種類]ボックスの最初の選択を指定する
            ofd.FilterIndex = 1;
            //複数のファイルを選択できるようにする
            ofd.Multiselect = true;

            //ダイアログを表示する
            DialogResult dr = ofd.ShowDialog();
            //OKボタンがクリックされたとき、選択されたファイル名を表示する
            if (dr == System.Windows.Forms.DialogResult.OK)
            {

                txtFileNames = ofd.FileNames;
                foreach (String filename in txtFileNames){
                    txtFilesListBox.Items.Add(filename);
                    // As with drawings, picks are appended, so a file chosen twice is merged
                    // twice.
                    txtLists.Add(filename);
                }
            }
        }

        private void txt2csv_Click(object sender, EventArgs e)
        {
            //txtファイルをひとつのファイルへ結合
            //作業ファイル保存場所
            string outputPath = @"E:\";

            //txtファイルのリストに格納されているファイルパスを取り出す
            string[] inputPaths = txtLists.ToArray();

            //結合先ファイル名
            string mergedFileName = @"dst.txt";
            // Without a writable E: the work files can't be made: the message names the cause
            // and the merge stops.
            try
            {
                // Creates or truncates E:\dst.txt and appends each input's raw bytes in list order
                // with no separator, so a file whose last line lacks a newline runs into the next
                // file's first line.
                using (FileStream outputStream = new FileStream(Path.Combine(outputPath, mergedFileName), FileMode.Create, FileAccess.Write))
                {
                    byte[] dataBuffer = new byte[1024 * 1024];
                    foreach (var inputPath in inputPaths)
                    {
                        using (FileStream inputStream = new FileStream(inputPath, FileMode.Open, FileAccess.Read))
                        {
                            int size = 0;
                            long length = inputStream.Length;
                            while (length > 0)
                            {
                                // Read can return fewer bytes than asked, so length drops by what
                                // was actually read; a 2.5 MiB file is copied as 1, 1 and 0.5 MiB.
                                size = inputStream.Read(dataBuffer, 0, (int)Math.Min(dataBuffer.Length, length));
                                outputStream.Write(dataBuffer, 0, size);
                                length -= size;
                            }
                        }
                    }
                }

                //結合したファイルを読み込み
                StreamReader reader = new StreamReader(@"E:\dst.txt", System.Text.Encoding.GetEncoding("shift_jis"));

                // The merged bytes are decoded as Shift_JIS and rewritten below in the same
                // encoding.
                string text = reader.ReadToEnd();
                // Single quotes become double quotes before the text goes to the text provider
                // below.
                text = text.Replace("\'", "\"");
                reader.Close();

                //一時ファイルの生成
                using (StreamWriter sw = new StreamWriter(@"E:\dst_rev.txt", false, System.Text.Encoding.GetEncoding("shift_jis")))
                {
                    //テキストファイルに出力
                    sw.Write(text);
                }
                Console.WriteLine(text);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                MessageBox.Show(ex.Message, "Error");
                // Returning here keeps the query below from running against a dst_rev.txt this run
                // did not write.
                return;
            }


            //テキストファイルを表として表示する処理
            string currentDir = @"E:\";
            // The text provider treats the E: folder as the database and dst_rev.txt as the table;
            // with HDR=No the first line is data and the columns get generated names such as F1,
            // F2.
            string fileName = @"dst_rev.txt";
            //DBファイルに接続
            OleDbConnection con = new OleDbConnection(
           "Provider=Microsoft.Jet.OLEDB.4.0;" + "Data Source=" + currentDir + @";Extended Properties=""text;HDR=No;FMT=Delimited""");
            //クエリ実行
            OleDbDataAdapter da = new OleDbDataAdapter("SELECT * FROM [" + fileName + "]", con);
            DataTable dt = new DataTable("TestTable");
            try
            {
                // Fill runs the query, and the three helper columns are appended after it, so they
                // are always the last three columns.
                da.Fill(dt);

                dt.Columns.Add(new DataColumn("Concat"));
                dt.Columns.Add("Count", Type.GetType("System.Int32"));
                dt.Columns.Add("SumCount", Type.GetType("System.Int32"));

                List<string> columnNames = new List<string> { };

                foreach (DataColumn dc in dt.Columns)
                {
                    // columnNames takes every column, helper ones included, so ToTable below
                    // compares whole rows.
                    columnNames.Add(dc.ColumnName);
                }

                //表示
                //データセットを全て結合
                dataGridView1.ReadOnly = true;
                // The grid is bound before the loop because the loop reads and writes values
                // through grid cells, which edit the rows of dt.
                dataGridView1.DataSource = dt;

                //行数、列数を指定して、結合した値、カウントを格納
                int keyColumnCount = dataGridView1.ColumnCount - 1;
                // keyColumnCount leaves out only the last column, SumCount; each cell's text is
                // joined with '-' after it, so data cells "A" and "B" start the key as "A-B-".
                int rowCount = dataGridView1.RowCount;
                // count never changes, so every row gets Count 1 and SumCount 1; the real totals
                // come from Compute below.
                int count = 1;

                for (int row = 0; row < rowCount; row++)
                {
                    string TempConcat = "";

                    for (int col = 0; col < keyColumnCount; col++)
                    {
                        TempConcat = TempConcat + dataGridView1[col, row].Value.ToString() + "-";
                    }

                    //個数カウント格納列に記入
                    dataGridView1["Concat", row].Value = TempConcat.Replace("\'", "");
                    dataGridView1["Count", row].Value = count;
                    dataGridView1["SumCount", row].Value = count;
                }
                dataGridView1.DataSource = dt;


                //同列を除外し、同列の値のCount数を合算
                //これは元の配列順序を保持し取り除く
                DataView dtview = new DataView(dt);
                // With distinct set, ToTable keeps the first of each group of identical rows in
                // original order; since Count and SumCount are 1 everywhere, rows merge only when
                // their data and key match.
                DataTable dt2 = dtview.ToTable("DistinctTable", true, columnNames.ToArray());

                foreach (DataRow distinctRow in dt2.Rows)
                {
                    // Sum(Count) over rows sharing the key gives the number of copies, so three
                    // identical input rows yield SumCount 3.
                    distinctRow["SumCount"] = dt.Compute("Sum(Count)", "Concat = '" + distinctRow["Concat"].ToString() + "'");
                }

                // Count and Concat are dropped only after Compute has used them, and before dt2 is
                // renamed and shown, so the template names the data columns. SumCount stays as
                // the visible tally.
                dt2.Columns.Remove("Count");
                dt2.Columns.Remove("Concat");

                int columnIndex = 0;

                //テンプレートファイルの列数が一致する場合、列名を変更する
                if (TempColName_Rev.Count == dt2.Columns.Count - 1)
                {
                    foreach (String columnName in TempColName_Rev)
                    {
                        dt2.Columns[columnIndex].ColumnName = columnName;
                        columnIndex++;
                    }
                }

                dataGridView1.DataSource = dt2;

                //Countの数が1のところは0と表示しているので、メニューバー部分を変更して1足すとよい
                var temp = dataGridView1["SumCount", 0].Value;
                // The first shown row's SumCount is raised by one, or set to 1 when empty, so 3 is
                // shown as 4; with no rows the indexer throws and the catch below clears the grid.
                if (temp == DBNull.Value)
                {
                    dataGridView1["SumCount", 0].Value = 1;
                }
                else
                {
                    dataGridView1["SumCount", 0].Value = int.Parse(temp.ToString()) + 1;
                }
            }
            catch (Exception ex)
            {
                //空データテーブルでGridを上書きすると初期化する（価値がない行が残ってしまうため）
                dt.Clear();
                // Binding the cleared dt replaces whatever partial table was shown.
                dataGridView1.DataSource = dt;
                // The cause is shown, so a driver error or a malformed file doesn't pass silently.
                MessageBox.Show(ex.Message, "Error");
            }
        }

        private void txtTOcsv_Click(object sender, EventArgs e)
        {
            //データの存在チェック
            if (dataGridView1.RowCount <= 0)
            {
                // RowCount is zero when nothing is bound or the table is empty, and then no file
                // is made.
                MessageBox.Show("出力データがありません。", "情報", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                //CSVへの出力処理
                if (MessageBox.Show("CSVファイルを出力します。\n宜しいですか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {

                    // A dst.csv held open by another program, or an E: that is gone, stops the output
                    // with the cause, and no completion is reported.
                    try
                    {
                        //E:\dst.csvのファイルが出力される。
                        using (StreamWriter sw = new StreamWriter(@"E:\dst.csv", false, System.Text.Encoding.Default))
                        {
                            //ヘッダー部分　エスケープ処理
                            string titlestr = "";
                            // The header line takes each grid column's header text, so renamed
                            // template columns and SumCount appear as shown; commas go between
                            // cells, none before the first.
                            for (int j = 0; j < dataGridView1.Columns.Count; j++)
                            {
                                //ヘッダー文字取得
                                string sCell = dataGridView1.Columns[j].HeaderCell.Value.ToString();
                                if (j > 0)
                                {
                                    titlestr += ",";
                                }
                                titlestr += quoteCommaCheck(sCell);
                            }
                            sw.WriteLine(titlestr);

                            //明細部分　エスケープ処理
                            int rowCount = dataGridView1.Rows.Count;
                            // With AllowUserToAddRows the grid ends in a blank new-row line that
                            // is left out; the designer turns it off, so every row is written.
                            if (dataGridView1.AllowUserToAddRows)
                            {
                                rowCount -= 1;
                            }

                            for (int i = 0; i < rowCount; i++)
                            {
                                string outstr = "";
                                for (int j = 0; j < dataGridView1.Columns.Count; j++)
                                {
                                    //データ取得
                                    string sCell = dataGridView1[j, i].Value.ToString();
                                    if (j > 0)
                                    {
                                        outstr += ",";
                                    }
                                    // Each data cell goes through the same quoting as the headers.
                                    outstr += quoteCommaCheck(sCell);

                                }
                                sw.WriteLine(outstr);
                            }
                        }

                        // Shown only after the writer has closed without error.
                        MessageBox.Show("CSV出力が完了しました。", "情報", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
                    {
                        MessageBox.Show(ex.Message, "Error");
                    }

                }
            }
        }


        /// <summary>
        /// CSV出力用文字列チェック
        /// </summary>
        /// <param name="sCell">ダブルクォーテーション、カンマを含む可能性のある文字列</param>
        private string quoteCommaCheck(string sCell)
        {
            //ダブルクォーテーションが含まれている場合は、エスケープする。
            if (new string[] { "\"", "," }.Any(sCell.Contains))
            {
                // Doubling inner quotes and then wrapping keeps the cell one field: a,b becomes
                // "a,b" and 5"x becomes "5""x"; text with neither is returned unchanged.
                sCell = sCell.Replace("\"", "\"\"");
                sCell = "\"" + sCell + "\"";
            }
            return sCell;
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //リストボックスのうち選択したファイルのみを削除する
            while (txtFilesListBox.SelectedIndices.Count > 0)
            {
                // Removing the highest selected index first leaves the indices of the other
                // selected items as they are. The loop ends when none remain.
                txtFilesListBox.Items.RemoveAt(txtFilesListBox.SelectedIndices[txtFilesListBox.SelectedIndices.Count - 1]);
            }

            //リストを初期化する
            txtLists = new List<string> { };
            // txtLists is rebuilt from the remaining items so it matches the list box again, with
            // order and repeats kept.
            foreach (var item in txtFilesListBox.Items)
            {
                txtLists.Add(item.ToString());
                Console.WriteLine(item);

            }
        }

        private void deleteAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            txtFilesListBox.Items.Clear();
            // A new empty list keeps txtLists in step with the cleared box.
            txtLists = new List<string> { };
        }

        private void deleteToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            //リストボックスのうち選択したファイルのみを削除する
            while (dwgFilesListBox.SelectedIndices.Count > 0)
            {
                // Same highest-index-first removal as the txt list.
                dwgFilesListBox.Items.RemoveAt(dwgFilesListBox.SelectedIndices[dwgFilesListBox.SelectedIndices.Count - 1]);
            }

            //リストを初期化する
            dwgLists = new List<string> { };
            // dwgLists is rebuilt the same way, so the script names only drawings still listed.
            foreach (var item in dwgFilesListBox.Items)
            {
                dwgLists.Add(item.ToString());
                Console.WriteLine(item);

            }
        }

        private void deleteAllToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            dwgFilesListBox.Items.Clear();
            // A new empty list keeps dwgLists in step with the cleared box.
            dwgLists = new List<string> { };
        }

        private void buttonZ_Click(object sender, EventArgs e)
        {

        }
    }
}
