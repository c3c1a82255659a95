namespace VSWinForm {
    using System;
    using System.Windows.Forms;
    partial class Simulation {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.m_Rows = new System.Windows.Forms.TableLayoutPanel();
            this.m_Columns = new System.Windows.Forms.TableLayoutPanel();
            this.Memory = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.CallStack = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.ResetButton = new System.Windows.Forms.Button();
            this.StopButton = new System.Windows.Forms.Button();
            this.StepButton = new System.Windows.Forms.Button();
            this.RunButton = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.LoadButton = new System.Windows.Forms.Button();
            this.ClearButton = new System.Windows.Forms.Button();
            this.SaveButton = new System.Windows.Forms.Button();
            this.SaveAsButton = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.CarryCheckBox = new System.Windows.Forms.CheckBox();
            this.AccTextBox = new VSWinForm.ExtTextBox();
            this.PCExtTextBox = new VSWinForm.ExtTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.AssemblerTab = new System.Windows.Forms.TabPage();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.SourceProgram = new System.Windows.Forms.DataGridView();
            this.Address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Label = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OpCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Reference = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Comment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.InputGridView = new System.Windows.Forms.DataGridView();
            this.InputColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OutputBox = new System.Windows.Forms.TextBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.OpCodeList = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.Op = new System.Windows.Forms.ColumnHeader();
            this.OpName = new System.Windows.Forms.ColumnHeader();
            this.Description = new System.Windows.Forms.ColumnHeader();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.Tip = new System.Windows.Forms.ToolTip(this.components);
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.HowTo = new System.Windows.Forms.RichTextBox();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.AssemblerTab.SuspendLayout();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SourceProgram)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.InputGridView)).BeginInit();
            this.tabPage1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(782, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 24);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox5);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox4);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox3);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox2);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer1.Size = new System.Drawing.Size(782, 500);
            this.splitContainer1.SplitterDistance = 484;
            this.splitContainer1.TabIndex = 1;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.m_Rows);
            this.groupBox5.Controls.Add(this.m_Columns);
            this.groupBox5.Controls.Add(this.Memory);
            this.groupBox5.Location = new System.Drawing.Point(4, 4);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(430, 330);
            this.groupBox5.TabIndex = 32;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Memory";
            // 
            // m_Rows
            // 
            this.m_Rows.ColumnCount = 1;
            this.m_Rows.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 61F));
            this.m_Rows.Location = new System.Drawing.Point(0, 33);
            this.m_Rows.Name = "m_Rows";
            this.m_Rows.RowCount = 10;
            this.m_Rows.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.m_Rows.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.m_Rows.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.m_Rows.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.m_Rows.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.m_Rows.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.m_Rows.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.m_Rows.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.m_Rows.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.m_Rows.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.m_Rows.Size = new System.Drawing.Size(19, 294);
            this.m_Rows.TabIndex = 2;
            // 
            // m_Columns
            // 
            this.m_Columns.ColumnCount = 10;
            this.m_Columns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.m_Columns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.m_Columns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.m_Columns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.m_Columns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.m_Columns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.m_Columns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.m_Columns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.m_Columns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.m_Columns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.m_Columns.Location = new System.Drawing.Point(35, 10);
            this.m_Columns.Name = "m_Columns";
            this.m_Columns.RowCount = 1;
            this.m_Columns.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.m_Columns.Size = new System.Drawing.Size(378, 17);
            this.m_Columns.TabIndex = 1;
            // 
            // Memory
            // 
            this.Memory.ColumnCount = 10;
            this.Memory.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.Memory.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.Memory.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.Memory.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.Memory.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.Memory.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.Memory.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.Memory.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.Memory.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.Memory.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.Memory.Location = new System.Drawing.Point(35, 33);
            this.Memory.Name = "Memory";
            this.Memory.RowCount = 10;
            this.Memory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.Memory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.Memory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.Memory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.Memory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.Memory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.Memory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.Memory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.Memory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.Memory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.Memory.Size = new System.Drawing.Size(378, 294);
            this.Memory.TabIndex = 0;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.CallStack);
            this.groupBox4.Location = new System.Drawing.Point(226, 345);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(71, 86);
            this.groupBox4.TabIndex = 31;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Stack";
            this.Tip.SetToolTip(this.groupBox4, "Call instructions push the the PC onto the stack\nReturn instructions pop the stac" +
        "k into the PC.");
            // 
            // CallStack
            // 
            this.CallStack.ColumnCount = 1;
            this.CallStack.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.CallStack.Location = new System.Drawing.Point(16, 12);
            this.CallStack.Name = "CallStack";
            this.CallStack.RowCount = 3;
            this.CallStack.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.CallStack.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.CallStack.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 34F));
            this.CallStack.Size = new System.Drawing.Size(49, 68);
            this.CallStack.TabIndex = 30;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.ResetButton);
            this.groupBox3.Controls.Add(this.StopButton);
            this.groupBox3.Controls.Add(this.StepButton);
            this.groupBox3.Controls.Add(this.RunButton);
            this.groupBox3.Location = new System.Drawing.Point(17, 345);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(205, 86);
            this.groupBox3.TabIndex = 29;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Controls";
            // 
            // ResetButton
            // 
            this.ResetButton.Location = new System.Drawing.Point(11, 18);
            this.ResetButton.Name = "ResetButton";
            this.ResetButton.Size = new System.Drawing.Size(67, 60);
            this.ResetButton.TabIndex = 11;
            this.ResetButton.Text = "Reset";
            this.Tip.SetToolTip(this.ResetButton, "Clear the stack, acc, PCExtTextBox and carry.\r\n\r\nIf a source program exist:\r\nRe" +
        "compiles replacing the current data in memory.\r\n");
            this.ResetButton.UseVisualStyleBackColor = true;
            this.ResetButton.Click += new System.EventHandler(this.ResetButton_Click);
            // 
            // StopButton
            // 
            this.StopButton.Location = new System.Drawing.Point(88, 53);
            this.StopButton.Name = "StopButton";
            this.StopButton.Size = new System.Drawing.Size(103, 25);
            this.StopButton.TabIndex = 10;
            this.StopButton.Text = "STOP";
            this.Tip.SetToolTip(this.StopButton, "Depress to stop a running program.\r\nHighlited when a halt instruction is executed" +
        ".");
            this.StopButton.UseVisualStyleBackColor = true;
            this.StopButton.Click += new System.EventHandler(this.StopButton_Click);
            // 
            // StepButton
            // 
            this.StepButton.Location = new System.Drawing.Point(147, 17);
            this.StepButton.Name = "StepButton";
            this.StepButton.Size = new System.Drawing.Size(44, 26);
            this.StepButton.TabIndex = 8;
            this.StepButton.Text = "Step";
            this.Tip.SetToolTip(this.StepButton, "Step once starting at with current state.");
            this.StepButton.UseVisualStyleBackColor = true;
            this.StepButton.Click += new System.EventHandler(this.StepButton_Click);
            // 
            // RunButton
            // 
            this.RunButton.Location = new System.Drawing.Point(88, 17);
            this.RunButton.Name = "RunButton";
            this.RunButton.Size = new System.Drawing.Size(44, 26);
            this.RunButton.TabIndex = 7;
            this.RunButton.Text = "Run";
            this.Tip.SetToolTip(this.RunButton, "Run the program starting with current state.");
            this.RunButton.UseVisualStyleBackColor = true;
            this.RunButton.Click += new System.EventHandler(this.RunButton_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.LoadButton);
            this.groupBox2.Controls.Add(this.ClearButton);
            this.groupBox2.Controls.Add(this.SaveButton);
            this.groupBox2.Controls.Add(this.SaveAsButton);
            this.groupBox2.Location = new System.Drawing.Point(17, 437);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(413, 49);
            this.groupBox2.TabIndex = 28;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Source Program";
            // 
            // LoadButton
            // 
            this.LoadButton.Location = new System.Drawing.Point(11, 14);
            this.LoadButton.Name = "LoadButton";
            this.LoadButton.Size = new System.Drawing.Size(67, 24);
            this.LoadButton.TabIndex = 28;
            this.LoadButton.Text = "Load";
            this.Tip.SetToolTip(this.LoadButton, "Load a source program from a file.");
            this.LoadButton.UseVisualStyleBackColor = true;
            this.LoadButton.Click += new System.EventHandler(this.LoadButton_Click);
            // 
            // ClearButton
            // 
            this.ClearButton.Enabled = false;
            this.ClearButton.Location = new System.Drawing.Point(338, 15);
            this.ClearButton.Name = "ClearButton";
            this.ClearButton.Size = new System.Drawing.Size(68, 22);
            this.ClearButton.TabIndex = 31;
            this.ClearButton.Text = "Clear Source";
            this.Tip.SetToolTip(this.ClearButton, "Clear the source program and memory.");
            this.ClearButton.UseVisualStyleBackColor = true;
            this.ClearButton.Click += new System.EventHandler(this.ClearButton_Click);
            // 
            // SaveButton
            // 
            this.SaveButton.Enabled = false;
            this.SaveButton.Location = new System.Drawing.Point(89, 14);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(67, 24);
            this.SaveButton.TabIndex = 29;
            this.SaveButton.Text = "Save";
            this.Tip.SetToolTip(this.SaveButton, "Save the current program to th elast opened file.");
            this.SaveButton.UseVisualStyleBackColor = true;
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // SaveAsButton
            // 
            this.SaveAsButton.Enabled = false;
            this.SaveAsButton.Location = new System.Drawing.Point(162, 14);
            this.SaveAsButton.Name = "SaveAsButton";
            this.SaveAsButton.Size = new System.Drawing.Size(67, 24);
            this.SaveAsButton.TabIndex = 30;
            this.SaveAsButton.Text = "SaveAs";
            this.Tip.SetToolTip(this.SaveAsButton, "Save the current program under a different name.");
            this.SaveAsButton.UseVisualStyleBackColor = true;
            this.SaveAsButton.Click += new System.EventHandler(this.SaveAsButton_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox1.Controls.Add(this.AccTextBox);
            this.groupBox1.Controls.Add(this.PCExtTextBox);
            this.groupBox1.Controls.Add(this.CarryCheckBox);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(301, 345);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(129, 86);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Display";
            // 
            // CarryCheckBox
            // 
            this.CarryCheckBox.AutoSize = true;
            this.CarryCheckBox.Location = new System.Drawing.Point(99, 48);
            this.CarryCheckBox.MinimumSize = new System.Drawing.Size(20, 20);
            this.CarryCheckBox.Name = "CarryCheckBox";
            this.CarryCheckBox.Size = new System.Drawing.Size(20, 20);
            this.CarryCheckBox.TabIndex = 23;
            this.Tip.SetToolTip(this.CarryCheckBox, "Overflow, underflow on the last arithmetic operation.");
            this.CarryCheckBox.UseVisualStyleBackColor = true;
            // 
            // AccTextBox
            // 
            this.AccTextBox.AllowDrop = true;
            this.AccTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.AccTextBox.Location = new System.Drawing.Point(48, 45);
            this.AccTextBox.Name = "AccTextBox";
            this.AccTextBox.Size = new System.Drawing.Size(39, 23);
            this.AccTextBox.TabIndex = 27;
            this.AccTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Tip.SetToolTip(this.AccTextBox, "Accumulator");
            // 
            // PCExtTextBox
            // 
            this.PCExtTextBox.AllowDrop = true;
            this.PCExtTextBox.Digits = 2;
            this.PCExtTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.PCExtTextBox.Location = new System.Drawing.Point(14, 45);
            this.PCExtTextBox.MinimumSize = new System.Drawing.Size(22, 20);
            this.PCExtTextBox.Name = "PCExtTextBox";
            this.PCExtTextBox.Signed = false;
            this.PCExtTextBox.Size = new System.Drawing.Size(22, 23);
            this.PCExtTextBox.TabIndex = 26;
            this.PCExtTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Tip.SetToolTip(this.PCExtTextBox, "Program counter, next instruction executed at this address.");
            this.PCExtTextBox.Validated += new System.EventHandler(this.PC_Validated);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(89, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(31, 13);
            this.label4.TabIndex = 22;
            this.label4.Text = "Carry";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(54, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 13);
            this.label2.TabIndex = 17;
            this.label2.Text = "Acc";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(21, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "PC";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.AssemblerTab);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(290, 496);
            this.tabControl1.TabIndex = 2;
            // 
            // AssemblerTab
            // 
            this.AssemblerTab.Controls.Add(this.splitContainer4);
            this.AssemblerTab.Location = new System.Drawing.Point(4, 22);
            this.AssemblerTab.Name = "AssemblerTab";
            this.AssemblerTab.Padding = new System.Windows.Forms.Padding(3);
            this.AssemblerTab.Size = new System.Drawing.Size(282, 470);
            this.AssemblerTab.TabIndex = 1;
            this.AssemblerTab.Text = "Assembler";
            this.AssemblerTab.UseVisualStyleBackColor = true;
            // 
            // splitContainer4
            // 
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.Location = new System.Drawing.Point(3, 3);
            this.splitContainer4.Name = "splitContainer4";
            this.splitContainer4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer4.Panel1
            // 
            this.splitContainer4.Panel1.Controls.Add(this.textBox1);
            this.splitContainer4.Panel1.Controls.Add(this.SourceProgram);
            // 
            // splitContainer4.Panel2
            // 
            this.splitContainer4.Panel2.Controls.Add(this.splitContainer3);
            this.splitContainer4.Size = new System.Drawing.Size(276, 464);
            this.splitContainer4.SplitterDistance = 262;
            this.splitContainer4.TabIndex = 3;
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.textBox1.Location = new System.Drawing.Point(0, 242);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(276, 20);
            this.textBox1.TabIndex = 3;
            this.textBox1.Text = "Leave Op Code blank for constant";
            // 
            // SourceProgram
            // 
            this.SourceProgram.AllowUserToAddRows = false;
            this.SourceProgram.AllowUserToDeleteRows = false;
            this.SourceProgram.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.SourceProgram.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.SourceProgram.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Address,
            this.Label,
            this.OpCode,
            this.Reference,
            this.Comment});
            this.SourceProgram.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SourceProgram.Location = new System.Drawing.Point(0, 0);
            this.SourceProgram.Name = "SourceProgram";
            this.SourceProgram.Size = new System.Drawing.Size(276, 262);
            this.SourceProgram.TabIndex = 2;
            this.SourceProgram.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.SourceProgram_RowEnter);
            this.SourceProgram.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.SourceProgram_RowLeave);
            this.SourceProgram.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.SourceProgram_CellEndEdit);
            // 
            // Address
            // 
            this.Address.FillWeight = 50.76142F;
            this.Address.HeaderText = "";
            this.Address.Name = "Address";
            this.Address.ReadOnly = true;
            this.Address.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Label
            // 
            this.Label.FillWeight = 112.3096F;
            this.Label.HeaderText = "Label";
            this.Label.Name = "Label";
            this.Label.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Label.ToolTipText = "Name: Letter followed by letters or numbers";
            // 
            // OpCode
            // 
            this.OpCode.FillWeight = 112.3096F;
            this.OpCode.HeaderText = "Op Code";
            this.OpCode.Name = "OpCode";
            this.OpCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Reference
            // 
            this.Reference.FillWeight = 112.3096F;
            this.Reference.HeaderText = "Location Constant";
            this.Reference.Name = "Reference";
            this.Reference.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Reference.ToolTipText = "A label or a number between -999 and 999";
            // 
            // Comment
            // 
            this.Comment.FillWeight = 112.3096F;
            this.Comment.HeaderText = "Comment";
            this.Comment.Name = "Comment";
            this.Comment.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.InputGridView);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.OutputBox);
            this.splitContainer3.Size = new System.Drawing.Size(276, 198);
            this.splitContainer3.SplitterDistance = 130;
            this.splitContainer3.TabIndex = 1;
            // 
            // InputGridView
            // 
            this.InputGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.InputGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.InputGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.InputColumn});
            this.InputGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InputGridView.Location = new System.Drawing.Point(0, 0);
            this.InputGridView.MultiSelect = false;
            this.InputGridView.Name = "InputGridView";
            this.InputGridView.Size = new System.Drawing.Size(130, 198);
            this.InputGridView.TabIndex = 0;
            this.Tip.SetToolTip(this.InputGridView, "Input value trans by the rd (read) operation.");
            // 
            // InputColumn
            // 
            this.InputColumn.HeaderText = "Input";
            this.InputColumn.Name = "InputColumn";
            this.InputColumn.ToolTipText = "Input value trans by the rd (read) operation.";
            // 
            // OutputBox
            // 
            this.OutputBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OutputBox.Location = new System.Drawing.Point(0, 0);
            this.OutputBox.Multiline = true;
            this.OutputBox.Name = "OutputBox";
            this.OutputBox.Size = new System.Drawing.Size(142, 198);
            this.OutputBox.TabIndex = 1;
            this.OutputBox.Text = "Output\r\n";
            this.Tip.SetToolTip(this.OutputBox, "Output list of data written by the wr (write) operation.");
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.splitContainer2);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(282, 533);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "OpCode";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // splitContainer2
            // 
            this.splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(3, 3);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.OpCodeList);
            this.splitContainer2.Size = new System.Drawing.Size(276, 527);
            this.splitContainer2.SplitterDistance = 316;
            this.splitContainer2.TabIndex = 3;
            // 
            // OpCodeList
            // 
            this.OpCodeList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.Op,
            this.OpName,
            this.Description});
            this.OpCodeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OpCodeList.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OpCodeList.Location = new System.Drawing.Point(0, 0);
            this.OpCodeList.Name = "OpCodeList";
            this.OpCodeList.Size = new System.Drawing.Size(272, 312);
            this.OpCodeList.TabIndex = 3;
            this.OpCodeList.UseCompatibleStateImageBehavior = false;
            this.OpCodeList.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.DisplayIndex = 3;
            this.columnHeader1.Width = 0;
            // 
            // Op
            // 
            this.Op.DisplayIndex = 0;
            this.Op.Text = "Op";
            this.Op.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Op.Width = 35;
            // 
            // OpName
            // 
            this.OpName.DisplayIndex = 1;
            this.OpName.Text = "Name";
            this.OpName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.OpName.Width = 55;
            // 
            // Description
            // 
            this.Description.DisplayIndex = 2;
            this.Description.Text = "Description";
            this.Description.Width = 200;
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog";
            this.openFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog_FileOk);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog_FileOk);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.HowTo);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(282, 533);
            this.tabPage2.TabIndex = 2;
            this.tabPage2.Text = "How To";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // HowTo
            // 
            this.HowTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HowTo.Location = new System.Drawing.Point(3, 3);
            this.HowTo.Name = "HowTo";
            this.HowTo.Size = new System.Drawing.Size(276, 527);
            this.HowTo.TabIndex = 0;
            this.HowTo.Text = "";
            // 
            // Simulation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(782, 524);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.menuStrip1);
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Simulation";
            this.Text = "Simple Computer";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.AssemblerTab.ResumeLayout(false);
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel1.PerformLayout();
            this.splitContainer4.Panel2.ResumeLayout(false);
            this.splitContainer4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SourceProgram)).EndInit();
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.Panel2.PerformLayout();
            this.splitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.InputGridView)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TableLayoutPanel m_Columns;
        private System.Windows.Forms.TableLayoutPanel m_Rows;
        private System.Windows.Forms.TableLayoutPanel Memory;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage AssemblerTab;
        private System.Windows.Forms.Button RunButton;
        private System.Windows.Forms.Button StepButton;
        private System.Windows.Forms.Button StopButton;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.ListView OpCodeList;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader Op;
        private System.Windows.Forms.ColumnHeader OpName;
        private System.Windows.Forms.ColumnHeader Description;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button LoadButton;
        private System.Windows.Forms.Button ClearButton;
        private System.Windows.Forms.Button SaveButton;
        private System.Windows.Forms.Button SaveAsButton;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox CarryCheckBox;
        private System.Windows.Forms.Button ResetButton;
        private System.Windows.Forms.TableLayoutPanel CallStack;
        private System.Windows.Forms.GroupBox groupBox4;
        private ExtTextBox PCExtTextBox;
        private ExtTextBox AccTextBox;
        private System.Windows.Forms.ToolTip Tip;
        private System.Windows.Forms.SplitContainer splitContainer4;
        private System.Windows.Forms.DataGridView SourceProgram;
        private System.Windows.Forms.DataGridViewTextBoxColumn Address;
        private System.Windows.Forms.DataGridViewTextBoxColumn Label;
        private System.Windows.Forms.DataGridViewTextBoxColumn OpCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Reference;
        private System.Windows.Forms.DataGridViewTextBoxColumn Comment;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.DataGridView InputGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn InputColumn;
        private System.Windows.Forms.TextBox OutputBox;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.RichTextBox HowTo;
        private System.Windows.Forms.GroupBox groupBox5;
    }
}
