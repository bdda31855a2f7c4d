/*
 * Windows Forms window that builds one script for a CAD program to extract block attributes from
 * many drawings in a single run. Chosen drawing paths are kept in both the list box and dwgLists,
 * in the same order. The template path is kept in tempFileName, and the output folder in
 * FolderPath. MakeScriptButton_Click reads this shared state, checks it, and writes
 * CAD_Script.scr, which has one command block per drawing. The radio button picks one of two
 * command sequences.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace CADTemplateMaker 
{
    public class MakeBoMScripts : Form
    {
        #region メンバ変数
        private System.ComponentModel.IContainer components;
        public MakeBoMScripts()
        {
            InitializeComponent();

            // Makes sure the first command variant is selected when the window opens, so the
            // script branch has a defined choice even if the user never clicks a radio button.
            AutoCAD_IJCAD_Radio.Checked = true;
        }


        #region 属性ファイル一覧作成ボタン(dwgファイル用)

        /// <summary>
        /// Holds only the most recent dialog selection; each OK replaces it, while the accumulated
        /// list lives in dwgLists.
        /// </summary>
        string[] fileNames = new string[] { };
        string[] txtFileNames = new string[] { };
        private void dwgFilesSelectButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();

            //Initialdirectry 最後に開いたフォルダを記憶する
            ofd.Title = "Open Files";
            ofd.InitialDirectory = @"";
            ofd.Filter = "dwg files(*.dwg;)|*.dwg|すべてのファイル(*.*)|*.*";
            ofd.FilterIndex = 1;
            ofd.Multiselect = true;

            // OKボタンがクリックされたとき、選択されたファイル名を一覧に追加する
            DialogResult result = ofd.ShowDialog();
            if (result == DialogResult.OK)
            {
                // Selections are appended, so picking files twice lists them twice; the list box
                // and dwgLists grow together so their order stays aligned.
                fileNames = ofd.FileNames;
                foreach (var val in fileNames)
                {
                    dwgFilesListBox.Items.Add(val);

                    dwgLists.Add(val);
                }
                
            }
            else
            {
                // Cancelling leaves the current list untouched.
                return;
            }
        }
        #endregion

        #region テンプレートファイル指定ボタン
        /// <summary>
        /// Stays empty until a folder is picked in MakeScriptButton_Click, and keeps the last
        /// picked folder between runs.
        /// </summary>
        string FolderPath = "";
        /// <summary>
        /// An empty string means no template has been chosen; MakeScriptButton_Click tests exactly
        /// this value.
        /// </summary>
        string tempFileName = "";
      
        /// <summary>
        /// Receives every line of each template file read, appended in file order.
        /// </summary>
        List<string> TempColName = new List<string>();
/// <summary>
/// First space-separated token of each template line, e.g. "NAME C008000" gives "NAME"; an empty
/// line gives "".
/// </summary>
private List<string> TempColName_Rev = new List<string>();
        
        private void scrFileButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();

            //Initialdirectry 最後に開いたフォルダを記憶する
            ofd.Title = "Open Files";
            ofd.InitialDirectory = @"";
            ofd.Filter = "txt file(*.txt;)|*.txt";
            ofd.FilterIndex = 1;

            DialogResult result = ofd.ShowDialog();

            if(result == DialogResult.OK)
            {
                //選択されたファイルの取得
                tempFileName = ofd.FileName;

                TemplateTextBox.Text = tempFileName;

                // StreamReader defaults to UTF-8 here; Peek returns -1 at end of file, so every
                // line, including blank ones, is read.
                StreamReader sr = new StreamReader(tempFileName);

                while (sr.Peek() != -1)
                {
                    TempColName.Add(sr.ReadLine());
                }

                sr.Close();

                foreach(string TempNameStr in TempColName)
                {
                    TempColName_Rev.Add(TempNameStr.Split(' ')[0]);
                }
            }
        }
        #endregion

        #endregion


        #region スクリプト作成メソッド

        List<string>   dwgLists = new List<string>();
        List<string>   txtLists = new List<string>();

        private void MakeScriptButton_Click(object sender, EventArgs e)
        {
            // Both-missing is checked first so the user sees one message naming both files rather
            // than only the first missing one.
            if (dwgLists.Count == 0 && tempFileName == "")
            {
                MessageBox.Show("以下ファイルを選択してください！\n\n・dwgファイル\n・テンプレートファイル", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else if(dwgLists.Count == 0)
            {
                MessageBox.Show("dwgファイルを選択してください！", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else if (tempFileName == "")
            {
                MessageBox.Show("テンプレートファイルを選択してください！", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                MessageBox.Show("スクリプトファイルの保存先を選択してください", "保存先指定", MessageBoxButtons.OK, MessageBoxIcon.Information);

                FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();

                folderBrowserDialog.RootFolder = Environment.SpecialFolder.MyComputer;


                // If the dialog is cancelled, FolderPath keeps its earlier value, so the empty
                // check below only stops a first run with no folder chosen.
                if (folderBrowserDialog.ShowDialog(this) == DialogResult.OK)
                {
                    //選択されたフォルダの取得
                    FolderPath = folderBrowserDialog.SelectedPath;

                }


                Console.WriteLine(FolderPath);

                if (FolderPath == "")
                {
                    MessageBox.Show("保存フォルダを選択してください！", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

               //　Shift_JIS文字コードでスクリプトファイル作成
                Encoding enc = Encoding.GetEncoding("Shift_JIS");


                // Passing false overwrites any CAD_Script.scr already in the folder; the script is
                // written in Shift_JIS.
                using (StreamWriter sw = new StreamWriter(FolderPath + "/" + "CAD_Script.scr", false, enc))

                {
                    if (AutoCAD_IJCAD_Radio.Checked == true)
                    {
                        //属性出力ループ
                       
                        foreach (string val in dwgLists)
                        {

                            // Only the file name is kept and placed in the output folder, e.g.
                            // "C:\dwg\part1.dwg" gives "part1.txt" written under FolderPath.
                            string txtName = Path.ChangeExtension(Path.GetFileName(val), ".txt");

                            // Each written line answers the next command prompt in turn, so the
                            // order must not change; the blank line answers a prompt with Enter.
                            sw.WriteLine("open \"" + val + "\"");
                            sw.WriteLine("-ATTEXT");
                            sw.WriteLine("O");
                            sw.WriteLine("ALL");
                            sw.WriteLine("");

                            sw.WriteLine("C");
                            sw.WriteLine("\"" + tempFileName + "\"");
                            sw.WriteLine("\"" + FolderPath + "/" + txtName + "\"");

                        }
                    }
                    else
                    {
                        // Counts drawings already written, so the extra "Y" answer is added from
                        // the second FILEOPEN on: with three drawings, "Y" appears before the
                        // second and third paths.
                        int i = 0;

                        // Written once before the loop, so the first drawing's commands follow a
                        // save of whatever drawing is open when the script starts.
                        sw.WriteLine("QSAVE");
                        sw.WriteLine("");


                        //属性出力ループ
                        foreach (string val in dwgLists)
                        {
                            string txtName = Path.ChangeExtension(Path.GetFileName(val), ".txt");

                            sw.WriteLine("FILEOPEN");

                            //Bricsになった際にダイアログ表示の分処理分岐挿入のための記述
                            {
                                if (i != 0)
                                {
                                    sw.WriteLine("Y");
                                }
                            }

                            sw.WriteLine("\"" + val + "\"");
                            sw.WriteLine("ATTEXT");
                            sw.WriteLine("C");
                            sw.WriteLine("\"" + tempFileName + "\"");
                            // The template path and output path are quoted so that paths with
                            // spaces stay one answer.
                            sw.WriteLine("\"" + FolderPath + "/" + txtName + "\"");

                            i++;

                        }
                    }

                }

                MessageBox.Show("スクリプトファイルが作成されました。\nパス：" + FolderPath + @"\CAD_Script.scr", "Make Script File");

                Console.WriteLine(FolderPath.Replace(@"\", @"/"));

            }

        }
        #endregion

        #region ラジオボタンのイベントメソッド
        private void AutoCAD_IJCAD_Radio_CheckedChanged(object sender, EventArgs e)
        {

        }
        #endregion


        #region dwgFilesListBoxコントロールメソッド
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each RemoveAt takes the highest selected item, so the indices of the others stay
            // as they are, until none is left.
            while (dwgFilesListBox.SelectedIndices.Count > 0)
            {
                dwgFilesListBox.Items.RemoveAt(dwgFilesListBox.SelectedIndices[dwgFilesListBox.SelectedIndices.Count - 1]);
            }

            // dwgLists is rebuilt from the remaining list box items, so it matches the list box in
            // content and order after any removal.
            dwgLists = new List<string>() { };

            foreach (var val in dwgFilesListBox.Items)
            {
                dwgLists.Add(val as string);
                Console.WriteLine(val);
            }

        }

        private void deleteAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dwgFilesListBox.Items.Clear();

            // Both stores are emptied together, so MakeScriptButton_Click reports that no drawings
            // are selected.
            dwgLists = new List<string>() { };

        }
        #endregion



        #region メニューコントロールメソッド

        /// <summary>
        /// Closing the main window ends Application.Run and so the program.
        /// </summary>
        private void 終了ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region ステータスバー
        /// <summary>
        /// Status bar hints: hovering a button shows its instruction, and leaving it restores the
        /// default text.
        /// </summary>
        private void dwgFilesSelectButton_MouseHover(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "属性を書き出すdwgファイルを選択してください。";
        }

        private void dwgFilesSelectButton_MouseLeave(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "各種ファイルを選択してスクリプトを作成してください";
        }

        private void scrFileButton_MouseHover(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "テンプレートファイルを選択してください。";
        }

        private void scrFileButton_MouseLeave(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "各種ファイルを選択してスクリプトを作成してください";
        }
        #endregion

        private void BlogLink_Click(object sender, EventArgs e)
        {
            // Marks the status bar link as visited before starting its target.
            BlogLink.LinkVisited = true;

            System.Diagnostics.Process.Start("https://www.sample-workshop.example");
        }

        /// <summary>
        /// components owns the context menu strip created in InitializeComponent, so disposing it
        /// frees that menu too.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }// 使用中のリソースをすべてクリーンアップします。/

        /// <summary>
        /// Builds the layout and wires the events. Several menu items reuse the button and context
        /// menu handlers for choosing drawings, choosing the template, making the script and
        /// deleting files, so each action behaves the same from either place.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.scrFileButton = new System.Windows.Forms.Button();
            this.TemplateTextBox = new System.Windows.Forms.TextBox();
            this.ScrFileLabel = new System.Windows.Forms.Label();
            this.MakeScriptButton = new System.Windows.Forms.Button();
            this.dwgFilesListBox = new System.Windows.Forms.ListBox();
            this.dwgFilesContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dwgFilesSelectButton = new System.Windows.Forms.Button();
            this.FileLabel = new System.Windows.Forms.Label();
            this.CAD_GroupBox = new System.Windows.Forms.GroupBox();
            this.BricsRadioButton = new System.Windows.Forms.RadioButton();
            this.AutoCAD_IJCAD_Radio = new System.Windows.Forms.RadioButton();
            this.ScriptMenuStrip = new System.Windows.Forms.MenuStrip();
            this.menuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ファイル選択ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dwgファイル選択ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.テンプレートファイル選択ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.スクリプト作成ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.終了ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ファイル削除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ファイル全削除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cADBoMの使い方ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.お問い合わせToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.donationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.BlogLink = new System.Windows.Forms.ToolStripStatusLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.リリースノートToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dwgFilesContextMenuStrip.SuspendLayout();
            this.CAD_GroupBox.SuspendLayout();
            this.ScriptMenuStrip.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // scrFileButton
            // 
            this.scrFileButton.Location = new System.Drawing.Point(472, 194);
            this.scrFileButton.Margin = new System.Windows.Forms.Padding(2);
            this.scrFileButton.Name = "scrFileButton";
            this.scrFileButton.Size = new System.Drawing.Size(86, 29);
            this.scrFileButton.TabIndex = 21;
            this.scrFileButton.Text = "ファイル選択";
            this.scrFileButton.UseVisualStyleBackColor = true;
            this.scrFileButton.Click += new System.EventHandler(this.scrFileButton_Click);
            this.scrFileButton.MouseLeave += new System.EventHandler(this.scrFileButton_MouseLeave);
            this.scrFileButton.MouseHover += new System.EventHandler(this.scrFileButton_MouseHover);
            // 
            // TemplateTextBox
            // 
            this.TemplateTextBox.Location = new System.Drawing.Point(19, 199);
            this.TemplateTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.TemplateTextBox.Name = "TemplateTextBox";
            this.TemplateTextBox.ReadOnly = true;
            this.TemplateTextBox.Size = new System.Drawing.Size(430, 19);
            this.TemplateTextBox.TabIndex = 20;
            // 
            // ScrFileLabel
            // 
            this.ScrFileLabel.AutoSize = true;
            this.ScrFileLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(128)));
            this.ScrFileLabel.Location = new System.Drawing.Point(16, 176);
            this.ScrFileLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.ScrFileLabel.Name = "ScrFileLabel";
            this.ScrFileLabel.Size = new System.Drawing.Size(137, 14);
            this.ScrFileLabel.TabIndex = 19;
            this.ScrFileLabel.Text = "属性テンプレートファイル";
            // 
            // MakeScriptButton
            // 
            this.MakeScriptButton.Location = new System.Drawing.Point(442, 281);
            this.MakeScriptButton.Margin = new System.Windows.Forms.Padding(2);
            this.MakeScriptButton.Name = "MakeScriptButton";
            this.MakeScriptButton.Size = new System.Drawing.Size(116, 45);
            this.MakeScriptButton.TabIndex = 18;
            this.MakeScriptButton.Text = "スクリプト作成";
            this.MakeScriptButton.UseVisualStyleBackColor = true;
            this.MakeScriptButton.Click += new System.EventHandler(this.MakeScriptButton_Click);
            // 
            // dwgFilesListBox
            // 
            this.dwgFilesListBox.ContextMenuStrip = this.dwgFilesContextMenuStrip;
            this.dwgFilesListBox.FormattingEnabled = true;
            this.dwgFilesListBox.HorizontalScrollbar = true;
            this.dwgFilesListBox.ItemHeight = 12;
            this.dwgFilesListBox.Location = new System.Drawing.Point(19, 54);
            this.dwgFilesListBox.Margin = new System.Windows.Forms.Padding(2);
            this.dwgFilesListBox.Name = "dwgFilesListBox";
            this.dwgFilesListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.dwgFilesListBox.Size = new System.Drawing.Size(430, 88);
            this.dwgFilesListBox.TabIndex = 17;
            // 
            // dwgFilesContextMenuStrip
            // 
            this.dwgFilesContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteToolStripMenuItem,
            this.deleteAllToolStripMenuItem});
            this.dwgFilesContextMenuStrip.Name = "dwgFilesContextMenuStrip";
            this.dwgFilesContextMenuStrip.Size = new System.Drawing.Size(133, 48);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.deleteToolStripMenuItem.Text = "ファイル削除";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // deleteAllToolStripMenuItem
            // 
            this.deleteAllToolStripMenuItem.Name = "deleteAllToolStripMenuItem";
            this.deleteAllToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.deleteAllToolStripMenuItem.Text = "全削除";
            this.deleteAllToolStripMenuItem.Click += new System.EventHandler(this.deleteAllToolStripMenuItem_Click);
            // 
            // dwgFilesSelectButton
            // 
            this.dwgFilesSelectButton.Location = new System.Drawing.Point(472, 54);
            this.dwgFilesSelectButton.Margin = new System.Windows.Forms.Padding(2);
            this.dwgFilesSelectButton.Name = "dwgFilesSelectButton";
            this.dwgFilesSelectButton.Size = new System.Drawing.Size(86, 29);
            this.dwgFilesSelectButton.TabIndex = 16;
            this.dwgFilesSelectButton.Text = "ファイル選択";
            this.dwgFilesSelectButton.UseVisualStyleBackColor = true;
            this.dwgFilesSelectButton.Click += new System.EventHandler(this.dwgFilesSelectButton_Click);
            this.dwgFilesSelectButton.MouseLeave += new System.EventHandler(this.dwgFilesSelectButton_MouseLeave);
            this.dwgFilesSelectButton.MouseHover += new System.EventHandler(this.dwgFilesSelectButton_MouseHover);
            // 
            // FileLabel
            // 
            this.FileLabel.AutoSize = true;
            this.FileLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(128)));
            this.FileLabel.Location = new System.Drawing.Point(16, 32);
            this.FileLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.FileLabel.Name = "FileLabel";
            this.FileLabel.Size = new System.Drawing.Size(95, 14);
            this.FileLabel.TabIndex = 15;
            this.FileLabel.Text = "dwgファイル一覧";
            // 
            // CAD_GroupBox
            // 
            this.CAD_GroupBox.Controls.Add(this.BricsRadioButton);
            this.CAD_GroupBox.Controls.Add(this.AutoCAD_IJCAD_Radio);
            this.CAD_GroupBox.Location = new System.Drawing.Point(18, 260);
            this.CAD_GroupBox.Name = "CAD_GroupBox";
            this.CAD_GroupBox.Size = new System.Drawing.Size(364, 81);
            this.CAD_GroupBox.TabIndex = 22;
            this.CAD_GroupBox.TabStop = false;
            this.CAD_GroupBox.Text = "CADソフト選択";
            // 
            // BricsRadioButton
            // 
            this.BricsRadioButton.AutoSize = true;
            this.BricsRadioButton.Location = new System.Drawing.Point(248, 35);
            this.BricsRadioButton.Name = "BricsRadioButton";
            this.BricsRadioButton.Size = new System.Drawing.Size(86, 16);
            this.BricsRadioButton.TabIndex = 1;
            this.BricsRadioButton.Text = "2. BricsCAD";
            this.BricsRadioButton.UseVisualStyleBackColor = true;
            // 
            // AutoCAD_IJCAD_Radio
            // 
            this.AutoCAD_IJCAD_Radio.AutoSize = true;
            this.AutoCAD_IJCAD_Radio.Checked = true;
            this.AutoCAD_IJCAD_Radio.Location = new System.Drawing.Point(21, 35);
            this.AutoCAD_IJCAD_Radio.Name = "AutoCAD_IJCAD_Radio";
            this.AutoCAD_IJCAD_Radio.Size = new System.Drawing.Size(194, 16);
            this.AutoCAD_IJCAD_Radio.TabIndex = 0;
            this.AutoCAD_IJCAD_Radio.TabStop = true;
            this.AutoCAD_IJCAD_Radio.Text = "1. AutoCAD, AutoCAD LT, IJCAD";
            this.AutoCAD_IJCAD_Radio.UseVisualStyleBackColor = true;
            this.AutoCAD_IJCAD_Radio.CheckedChanged += new System.EventHandler(this.AutoCAD_IJCAD_Radio_CheckedChanged);
            // 
            // ScriptMenuStrip
            // 
            this.ScriptMenuStrip.BackColor = System.Drawing.SystemColors.Control;
            this.ScriptMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuToolStripMenuItem,
            this.editToolStripMenuItem,
            this.helpToolStripMenuItem1,
            this.donationToolStripMenuItem});
            this.ScriptMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.ScriptMenuStrip.Name = "ScriptMenuStrip";
            this.ScriptMenuStrip.Size = new System.Drawing.Size(584, 24);
            this.ScriptMenuStrip.TabIndex = 24;
            this.ScriptMenuStrip.Text = "menuStrip1";
            // 
            // menuToolStripMenuItem
            // 
            this.menuToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ファイル選択ToolStripMenuItem,
            this.スクリプト作成ToolStripMenuItem,
            this.toolStripSeparator1,
            this.終了ToolStripMenuItem1});
            this.menuToolStripMenuItem.Name = "menuToolStripMenuItem";
            this.menuToolStripMenuItem.Size = new System.Drawing.Size(50, 20);
            this.menuToolStripMenuItem.Text = "Menu";
            // 
            // ファイル選択ToolStripMenuItem
            // 
            this.ファイル選択ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dwgファイル選択ToolStripMenuItem,
            this.テンプレートファイル選択ToolStripMenuItem});
            this.ファイル選択ToolStripMenuItem.Name = "ファイル選択ToolStripMenuItem";
            this.ファイル選択ToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.ファイル選択ToolStripMenuItem.Text = "ファイル選択";
            // 
            // dwgファイル選択ToolStripMenuItem
            // 
            this.dwgファイル選択ToolStripMenuItem.Name = "dwgファイル選択ToolStripMenuItem";
            this.dwgファイル選択ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.dwgファイル選択ToolStripMenuItem.Text = "dwgファイル選択";
            this.dwgファイル選択ToolStripMenuItem.Click += new System.EventHandler(this.dwgFilesSelectButton_Click);
            // 
            // テンプレートファイル選択ToolStripMenuItem
            // 
            this.テンプレートファイル選択ToolStripMenuItem.Name = "テンプレートファイル選択ToolStripMenuItem";
            this.テンプレートファイル選択ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.テンプレートファイル選択ToolStripMenuItem.Text = "テンプレートファイル選択";
            this.テンプレートファイル選択ToolStripMenuItem.Click += new System.EventHandler(this.scrFileButton_Click);
            // 
            // スクリプト作成ToolStripMenuItem
            // 
            this.スクリプト作成ToolStripMenuItem.Name = "スクリプト作成ToolStripMenuItem";
            this.スクリプト作成ToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.スクリプト作成ToolStripMenuItem.Text = "スクリプト作成";
            this.スクリプト作成ToolStripMenuItem.Click += new System.EventHandler(this.MakeScriptButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(138, 6);
            // 
            // 終了ToolStripMenuItem1
            // 
            this.終了ToolStripMenuItem1.Name = "終了ToolStripMenuItem1";
            this.終了ToolStripMenuItem1.Size = new System.Drawing.Size(141, 22);
            this.終了ToolStripMenuItem1.Text = "終了";
            this.終了ToolStripMenuItem1.Click += new System.EventHandler(this.終了ToolStripMenuItem1_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ファイル削除ToolStripMenuItem,
            this.ファイル全削除ToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
            this.editToolStripMenuItem.Text = "Edit";
            // 
            // ファイル削除ToolStripMenuItem
            // 
            this.ファイル削除ToolStripMenuItem.Name = "ファイル削除ToolStripMenuItem";
            this.ファイル削除ToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.ファイル削除ToolStripMenuItem.Text = "ファイル削除";
            this.ファイル削除ToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // ファイル全削除ToolStripMenuItem
            // 
            this.ファイル全削除ToolStripMenuItem.Name = "ファイル全削除ToolStripMenuItem";
            this.ファイル全削除ToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.ファイル全削除ToolStripMenuItem.Text = "ファイル全削除";
            this.ファイル全削除ToolStripMenuItem.Click += new System.EventHandler(this.deleteAllToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cADBoMの使い方ToolStripMenuItem,
            this.リリースノートToolStripMenuItem,
            this.toolStripSeparator2,
            this.お問い合わせToolStripMenuItem});
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem1.Text = "Help";
            // 
            // cADBoMの使い方ToolStripMenuItem
            // 
            this.cADBoMの使い方ToolStripMenuItem.Name = "cADBoMの使い方ToolStripMenuItem";
            this.cADBoMの使い方ToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.cADBoMの使い方ToolStripMenuItem.Text = "CADBoMの使い方";

            // 
            // お問い合わせToolStripMenuItem
            // 
            this.お問い合わせToolStripMenuItem.Name = "お問い合わせToolStripMenuItem";
            this.お問い合わせToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.お問い合わせToolStripMenuItem.Text = "お問い合わせ";
            // 
            // donationToolStripMenuItem
            // 
            this.donationToolStripMenuItem.Name = "donationToolStripMenuItem";
            this.donationToolStripMenuItem.Size = new System.Drawing.Size(68, 20);
            this.donationToolStripMenuItem.Text = "Donation";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.BlogLink});
            this.statusStrip1.Location = new System.Drawing.Point(0, 389);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(584, 22);
            this.statusStrip1.TabIndex = 25;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(242, 17);
            this.toolStripStatusLabel1.Text = "各種ファイルを選択してスクリプトを作成してください";
            // 
            // BlogLink
            // 
            this.BlogLink.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BlogLink.IsLink = true;
            this.BlogLink.Name = "BlogLink";
            this.BlogLink.Size = new System.Drawing.Size(327, 17);
            this.BlogLink.Spring = true;
            this.BlogLink.Text = "©サンプル工房.example";
            this.BlogLink.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BlogLink.Click += new System.EventHandler(this.BlogLink_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(128)));
            this.label1.Location = new System.Drawing.Point(157, 176);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 14);
            this.label1.TabIndex = 26;
            this.label1.Text = "～ 記載例 ～";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(177, 6);
            // 
            // リリースノートToolStripMenuItem
            // 
            this.リリースノートToolStripMenuItem.Name = "リリースノートToolStripMenuItem";
            this.リリースノートToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.リリースノートToolStripMenuItem.Text = "リリースノート";
            // 
            // MakeBoMScripts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 411);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.ScriptMenuStrip);
            this.Controls.Add(this.CAD_GroupBox);
            this.Controls.Add(this.scrFileButton);
            this.Controls.Add(this.TemplateTextBox);
            this.Controls.Add(this.ScrFileLabel);
            this.Controls.Add(this.MakeScriptButton);
            this.Controls.Add(this.dwgFilesListBox);
            this.Controls.Add(this.dwgFilesSelectButton);
            this.Controls.Add(this.FileLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.ScriptMenuStrip;
            this.MaximumSize = new System.Drawing.Size(600, 450);
            this.Name = "MakeBoMScripts";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CADBoM";
            this.dwgFilesContextMenuStrip.ResumeLayout(false);
            this.CAD_GroupBox.ResumeLayout(false);
            this.CAD_GroupBox.PerformLayout();
            this.ScriptMenuStrip.ResumeLayout(false);
            this.ScriptMenuStrip.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Controls created in InitializeComponent; the handlers above read and change
        /// dwgFilesListBox, TemplateTextBox, AutoCAD_IJCAD_Radio and toolStripStatusLabel1.
        /// </summary>
        private Button scrFileButton;
        private TextBox TemplateTextBox;
        private Label ScrFileLabel;
        private Button MakeScriptButton;
        private ListBox dwgFilesListBox;
        private Button dwgFilesSelectButton;
        private Label FileLabel;
        private GroupBox CAD_GroupBox;
        private RadioButton BricsRadioButton;
        private RadioButton AutoCAD_IJCAD_Radio;
        private ContextMenuStrip dwgFilesContextMenuStrip;
        private ToolStripMenuItem deleteToolStripMenuItem;
        private ToolStripMenuItem deleteAllToolStripMenuItem;
        private MenuStrip ScriptMenuStrip;
        private ToolStripMenuItem editToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem1;
        private ToolStripMenuItem ファイル削除ToolStripMenuItem;
        private ToolStripMenuItem ファイル全削除ToolStripMenuItem;
        private ToolStripMenuItem cADBoMの使い方ToolStripMenuItem;
        private ToolStripMenuItem お問い合わせToolStripMenuItem;
        private ToolStripMenuItem menuToolStripMenuItem;
        private ToolStripMenuItem 終了ToolStripMenuItem1;
        private ToolStripMenuItem スクリプト作成ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem ファイル選択ToolStripMenuItem;
        private ToolStripMenuItem dwgファイル選択ToolStripMenuItem;
        private ToolStripMenuItem テンプレートファイル選択ToolStripMenuItem;
        private ToolStripMenuItem donationToolStripMenuItem;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel BlogLink;
        private Label label1;
        private ToolStripMenuItem リリースノートToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
    }
}
