/*
 * Simulates a small decimal computer in a form: a 100-cell memory of signed three-digit words, a
 * program counter, an accumulator with a carry flag, and a three-entry return stack. The source
 * grid has one row per memory address. Each edit is checked in SourceProgram_CellEndEdit, and then
 * Compile re-assembles every row into memory, resolving labels to row numbers. Step decodes the
 * word at PC, runs it and highlights the next cell. Run repeats Step until Stop is set by a halt,
 * a failed step or the STOP button. Source rows are saved as one text line per non-empty row, and
 * loading replays each cell through the same checks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace VSWinForm
{
    public partial class Simulation : Form
    {
        /// <summary>
        /// Each value is the hundreds digit of an instruction word, and a negative value makes the
        /// whole word negative. So a and s share digit 1 and differ only by sign: a at address 7 is
        /// 107, s at address 7 is -107.
        /// </summary>
        enum OpCodes
        {
            h = 0, //halt
            a = 1, //add: acc += (n)
            s = -1, //subtract: acc -= (n)
            ai = 2, //add immediate: acc += n
            si = -2, //subtract immediate: acc -= n
            l = 3, //load: acc = (n)
            st = -3, //store: (n) = acc
            li = 4, //load immediate: acc = n
            ac = 5, //add with carry: acc += (n+carry)
            sb = -5, //subtract with borrow acc -= (n+carry)
            jm = -6, //jump minus: PCExtTextBox = acc < 0 ? n : PCExtTextBox
            j = 6, //jump: PCExtTextBox = n
            jc = -7, //jump carry: PCExtTextBox = carry ? n : PCExtTextBox
            jz = 7, //jump zero: PCExtTextBox = acc == 0 ? n : PCExtTextBox
            cl = 8, //procedure call: PCExtTextBox → stack; n → PCExtTextBox
            extended = 9,//extended operations
        }

        /// <summary>
        /// These are chosen by the low two digits of a 9xx word, so rd is stored as 901, wr as 902
        /// and r as 903.
        /// </summary>
        enum ExtendedOpCodes
        {
            rd = 1, //read input into acc
            wr = 2, //write acc to output
            r = 3 //return: stack0 → PCExtTextBox; (shift stack down)
        }

        /// <summary>
        /// Maps each mnemonic to its code, with extended codes already offset by 900. Emit fills
        /// it, CellEndEdit uses it to reject unknown op codes, and Compile uses it to encode rows.
        /// </summary>
        Dictionary<string, int> instructions = new Dictionary<string, int>();

        public Simulation()
        {
            // InitializeComputer runs before InitializeSource so that the memory boxes and the
            // instructions table exist before any source-grid event reaches Compile, which indexes
            // both.
            InitializeComponent();
            this.SuspendLayout();
            InitializeComputer();
            InitializeSource();
            this.ResumeLayout();
        }
        private void InitializeSource()
        {
            // Counting from 100 and dropping the first digit gives two-digit addresses "00" to
            // "99". Row i of the grid is therefore always memory address i, which SelectRow,
            // RowEnter and Compile rely on.
            for (int i = 100; i < 200; i++)
            {
                SourceProgram.Rows.Add(i.ToString().Substring(1), "", "", "", "");
            }
        }
        private void InitializeComputer()
        {
            // Lays out the memory grid with its row and column header strips offset by a 30-pixel
            // margin, then builds the cells, the stack boxes and the op code table.
            Memory.Width = 390;
            Memory.Height = 300;
            m_Columns.Width = Memory.Width;
            m_Columns.Height = 15;
            m_Rows.Height = Memory.Height;
            m_Rows.Width = 20;
            Point pt = new Point(0, 0);
            int margin = 30;
            m_Columns.Left = margin + pt.X;
            m_Columns.Top = margin - m_Columns.Size.Height + pt.Y;
            m_Rows.Top = margin + pt.Y;
            m_Rows.Left = margin - m_Rows.Size.Width + pt.X;
            Memory.Top = margin + pt.Y;
            Memory.Left = margin + pt.X;
            int i;
            for (i = 0; i < Memory.RowCount; i++)
            {
                Label l = new Label();
                l.Font = new Font(l.Font.FontFamily, 10);
                // Row headers read "0x" to "9x" and column headers read "x0" to "x9", so the cell
                // under row 4x and column x2 is address 42.
                l.Text = i.ToString() + 'x';
                l.Anchor = AnchorStyles.Left;
                l.AutoSize = true;
                m_Rows.Controls.Add(l);
                // Column header labels are created only during the first row pass, so m_Columns
                // gets exactly one label per column.
                for (int j = 0; j < Memory.ColumnCount; j++)
                {
                    if (i == 0)
                    {
                        Label c = new Label();
                        c.Font = new Font(c.Font.FontFamily, 10);
                        c.AutoSize = true;
                        c.Text = 'x' + j.ToString();
                        c.Anchor = AnchorStyles.Top;
                        m_Columns.Controls.Add(c);
                    }
                    ExtTextBox tb = new ExtTextBox();
                    tb.Enter += MemoryLocation_Enter;
                    // Cells are added row by row, so a cell's child index is row*10+column, which
                    // equals its address. Step and Compile index Memory.Controls by address on
                    // this basis.
                    Memory.Controls.Add(tb);
                    Memory.SetCellPosition(tb, new TableLayoutPanelCellPosition(j, i));
                }
            }
            // One two-digit unsigned box per stack row. Index 0 is the top, where cl pushes and r
            // pops.
            for (i = 0; i < CallStack.RowCount; i++)
            {
                ExtTextBox tb = new ExtTextBox();
                tb.Digits = 2;
                tb.Signed = false;
                tb.Font = new Font("Microsoft Sans Serif", 9.2f);
                tb.Width = 30;
                tb.TextAlign = HorizontalAlignment.Center;
                CallStack.Controls.Add(tb);
            }
            // Places the splitter just right of the memory grid so the tab panel takes the rest of
            // the width.
            splitContainer1.SplitterDistance = Memory.Right + 10;
            // The order of these calls is the row order of the op code list and of the tooltip
            // built below. Reusing a mnemonic would make instructions.Add throw.
            EmitOpCode(OpCodes.h, "h", "Halt");
            EmitOpCode(OpCodes.a, "a", "Add");
            EmitOpCode(OpCodes.s, "s", "Subtract");
            EmitOpCode(OpCodes.ai, "ai", "Add Immediate");
            EmitOpCode(OpCodes.si, "si", "Subtract Immediate");
            EmitOpCode(OpCodes.l, "l", "Load");
            EmitOpCode(OpCodes.st, "st", "Store");
            EmitOpCode(OpCodes.li, "li", "Load Immediate");
            EmitOpCode(OpCodes.ac, "ac", "Add with carry");
            EmitOpCode(OpCodes.sb, "sb", "Subtract with borrow");
            EmitOpCode(OpCodes.jm, "jm", "Jump minus");
            EmitOpCode(OpCodes.j, "j", "Jump");
            EmitOpCode(OpCodes.jc, "jc", "Jump Carry");
            EmitOpCode(OpCodes.jz, "jz", "Jump zero");
            EmitOpCode(OpCodes.cl, "cl", "Call");
            EmitExtended(ExtendedOpCodes.rd, "rd", "Read");
            EmitExtended(ExtendedOpCodes.wr, "wr", "Write");
            EmitExtended(ExtendedOpCodes.r, "r", "Return");
            // Joins each "name description" pair from the list, one per line, into the Op Code
            // column tooltip.
            string tip = "";
            foreach (ListViewItem item in OpCodeList.Items)
            {
                tip += item.SubItems[2].Text + " " + item.SubItems[3].Text + '\n';
            }
            OpCode.ToolTipText = tip;
            // The help text is read from the current working directory when the file exists there.
            // Otherwise the How To tab stays empty.
            if (File.Exists("howto.rtf"))
                HowTo.LoadFile("howto.rtf");
        }

        private void Emit(int opNumber, string opName, string opDescription)
        {
            // The item text fills the zero-width hidden first column. SubItems 1 to 3 hold the
            // number, the name and the description, which is why the tooltip loop reads indexes 2
            // and 3.
            ListViewItem item = new ListViewItem();
            item.Text = "?";
            item.SubItems.Add(opNumber.ToString());
            item.SubItems.Add(opName);
            item.SubItems.Add(opDescription);
            OpCodeList.Items.Add(item);
            instructions.Add(opName, opNumber);
        }
        private void EmitOpCode(OpCodes opNumber, string opName, string opDescription)
        {
            Emit((int)opNumber, opName, opDescription);
        }
        private void EmitExtended(ExtendedOpCodes number, string opName, string opDescription)
        {
            // Extended ops are stored 900 above their enum value, so Write becomes 902. Compile
            // stores any code of 900 or more as the word itself.
            Emit((int)number + 900, opName, opDescription);
        }
        private int Accumulator
        {
            // Parses the box text each time it is read. Jump tests and arithmetic therefore see
            // any value typed into the box by hand.
            get { return Convert.ToInt32(AccTextBox.Text); }
            set
            {
                // Carry is set whenever the result reaches four digits, and only the last three
                // are kept. For example, 999 + 5 = 1004 sets carry and leaves 4, and -998 - 5 =
                // -1003 sets carry and leaves -3, because % keeps the sign.
                CarryCheckBox.Checked = Math.Abs(value) >= 1000;
                AccTextBox.Text = Convert.ToString(value % 1000);
            }
        }
        bool stop;
        private bool Stop
        {
            // Run's loop and Step both test this flag. The setter also turns the STOP button red
            // while stopped.
            get { return stop; }
            set
            {
                stop = value;
                StopButton.BackColor = stop ? Color.Red : Color.White;
            }
        }
        private bool Step()
        {
            // Pumping messages here lets a STOP click be handled during Run's tight loop, which
            // would otherwise never see the flag change.
            Application.DoEvents();
            if (Stop)
                return false;
            bool ok = true;
            int currentPC = PCExtTextBox.Value;
            // PC moves to the next address (wrapping 99 to 0) before the instruction runs. Jumps
            // overwrite it, and cl pushes this already-advanced value as the return address.
            PCExtTextBox.Value = (PCExtTextBox.Value + 1) % 100;
            ExtTextBox tb = (ExtTextBox)Memory.Controls[currentPC];
            tb.BackColor = Color.Azure;
            int instruction = Convert.ToInt32(tb.Text);
            // Integer division truncates toward zero, so -342 gives -3 (st) and Math.Abs(-342 %
            // 100) gives address 42. A word of 0 to 99 gives op 0, which has no case below and so
            // stops the run through default.
            OpCodes op = (OpCodes)(instruction / 100);
            int address = Math.Abs(instruction % 100);
            ExtTextBox operand = (ExtTextBox)Memory.Controls[address];
            // The operand cell is read for every instruction, even though the immediate, jump and
            // extended ops use only address.
            int n = operand.Value;
            switch (op)
            {
                case OpCodes.a: //add: acc += (n)
                    Accumulator += n;
                    break;
                case OpCodes.s: //subtract: acc -= (n)
                    Accumulator -= n;
                    break;
                // The immediate forms use the two address digits as the value, so they add,
                // subtract or load only 0 to 99.
                case OpCodes.ai: //add immediate
                    Accumulator += address;
                    break;
                case OpCodes.si: //subtract immediate
                    Accumulator -= address;
                    break;
                case OpCodes.l: //load: acc = (n)
                    Accumulator = n;
                    break;
                case OpCodes.st: //store: (n) = acc
                    operand.Value = Accumulator;
                    break;
                case OpCodes.li: //load: acc = n
                    Accumulator = address;
                    break;
                case OpCodes.ac: //add with carry: acc += (n+carry)
                    // Carry is read before the setter recomputes it from this result.
                    Accumulator += (n + (CarryCheckBox.Checked ? 1 : 0));
                    break;
                case OpCodes.sb: //subtract with borrow acc -= (n+carry)
                    Accumulator -= (n + (CarryCheckBox.Checked ? 1 : 0));
                    break;
                case OpCodes.jm: //jump minus: PCExtTextBox = acc < 0 ? n : PCExtTextBox
                    // Reads the accumulator as it was left by earlier instructions, because jump
                    // ops do not change it.
                    if (Accumulator < 0)
                        PCExtTextBox.Value = address;
                    break;
                case OpCodes.j: //jump: PCExtTextBox = n
                    PCExtTextBox.Value = address;
                    break;
                case OpCodes.jc: //jump carry: PCExtTextBox = carry ? n : PCExtTextBox
                    if (CarryCheckBox.Checked)
                        PCExtTextBox.Value = address;
                    break;
                case OpCodes.jz: //jump zero: PCExtTextBox = acc == 0 ? n : PCExtTextBox
                    if (Accumulator == 0)
                        PCExtTextBox.Value = address;
                    break;
                case OpCodes.cl: //procedure call: PCExtTextBox → stack; n → PCExtTextBox
                    // Moves every entry one slot deeper before writing the top. With three slots,
                    // the entry in the last slot is overwritten.
                    for (int i = CallStack.Controls.Count - 1; i > 0; i--)
                    {
                        ExtTextBox to = (ExtTextBox)CallStack.Controls[i];
                        ExtTextBox from = (ExtTextBox)CallStack.Controls[i - 1];
                        to.Value = from.Value;
                    }
                    ((ExtTextBox)CallStack.Controls[0]).Value = PCExtTextBox.Value;
                    PCExtTextBox.Value = address;
                    break;
                case OpCodes.extended: //extended operations
                    {
                        // The low two digits select the extended op. Any value other than 1, 2 or
                        // 3 fails the step.
                        switch ((ExtendedOpCodes)address)
                        {
                            // Takes the selected input cell, then moves the selection to the next
                            // row so successive rd instructions consume the input list in order.
                            // With no selection or a cell that holds no number, the step fails and
                            // the run stops at this rd, so it can be retried after input is entered.
                            case ExtendedOpCodes.rd: //read input into acc
                                {
                                    // The current selection, not a stored index, marks the next
                                    // input to consume. ResetButton_Click reselects the first row.
                                    System.Windows.Forms.DataGridViewSelectedCellCollection selected = InputGridView.SelectedCells;
                                    if (selected.Count > 0)
                                    {
                                        object obj = selected[0].Value;
                                        int input;
                                        if (obj != null && Int32.TryParse(obj.ToString(), out input))
                                        {
                                            Accumulator = input;
                                            selected[0].Selected = false;
                                            int nextRow = selected[0].RowIndex + 1;
                                            if (nextRow < InputGridView.Rows.Count && InputGridView[0, nextRow] != null)
                                                InputGridView[0, nextRow].Selected = true;
                                            break;
                                        }
                                    }
                                    ok = false;
                                    break;
                                }
                            case ExtendedOpCodes.wr: //write acc
                                {
                                    // Output is appended one value per line after the "Output"
                                    // heading text.
                                    OutputBox.AppendText(Accumulator.ToString() + "\r\n");
                                    break;
                                }
                            case ExtendedOpCodes.r: //return: stack0 → PCExtTextBox; (shift stack down)
                                {
                                    // Pops the top into PC and shifts the others up. The last slot
                                    // keeps its old value.
                                    PCExtTextBox.Value = ((ExtTextBox)CallStack.Controls[0]).Value;
                                    for (int i = 0; i < CallStack.Controls.Count - 1; i++)
                                    {
                                        ExtTextBox to = (ExtTextBox)CallStack.Controls[i];
                                        ExtTextBox from = (ExtTextBox)CallStack.Controls[i + 1];
                                        to.Value = from.Value;
                                    }
                                    break;
                                }
                            default:
                                ok = false;
                                break;
                        }
                    }
                    break;
                default:
                    ok = false;
                    break;
            }
            // On a failed step (halt, unknown op, or rd without usable input), PC is put back on
            // the failing instruction and the run is stopped. Stepping again after entering input
            // retries that same instruction.
            if (!ok)
            {
                PCExtTextBox.Value = currentPC;
                Stop = true;
            }
            // Highlights the cell that will run next, while the cell just executed keeps its azure
            // marking.
            ExtTextBox sel = (ExtTextBox)Memory.Controls[Convert.ToInt16(PCExtTextBox.Text)];
            sel.BackColor = Color.Yellow;

            // Reaching this point always returns true, even after a failure. Callers learn of
            // failure through Stop.
            return true;
        }
        private void SelectRow(int row)
        {
            // Selects only the given row, then scrolls the source grid so that row is the first
            // shown.
            for (int i = 0; i < SourceProgram.Rows.Count; i++)
                SourceProgram.Rows[i].Selected = (i == row);
            SourceProgram.FirstDisplayedCell = SourceProgram[0, row];
        }
        private void SelectRow()
        {
            SelectRow(PCExtTextBox.Value);
        }
        private void MemoryLocation_Enter(object sender, EventArgs e)
        {
            // The child index of the memory box equals its address and therefore its source row.
            // Focusing a memory cell jumps the source grid to the matching line.
            SelectRow(Memory.Controls.GetChildIndex(sender as Control, true));
        }

        private void SourceProgram_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Entering a row recompiles the whole program, then marks the matching memory cell.
            // RowLeave clears that marking.
            Compile();
            Memory.Controls[e.RowIndex].BackColor = Color.Aquamarine;
        }
        private void SourceProgram_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            Memory.Controls[e.RowIndex].BackColor = Color.White;
        }

        private void PC_Validated(object sender, EventArgs e)
        {
            SelectRow();
        }

        private void RunButton_Click(object sender, EventArgs e)
        {
            // Run and Step share the same start: select the PC's source row and clear Stop. Step
            // also turns the STOP button back from red.
            SourceProgram.Rows[PCExtTextBox.Value].Selected = true;
            Stop = false;
            // This loop ends only when Step sets Stop on failure or halt, or when a STOP click is
            // handled during Step's DoEvents.
            while (!Stop)
            {
                Step();
                SelectRow();
            }
        }

        private void StepButton_Click(object sender, EventArgs e)
        {
            SourceProgram.Rows[PCExtTextBox.Value].Selected = true;
            Stop = false;
            Step();
            SelectRow();
        }

        private void StopButton_Click(object sender, EventArgs e)
        {
            Stop = true;
        }

        private void ResetButton_Click(object sender, EventArgs e)
        {
            SourceProgram.Rows[PCExtTextBox.Value].Selected = true;
            // Reselecting the first input cell makes the next rd read the input list from the top.
            DataGridViewCell firstCell = InputGridView[0, 0];
            if (firstCell != null)
                firstCell.Selected = true;
            PCExtTextBox.Value = 0;
            foreach (Control item in CallStack.Controls)
                ((ExtTextBox)item).Value = 0;
            // Setting 0 through the property also clears the carry box.
            Accumulator = 0;
            Stop = false;
            // SaveAsButton.Enabled is true only when the last Compile found source content. Only
            // then is memory rebuilt, which undoes any stores made by the run.
            if (SaveAsButton.Enabled)
                Compile();
            SelectRow();
        }

        private void ClearButton_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = AssemblerTab;
            if (MessageBox.Show("Delete all the source code", "Clear", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Column 0 holds the fixed address text and is kept. Every other cell is blanked,
                // so the following Compile writes 0 to all memory and disables the file buttons.
                for (int i = 0; i < SourceProgram.RowCount; i++)
                    for (int j = 1; j < SourceProgram.ColumnCount; j++)
                        SourceProgram[j, i].Value = "";
                Compile();
            }
        }
        private bool IsLabel(string text)
        {
            // An empty string counts as a label, so blank reference cells pass. Otherwise the
            // first character must be a letter and the rest letters or digits: "A1" passes and
            // "1A" fails.
            char[] chars = text.ToCharArray();
            if (chars.Length == 0)
                return true;
            if (!Char.IsLetter(chars[0]))
                return false;
            for (int i = 1; i < chars.Length; i++)
            {
                if (!Char.IsLetterOrDigit(chars[i]))
                    return false;
            }
            return true;
        }
        private void SourceProgram_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            // Cells cleared by the user come back as null. They are normalized to "" because
            // Compile and WriteFile call ToString on every cell.
            if (dgv[e.ColumnIndex, e.RowIndex].Value == null)
                dgv[e.ColumnIndex, e.RowIndex].Value = "";
            // An emptied cell returns here without recompiling. Memory is updated on the next row
            // enter or edit.
            if (dgv[e.ColumnIndex, e.RowIndex].Value.ToString() == "")
                return;
            // This flag only suppresses the duplicate-name message box.
            bool isButton = sender is Button;
            dgv[e.ColumnIndex, e.RowIndex].Value = dgv[e.ColumnIndex, e.RowIndex].Value.ToString().Trim();
            string cellText = dgv[e.ColumnIndex, e.RowIndex].Value.ToString();
            switch (e.ColumnIndex)
            {
                case 1: //label
                    if (!IsLabel(cellText))
                    {
                        dgv[e.ColumnIndex, e.RowIndex].Value = "";
                        break;
                    }
                    // The count includes the edited cell itself, so a value above 1 means another
                    // row already has this label. Compile's labels.Add depends on labels being
                    // unique.
                    int count = 0;
                    for (int i = 0; i < dgv.RowCount; i++)
                    {
                        object cellValue = dgv[e.ColumnIndex, i].Value;
                        if (cellValue != null && cellText == cellValue.ToString())
                            count++;
                    }
                    if (count > 1)
                    {
                        dgv[e.ColumnIndex, e.RowIndex].Value = "";
                        if (!isButton)
                            MessageBox.Show("Duplicate name");
                    }
                    break;
                case 2: //OpCode

                    // An unknown mnemonic is blanked. Either way, control falls into the reference
                    // check, because the allowed range there depends on whether the row has an op
                    // code.
                    if (!instructions.Keys.Contains(cellText))
                        dgv[e.ColumnIndex, e.RowIndex].Value = "";
                    goto case 3;
                case 3: //reference
                    if (dgv[3, e.RowIndex].Value == null)
                        return;
                    cellText = dgv[3, e.RowIndex].Value.ToString();

                    try
                    {
                        // Convert.ToInt16 throws for text that is not a number and for numbers
                        // outside the short range. Both go to the label check in the catch block.
                        int val = Convert.ToInt16(cellText);
                        if (dgv[2, e.RowIndex].Value == null || dgv[2, e.RowIndex].Value.ToString() == "")
                        {
                            // A row with no op code is a data constant and may hold -999 to 999.
                            // With an op code, the reference is an address of 0 to 99. So "150"
                            // stays on a blank row but is cleared next to "l".
                            if (val < -999 || val > 999)
                                dgv[3, e.RowIndex].Value = "";
                        }
                        else
                        {
                            if (val < 0 || val > 99)
                                dgv[3, e.RowIndex].Value = "";
                        }
                    }

                    catch (Exception)
                    {
                        if (!IsLabel(cellText))
                            dgv[3, e.RowIndex].Value = "";
                    }
                    break;
            }
            Compile();
        }
        private void Compile()
        {
            // The first pass maps each label to its row and sets dirty if any label, op code or
            // reference cell has content. It also clears memory highlighting.
            Dictionary<string, int> labels = new Dictionary<string, int>();
            bool dirty = false;
            for (int i = 0; i < SourceProgram.RowCount; i++)
            {
                string label = SourceProgram[1, i].Value.ToString();
                if (label != "")
                {
                    labels.Add(label, i);
                    dirty = true;
                }
                dirty |= (SourceProgram[1, i].Value.ToString() + SourceProgram[2, i].Value.ToString() + SourceProgram[3, i].Value.ToString()) != "";
                Memory.Controls[i].BackColor = Color.White;
            }
            for (int i = 0; i < SourceProgram.RowCount; i++)
            {
                int n = 0;
                string name = SourceProgram[3, i].Value.ToString();
                if (name != "")
                {
                    try
                    {
                        // A label resolves to its row number. Otherwise the text is parsed as a
                        // number, and if both fail, n stays 0.
                        if (labels.ContainsKey(name))
                            n = labels[name];
                        else
                            n = Convert.ToInt16(name);
                    }
                    catch (Exception) { }
                }
                string opCodeName = SourceProgram[2, i].Value.ToString().Trim();
                int opCode = 0;
                // A blank or unknown op code encodes as 0, so a constant row stores n itself: -5
                // becomes (0 + -5) * 1 = -5.
                if (opCodeName != "" && instructions.ContainsKey(opCodeName))
                    opCode = instructions[opCodeName];

                // The sign of the op code becomes the sign of the word. For example, s (-1) with n
                // = 7 gives (100 + 7) * -1 = -107, while extended codes such as 902 are stored
                // unchanged and ignore n.
                int complete = 0;
                if (opCode < 900)
                    complete = (Math.Abs(opCode) * 100 + n) * (opCode >= 0 ? 1 : -1);
                else
                    complete = opCode;
                ((ExtTextBox)Memory.Controls[i]).Value = complete;
            }
            // Save needs a file path from a previous load or save, while Save As and Clear need
            // only some source content.
            SaveButton.Enabled = dirty && path != null;
            ClearButton.Enabled = dirty;
            SaveAsButton.Enabled = dirty;
        }

        /// <summary>
        /// The file most recently loaded or saved. Save writes back to it.
        /// </summary>
        string path;
        private void WriteFile(string thePath)
        {
            path = thePath;
            using (StreamWriter sw = new StreamWriter(this.path))
            {
                for (int j = 0; j < SourceProgram.RowCount; j++)
                {

                    // Each row is written as "label:op_ref;comment", prefixed with its two-digit
                    // address and a space. Row 5 with label loop, op l and reference x becomes "05
                    // loop:l_x;".
                    string line = SourceProgram[1, j].Value.ToString() + ":" + SourceProgram[2, j].Value.ToString() + "_" + SourceProgram[3, j].Value.ToString() + ";" + SourceProgram[4, j].Value.ToString();
                    // A row with every cell empty produces just ":_;", which is three characters,
                    // so that row is skipped.
                    if (line.Length != 3) //if there is some content
                        sw.WriteLine((j + 100).ToString().Substring(1) + " " + line);
                }
            }
        }
        private void openFileDialog_FileOk(object sender, CancelEventArgs e)
        {
            this.path = openFileDialog.FileName;
            using (StreamReader sr = new StreamReader(path))
            {
                // All editable cells are blanked first, so rows missing from the file load as
                // empty.
                for (int i = 0; i < SourceProgram.RowCount; i++)
                    for (int j = 1; j < SourceProgram.ColumnCount; j++)
                        SourceProgram[j, i].Value = "";
                while (!sr.EndOfStream)
                {
                    // Splitting on space, colon, underscore and semicolon, with at most five
                    // parts, yields address, label, op, reference and comment. The limit keeps any
                    // separators inside the comment. IsLabel already rejects these characters in
                    // labels.
                    string[] array = sr.ReadLine().Split(" :_;".ToCharArray(), 5);
                    try
                    {
                        // Lines with a non-numeric address, or with fewer than five parts, throw
                        // and are skipped by the empty catch. Addresses outside 0 to 99 are
                        // ignored.
                        int index = Convert.ToInt32(array[0]);
                        if (index >= 0 && index <= 99)
                        {
                            for (int j = 1; j < SourceProgram.ColumnCount; j++)
                            {
                                SourceProgram[j, index].Value = array[j];
                                DataGridViewCellEventArgs args = new DataGridViewCellEventArgs(j, index);
                                // Each loaded cell goes through the same check as a manual edit,
                                // so invalid values are blanked, and every call recompiles memory.
                                SourceProgram_CellEndEdit(SourceProgram, args);
                            }
                        }
                    }
                    catch (Exception) { }
                }
            }
            tabControl1.SelectedTab = AssemblerTab;
        }
        private void saveFileDialog_FileOk(object sender, CancelEventArgs e)
        {
            WriteFile(saveFileDialog.FileName);
        }

        private void SaveAsButton_Click(object sender, EventArgs e)
        {
            // The file is written only when the user confirms, through saveFileDialog_FileOk,
            // which also makes this the path for Save.
            saveFileDialog.ShowDialog();
        }

        private void LoadButton_Click(object sender, EventArgs e)
        {
            // The file is read only when the user confirms, through openFileDialog_FileOk.
            openFileDialog.ShowDialog();
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            // This button is enabled only once path is set, by Compile's check on path.
            WriteFile(path);
        }
    }
}
