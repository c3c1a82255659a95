/*
 * Drives the Simulation form end to end through the Ui helpers. Each test builds a fresh form,
 * types source rows into the Assembler grid, then reads memory cells, registers, output and button
 * state back from the named controls. Tests that click Run or Step, or that depend on focus, call
 * Show first. File tests write a temp file, hand it to the dialog handlers directly, and delete it
 * after the form is disposed.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VSWinForm;
using Xunit;

// One test a job, through the Simulation form as the program creates it.
public class JobTests
{
    [Fact]
    public void StartShowsAnEmptyComputer()
    {
        using (Simulation form = new Simulation())
        {
            form.Show();
            Assert.Equal("Simple Computer", form.Text);
            // Every one of the 100 memory cells starts at the three-digit text "000".
            Assert.All(Enumerable.Range(0, 100), i => Assert.Equal("000", Ui.Cell(form, i).Text));
            Assert.Equal(100, Ui.Find<TableLayoutPanel>(form, "Memory").Controls.Count);
            // The call stack shows three slots, each holding the two-digit address "00".
            Assert.Equal(new[] { "00", "00", "00" },
                Ui.Find<TableLayoutPanel>(form, "CallStack").Controls.Cast<Control>().Select(c => c.Text));
            Assert.Equal("00", Ui.Pc(form));
            Assert.Equal("000", Ui.Acc(form));
            Assert.False(Ui.Carry(form));
            // The opcode reference list holds 18 entries.
            Assert.Equal(18, Ui.Find<ListView>(form, "OpCodeList").Items.Count);
        }
    }

    [Fact]
    public void AssembleCompilesRowsIntoMemory()
    {
        using (Simulation form = new Simulation())
        {
            Ui.Type(form, "00 start:li_5", "01 :rd_", "02 :st_x", "03 :_7", "10 x:_");
            // The rows assemble as li 5 to 405, rd to 901, st x to -310 because label x sits at
            // address 10, and a bare 7 to the literal 007.
            Assert.Equal(new[] { "405", "901", "-310", "007" }, Enumerable.Range(0, 4).Select(i => Ui.Cell(form, i).Text));
        }
    }

    [Fact]
    public void RunReadsComputesWritesAndHalts()
    {
        using (Simulation form = new Simulation())
        {
            form.Show();
            // Reads 5 into x, reads 12, adds x to make 17, writes it, then calls sub, which loads
            // 9, writes it and returns to the halt at 06.
            Ui.Type(form, "00 :rd_", "01 :st_x", "02 :rd_", "03 :a_x", "04 :wr_", "05 :cl_sub",
                "06 :h_", "10 x:_", "20 sub:li_9", "21 :wr_", "22 :r_");
            Ui.Inputs(form, "5", "12");
            Ui.Run(form);
            // Output keeps its header line and gets one line per write: 17, then 9 from the
            // subroutine.
            Assert.Equal("Output\r\n17\r\n9\r\n", Ui.Find<TextBox>(form, "OutputBox").Text);
            // After the halt the PC still points at the halt's own address, 06.
            Assert.Equal("06", Ui.Pc(form));
            // A red STOP button marks a run that has ended.
            Assert.Equal(System.Drawing.Color.Red, Ui.Find<Button>(form, "StopButton").BackColor);
        }
    }

    [Fact]
    public void StepRunsOneInstruction()
    {
        using (Simulation form = new Simulation())
        {
            form.Show();
            Ui.Type(form, "00 :li_5", "01 :ai_3");
            Ui.Click(form, "StepButton");
            // Only li 5 has run, so the accumulator shows 5 without padding and the PC has moved
            // one cell to 01.
            Assert.Equal("5", Ui.Acc(form));
            Assert.Equal("01", Ui.Pc(form));
        }
    }

    [Fact]
    public void StopEndsARunningLoop()
    {
        using (Simulation form = new Simulation())
        {
            form.Show();
            // A jump to its own label never halts.
            Ui.Type(form, "00 loop:j_loop");
            // The shorter timeout clicks STOP after 300 ms instead of waiting the default 5000.
            Ui.Run(form, 300);
            Assert.Equal("00", Ui.Pc(form));
            Assert.Equal(System.Drawing.Color.Red, Ui.Find<Button>(form, "StopButton").BackColor);
        }
    }

    [Fact]
    public void ResetClearsStateRecompilesAndRereadsInput()
    {
        using (Simulation form = new Simulation())
        {
            form.Show();
            // Reads 5, calls sub, adds 999 to make 1004, which leaves acc 4 with carry set, writes
            // 4 and halts at 22.
            Ui.Type(form, "00 :rd_", "01 :cl_sub", "02 :h_", "20 sub:a_big", "21 :wr_", "22 :h_",
                "30 big:_999");
            Ui.Inputs(form, "5");
            Ui.Run(form);
            Assert.Equal("22", Ui.Pc(form));
            Assert.True(Ui.Carry(form));
            // Edits memory by hand after the run, so the assertion after Reset can show that the
            // cell was rebuilt.
            Ui.Cell(form, 30).Text = "001";

            // Reset is expected to zero PC, accumulator, carry and the call stack, and to rebuild
            // memory from the grid, restoring cell 30 to 999.
            Ui.Click(form, "ResetButton");
            Assert.Equal("00", Ui.Pc(form));
            Assert.Equal("0", Ui.Acc(form));
            Assert.False(Ui.Carry(form));
            Assert.Equal("00", Ui.Find<TableLayoutPanel>(form, "CallStack").Controls[0].Text);
            Assert.Equal("999", Ui.Cell(form, 30).Text);
            Ui.Run(form);
            // The second run reads the same 5 again and writes 4 again, after the first run's
            // output.
            Assert.EndsWith("4\r\n4\r\n", Ui.Find<TextBox>(form, "OutputBox").Text);
        }
    }

    [Fact]
    public void ArithmeticSetsCarryAndJumpsTakeTheirCondition()
    {
        using (Simulation form = new Simulation())
        {
            form.Show();
            Ui.Type(form,
                "00 :l_big",     // acc 999
                "01 :a_five",    // acc 4, carry
                "02 :jc_t1",     // taken
                "03 :h_",
                "04 t1:sb_one",  // 4 - (1 + carry) = 2
                "05 :jc_3",      // not taken
                "06 :jz_3",      // not taken
                "07 :si_2",      // acc 0
                "08 :jz_t2",     // taken
                "09 :h_",
                "10 t2:jm_3",    // not taken
                "11 :si_1",      // acc -1
                "12 :jm_t3",     // taken
                "13 :h_",
                "14 t3:l_big",   // acc 999
                "15 :ac_big",    // 999 + 999 = 1998: acc 998, carry
                "16 :ac_one",    // 998 + 1 + carry = 1000: acc 0, carry
                "20 big:_999", "21 five:_5", "22 one:_1");
            // Each entry is the PC, accumulator and carry after one more step; a taken jump at 02
            // makes the PC go straight to 04.
            string[] expected =
            {
                "01 999 False", "02 4 True", "04 4 True", "05 2 False", "06 2 False", "07 2 False",
                "08 0 False", "10 0 False", "11 0 False", "12 -1 False", "14 -1 False",
                "15 999 False", "16 998 True", "17 0 True",
            };
            // One Step click per expected state, so a wrong jump or carry shows at the exact
            // instruction where it goes wrong.
            for (int i = 0; i < expected.Length; i++)
            {
                Ui.Click(form, "StepButton");
                Assert.Equal(expected[i], Ui.Pc(form) + " " + Ui.Acc(form) + " " + Ui.Carry(form));
            }
        }
    }

    [Fact]
    public void MemoryCellsAndPcEditAndFollowTheSource()
    {
        using (Simulation form = new Simulation())
        {
            form.Show();
            ExtTextBox cell = Ui.Cell(form, 37);
            KeyPressEventArgs letter = new KeyPressEventArgs('a'), digit = new KeyPressEventArgs('5');
            // The key filter refuses a letter and lets a digit through.
            Ui.Call(cell, "OnKeyPress", letter);
            Ui.Call(cell, "OnKeyPress", digit);
            Assert.True(letter.Handled);
            Assert.False(digit.Handled);
            Ui.Call(cell, "OnKeyDown", new KeyEventArgs(Keys.D5));
            cell.Text = "1-2";
            // Text that is not a well-formed number when the key comes up falls back to "000".
            Ui.Call(cell, "OnKeyUp", new KeyEventArgs(Keys.D5));
            Assert.Equal("000", cell.Text);
            cell.Text = "7";
            Ui.Call(cell, "OnValidated", System.EventArgs.Empty);
            // Validation pads "7" to the cell's three digits.
            Assert.Equal("007", cell.Text);
            cell.Text = "x1";
            Ui.Call(cell, "OnValidated", System.EventArgs.Empty);
            // Text that does not parse gives a Value of 0.
            Assert.Equal(0, cell.Value);
            ExtTextBox wide = new ExtTextBox { Digits = 4 };
            Ui.Call(wide, "OnKeyDown", new KeyEventArgs(Keys.D4));
            wide.Text = "-1234";
            Ui.Call(wide, "OnKeyUp", new KeyEventArgs(Keys.D4));
            // With Digits set to 4, a minus sign plus four digits is kept whole.
            Assert.Equal("-1234", wide.Text);

            DataGridView grid = Ui.Grid(form);
            cell.Focus();
            // Focusing memory cell 37 selects source row 37.
            Assert.True(grid.Rows[37].Selected);
            grid.CurrentCell = grid[1, 12];
            // Moving the grid's current cell to row 12 highlights memory cell 12 in Aquamarine.
            Assert.Equal(System.Drawing.Color.Aquamarine, Ui.Cell(form, 12).BackColor);
            ExtTextBox pc = Ui.Find<ExtTextBox>(form, "PCExtTextBox");
            pc.Text = "5";
            Ui.Call(pc, "OnValidated", System.EventArgs.Empty);
            // The PC is padded to two digits, and its new value selects row 5 and clears the
            // earlier selection of row 37.
            Assert.Equal("05", pc.Text);
            Assert.True(grid.Rows[5].Selected);
            Assert.False(grid.Rows[37].Selected);
        }
    }

    [Fact]
    public void LoadFillsGridAndMemorySkippingBadAddresses()
    {
        string file = Path.GetTempFileName();
        // Each line is "NN label:op_ref;comment". The comment keeps everything after the first
        // ';', address 100 lies outside 00 to 99, and row 05 holds the literal -12.
        File.WriteAllLines(file, new[] { "00 top:li_7;load seven", "01 :st_x;keep: it_here", "100 :h_;", "05 x:_-12;" });
        using (Simulation form = new Simulation())
        {
            Ui.Field<OpenFileDialog>(form, "openFileDialog").FileName = file;
            // Sets the file name and calls the FileOk handler directly, so no dialog has to open.
            Ui.Call(form, "openFileDialog_FileOk", form, new System.ComponentModel.CancelEventArgs());
            DataGridView grid = Ui.Grid(form);
            Assert.Equal(new object[] { "top", "li", "7", "load seven" }, Enumerable.Range(1, 4).Select(c => grid[c, 0].Value));
            Assert.Equal("keep: it_here", grid[4, 1].Value);
            // st x assembles to -305 because x labels address 05; cells 02 to 04 stay 000 because
            // the row at 100 was dropped.
            Assert.Equal(new[] { "407", "-305", "000", "000", "000", "-012" }, Enumerable.Range(0, 6).Select(i => Ui.Cell(form, i).Text));
            Assert.True(Ui.Find<Button>(form, "SaveButton").Enabled);
        }
        File.Delete(file);
    }

    [Fact]
    public void SaveAsThenSaveWriteTheSourceThatLoadReads()
    {
        string file = Path.GetTempFileName();
        using (Simulation form = new Simulation())
        {
            form.Show();
            Ui.Type(form, "00 top:rd_", "01 :j_top");
            Ui.Grid(form)[4, 1].Value = "again";
            Ui.Field<SaveFileDialog>(form, "saveFileDialog").FileName = file;
            Ui.Call(form, "saveFileDialog_FileOk", form, new System.ComponentModel.CancelEventArgs());
            // Save As writes one line per filled row in the load format; an empty comment still
            // leaves the trailing ';'.
            Assert.Equal(new[] { "00 top:rd_;", "01 :j_top;again" }, File.ReadAllLines(file));
            Ui.Type(form, "02 :_-42");
            // Save writes to the file chosen by Save As without asking again, so the new row 02
            // ends up as the last line.
            Ui.Click(form, "SaveButton");
            Assert.Equal("02 :_-42;", File.ReadAllLines(file).Last());
        }
        using (Simulation form = new Simulation())
        {
            Ui.Field<OpenFileDialog>(form, "openFileDialog").FileName = file;
            Ui.Call(form, "openFileDialog_FileOk", form, new System.ComponentModel.CancelEventArgs());
            // Loading the saved file rebuilds the same memory: rd as 901, j top as 600 and the
            // literal as -042.
            Assert.Equal(new[] { "901", "600", "-042" }, Enumerable.Range(0, 3).Select(i => Ui.Cell(form, i).Text));
        }
        File.Delete(file);
    }

    [Fact]
    public void ClearEmptiesSourceAndMemoryWhenAnsweredYes()
    {
        using (Simulation form = new Simulation())
        {
            form.Show();
            Ui.Type(form, "00 top:li_5");
            // Answering No leaves both source and memory untouched.
            Ui.Answer(DialogResult.No, () => Ui.Click(form, "ClearButton"));
            Assert.Equal("405", Ui.Cell(form, 0).Text);
            Ui.Answer(DialogResult.Yes, () => Ui.Click(form, "ClearButton"));
            Assert.Equal("", Ui.Grid(form)[1, 0].Value);
            Assert.Equal("000", Ui.Cell(form, 0).Text);
            // Once cleared, Clear, Save and Save As are all disabled.
            Assert.False(Ui.Find<Button>(form, "ClearButton").Enabled);
            Assert.False(Ui.Find<Button>(form, "SaveButton").Enabled);
            Assert.False(Ui.Find<Button>(form, "SaveAsButton").Enabled);
        }
    }

    [Fact]
    public void OpCodeTabListsEachOpCodeAndTheColumnTipNamesThem()
    {
        using (Simulation form = new Simulation())
        {
            ListViewItem store = Ui.Find<ListView>(form, "OpCodeList").Items[6];
            // The sub items after the first give the code, the mnemonic and the name, here -3, st
            // and Store.
            Assert.Equal(new[] { "-3", "st", "Store" }, store.SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Select(s => s.Text));
            string tip = Ui.Grid(form).Columns["OpCode"].ToolTipText;
            // The column tip lists each opcode as "mnemonic Name" on its own line, from Halt
            // through Return.
            Assert.StartsWith("h Halt\na Add\n", tip);
            Assert.EndsWith("wr Write\nr Return\n", tip);
        }
    }

    [Fact]
    public void HowToPageShowsTheShippedText()
    {
        string start = Directory.GetCurrentDirectory();
        // Builds the form with the working directory set to the test binaries' folder; finally
        // puts the previous directory back even when the assertion fails.
        Directory.SetCurrentDirectory(System.AppDomain.CurrentDomain.BaseDirectory);
        try
        {
            using (Simulation form = new Simulation())
                Assert.StartsWith("How to use the Simple Computer", Ui.Find<RichTextBox>(form, "HowTo").Text);
        }
        finally
        {
            Directory.SetCurrentDirectory(start);
        }
    }
}
