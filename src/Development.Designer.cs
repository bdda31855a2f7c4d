namespace CADTemplateMaker
{
    partial class Development
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.FolderLabel = new System.Windows.Forms.Label();
            this.FolderTextBox = new System.Windows.Forms.TextBox();
            this.FileLabel = new System.Windows.Forms.Label();
            this.FolderSelectButton = new System.Windows.Forms.Button();
            this.dwgFilesSelectButton = new System.Windows.Forms.Button();
            this.dwgFilesListBox = new System.Windows.Forms.ListBox();
            this.dwgContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteAllToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MakeScriptButton = new System.Windows.Forms.Button();
            this.txtFilesListBox = new System.Windows.Forms.ListBox();
            this.txtContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.txtFilesSelectButton = new System.Windows.Forms.Button();
            this.txtLabel = new System.Windows.Forms.Label();
            this.TemplateTextBox = new System.Windows.Forms.TextBox();
            this.ScrFileLabel = new System.Windows.Forms.Label();
            this.scrFileButton = new System.Windows.Forms.Button();
            this.txt2csv = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.txtTOcsv = new System.Windows.Forms.Button();
            this.dwgContextMenuStrip.SuspendLayout();
            this.txtContextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // FolderLabel
            // 
            this.FolderLabel.AutoSize = true;
            this.FolderLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FolderLabel.Location = new System.Drawing.Point(22, 154);
            this.FolderLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.FolderLabel.Name = "FolderLabel";
            this.FolderLabel.Size = new System.Drawing.Size(44, 14);
            this.FolderLabel.TabIndex = 0;
            this.FolderLabel.Text = "Folder";
            this.FolderLabel.Click += new System.EventHandler(this.FolderLabel_Click);
            // 
            // FolderTextBox
            // 
            this.FolderTextBox.Location = new System.Drawing.Point(25, 177);
            this.FolderTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.FolderTextBox.Name = "FolderTextBox";
            this.FolderTextBox.Size = new System.Drawing.Size(396, 19);
            this.FolderTextBox.TabIndex = 1;
            this.FolderTextBox.TextChanged += new System.EventHandler(this.FolderTextBox_TextChanged);
            // 
            // FileLabel
            // 
            this.FileLabel.AutoSize = true;
            this.FileLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FileLabel.Location = new System.Drawing.Point(22, 25);
            this.FileLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.FileLabel.Name = "FileLabel";
            this.FileLabel.Size = new System.Drawing.Size(60, 14);
            this.FileLabel.TabIndex = 2;
            this.FileLabel.Text = "dwg Files";
            this.FileLabel.Click += new System.EventHandler(this.FileLabel_Click);
            // 
            // FolderSelectButton
            // 
            this.FolderSelectButton.Location = new System.Drawing.Point(435, 170);
            this.FolderSelectButton.Margin = new System.Windows.Forms.Padding(2);
            this.FolderSelectButton.Name = "FolderSelectButton";
            this.FolderSelectButton.Size = new System.Drawing.Size(86, 29);
            this.FolderSelectButton.TabIndex = 4;
            this.FolderSelectButton.Text = "Select Folder";
            this.FolderSelectButton.UseVisualStyleBackColor = true;
            this.FolderSelectButton.Click += new System.EventHandler(this.FolderSelectButton_Click);
            // 
            // dwgFilesSelectButton
            // 
            this.dwgFilesSelectButton.Location = new System.Drawing.Point(435, 47);
            this.dwgFilesSelectButton.Margin = new System.Windows.Forms.Padding(2);
            this.dwgFilesSelectButton.Name = "dwgFilesSelectButton";
            this.dwgFilesSelectButton.Size = new System.Drawing.Size(86, 29);
            this.dwgFilesSelectButton.TabIndex = 5;
            this.dwgFilesSelectButton.Text = "Select Files";
            this.dwgFilesSelectButton.UseVisualStyleBackColor = true;
            this.dwgFilesSelectButton.Click += new System.EventHandler(this.FilesSelectButton_Click);
            // 
            // dwgFilesListBox
            // 
            this.dwgFilesListBox.ContextMenuStrip = this.dwgContextMenuStrip;
            this.dwgFilesListBox.FormattingEnabled = true;
            this.dwgFilesListBox.HorizontalScrollbar = true;
            this.dwgFilesListBox.ItemHeight = 12;
            this.dwgFilesListBox.Location = new System.Drawing.Point(25, 47);
            this.dwgFilesListBox.Margin = new System.Windows.Forms.Padding(2);
            this.dwgFilesListBox.Name = "dwgFilesListBox";
            this.dwgFilesListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.dwgFilesListBox.Size = new System.Drawing.Size(396, 88);
            this.dwgFilesListBox.TabIndex = 6;
            // 
            // dwgContextMenuStrip
            // 
            this.dwgContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteToolStripMenuItem1,
            this.deleteAllToolStripMenuItem1});
            this.dwgContextMenuStrip.Name = "dwgContextMenuStrip";
            this.dwgContextMenuStrip.Size = new System.Drawing.Size(125, 48);
            // 
            // deleteToolStripMenuItem1
            // 
            this.deleteToolStripMenuItem1.Name = "deleteToolStripMenuItem1";
            this.deleteToolStripMenuItem1.Size = new System.Drawing.Size(124, 22);
            this.deleteToolStripMenuItem1.Text = "Delete";
            this.deleteToolStripMenuItem1.Click += new System.EventHandler(this.deleteToolStripMenuItem1_Click);
            // 
            // deleteAllToolStripMenuItem1
            // 
            this.deleteAllToolStripMenuItem1.Name = "deleteAllToolStripMenuItem1";
            this.deleteAllToolStripMenuItem1.Size = new System.Drawing.Size(124, 22);
            this.deleteAllToolStripMenuItem1.Text = "Delete All";
            this.deleteAllToolStripMenuItem1.Click += new System.EventHandler(this.deleteAllToolStripMenuItem1_Click);
            // 
            // deleteFilesToolStripMenuItem
            // 
            this.deleteFilesToolStripMenuItem.Name = "deleteFilesToolStripMenuItem";
            this.deleteFilesToolStripMenuItem.Size = new System.Drawing.Size(173, 32);
            this.deleteFilesToolStripMenuItem.Text = "Delete Files";
            // 
            // MakeScriptButton
            // 
            this.MakeScriptButton.Location = new System.Drawing.Point(130, 322);
            this.MakeScriptButton.Margin = new System.Windows.Forms.Padding(2);
            this.MakeScriptButton.Name = "MakeScriptButton";
            this.MakeScriptButton.Size = new System.Drawing.Size(263, 34);
            this.MakeScriptButton.TabIndex = 8;
            this.MakeScriptButton.Text = "Make Script";
            this.MakeScriptButton.UseVisualStyleBackColor = true;
            this.MakeScriptButton.Click += new System.EventHandler(this.MakeScriptButton_Click);
            // 
            // txtFilesListBox
            // 
            this.txtFilesListBox.ContextMenuStrip = this.txtContextMenuStrip;
            this.txtFilesListBox.FormattingEnabled = true;
            this.txtFilesListBox.HorizontalScrollbar = true;
            this.txtFilesListBox.ItemHeight = 12;
            this.txtFilesListBox.Location = new System.Drawing.Point(25, 429);
            this.txtFilesListBox.Margin = new System.Windows.Forms.Padding(2);
            this.txtFilesListBox.Name = "txtFilesListBox";
            this.txtFilesListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.txtFilesListBox.Size = new System.Drawing.Size(396, 88);
            this.txtFilesListBox.TabIndex = 11;
            // 
            // txtContextMenuStrip
            // 
            this.txtContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteToolStripMenuItem,
            this.deleteAllToolStripMenuItem});
            this.txtContextMenuStrip.Name = "txtContextMenuStrip";
            this.txtContextMenuStrip.Size = new System.Drawing.Size(125, 48);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // deleteAllToolStripMenuItem
            // 
            this.deleteAllToolStripMenuItem.Name = "deleteAllToolStripMenuItem";
            this.deleteAllToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.deleteAllToolStripMenuItem.Text = "Delete All";
            this.deleteAllToolStripMenuItem.Click += new System.EventHandler(this.deleteAllToolStripMenuItem_Click);
            // 
            // txtFilesSelectButton
            // 
            this.txtFilesSelectButton.Location = new System.Drawing.Point(435, 429);
            this.txtFilesSelectButton.Margin = new System.Windows.Forms.Padding(2);
            this.txtFilesSelectButton.Name = "txtFilesSelectButton";
            this.txtFilesSelectButton.Size = new System.Drawing.Size(86, 29);
            this.txtFilesSelectButton.TabIndex = 10;
            this.txtFilesSelectButton.Text = "Select Files";
            this.txtFilesSelectButton.UseVisualStyleBackColor = true;
            this.txtFilesSelectButton.Click += new System.EventHandler(this.txtFilesSelectButton_Click);
            // 
            // txtLabel
            // 
            this.txtLabel.AutoSize = true;
            this.txtLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtLabel.Location = new System.Drawing.Point(12, 407);
            this.txtLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.txtLabel.Name = "txtLabel";
            this.txtLabel.Size = new System.Drawing.Size(54, 14);
            this.txtLabel.TabIndex = 9;
            this.txtLabel.Text = "txt Files";
            // 
            // TemplateTextBox
            // 
            this.TemplateTextBox.Location = new System.Drawing.Point(25, 251);
            this.TemplateTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.TemplateTextBox.Name = "TemplateTextBox";
            this.TemplateTextBox.Size = new System.Drawing.Size(396, 19);
            this.TemplateTextBox.TabIndex = 13;
            // 
            // ScrFileLabel
            // 
            this.ScrFileLabel.AutoSize = true;
            this.ScrFileLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ScrFileLabel.Location = new System.Drawing.Point(22, 228);
            this.ScrFileLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.ScrFileLabel.Name = "ScrFileLabel";
            this.ScrFileLabel.Size = new System.Drawing.Size(86, 14);
            this.ScrFileLabel.TabIndex = 12;
            this.ScrFileLabel.Text = "Template File";
            // 
            // scrFileButton
            // 
            this.scrFileButton.Location = new System.Drawing.Point(435, 244);
            this.scrFileButton.Margin = new System.Windows.Forms.Padding(2);
            this.scrFileButton.Name = "scrFileButton";
            this.scrFileButton.Size = new System.Drawing.Size(86, 29);
            this.scrFileButton.TabIndex = 14;
            this.scrFileButton.Text = "Select File";
            this.scrFileButton.UseVisualStyleBackColor = true;
            this.scrFileButton.Click += new System.EventHandler(this.scrFileButton_Click);
            // 
            // txt2csv
            // 
            this.txt2csv.Location = new System.Drawing.Point(544, 455);
            this.txt2csv.Margin = new System.Windows.Forms.Padding(2);
            this.txt2csv.Name = "txt2csv";
            this.txt2csv.Size = new System.Drawing.Size(86, 62);
            this.txt2csv.TabIndex = 15;
            this.txt2csv.Text = "txt to csv";
            this.txt2csv.UseVisualStyleBackColor = true;
            this.txt2csv.Click += new System.EventHandler(this.txt2csv_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToOrderColumns = true;
            this.dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(542, 28);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(2);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersWidth = 62;
            this.dataGridView1.RowTemplate.Height = 27;
            this.dataGridView1.Size = new System.Drawing.Size(475, 405);
            this.dataGridView1.TabIndex = 16;
            // 
            // txtTOcsv
            // 
            this.txtTOcsv.Location = new System.Drawing.Point(652, 455);
            this.txtTOcsv.Margin = new System.Windows.Forms.Padding(2);
            this.txtTOcsv.Name = "txtTOcsv";
            this.txtTOcsv.Size = new System.Drawing.Size(86, 62);
            this.txtTOcsv.TabIndex = 17;
            this.txtTOcsv.Text = "button2";
            this.txtTOcsv.UseVisualStyleBackColor = true;
            this.txtTOcsv.Click += new System.EventHandler(this.txtTOcsv_Click);
            // 
            // Development
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1025, 560);
            this.Controls.Add(this.txtTOcsv);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.txt2csv);
            this.Controls.Add(this.scrFileButton);
            this.Controls.Add(this.TemplateTextBox);
            this.Controls.Add(this.ScrFileLabel);
            this.Controls.Add(this.txtFilesListBox);
            this.Controls.Add(this.txtFilesSelectButton);
            this.Controls.Add(this.txtLabel);
            this.Controls.Add(this.MakeScriptButton);
            this.Controls.Add(this.dwgFilesListBox);
            this.Controls.Add(this.dwgFilesSelectButton);
            this.Controls.Add(this.FolderSelectButton);
            this.Controls.Add(this.FileLabel);
            this.Controls.Add(this.FolderTextBox);
            this.Controls.Add(this.FolderLabel);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "TopForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CADBoM";
            this.Load += new System.EventHandler(this.TopForm_Load);
            this.dwgContextMenuStrip.ResumeLayout(false);
            this.txtContextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label FolderLabel;
        private System.Windows.Forms.TextBox FolderTextBox;
        private System.Windows.Forms.Label FileLabel;
        private System.Windows.Forms.Button FolderSelectButton;
        private System.Windows.Forms.Button dwgFilesSelectButton;
        private System.Windows.Forms.ListBox dwgFilesListBox;
        private System.Windows.Forms.ToolStripMenuItem deleteFilesToolStripMenuItem;
        private System.Windows.Forms.Button MakeScriptButton;
        private System.Windows.Forms.ListBox txtFilesListBox;
        private System.Windows.Forms.Button txtFilesSelectButton;
        private System.Windows.Forms.Label txtLabel;
        private System.Windows.Forms.TextBox TemplateTextBox;
        private System.Windows.Forms.Label ScrFileLabel;
        private System.Windows.Forms.Button scrFileButton;
        private System.Windows.Forms.Button txt2csv;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button txtTOcsv;
        private System.Windows.Forms.ContextMenuStrip txtContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip dwgContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem deleteAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteAllToolStripMenuItem1;
    }
}
