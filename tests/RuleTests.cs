/*
 * Each test builds a fresh form, types rows through Ui and checks grid cells, memory cells,
 * registers or output.
 */
using System.Linq;
using System.Windows.Forms;
using VSWinForm;
using Xunit;

// The rules that the jobs rest on: what the assembler refuses and how the run ends or nests.
public class RuleTests
{
    [Fact]
    public void AssemblerClearsWhatItRefuses()
    {
        using (Simulation form = new Simulation())
        {
            form.Show();
            DataGridView grid = Ui.Grid(form);
            Ui.Type(form, "00 1x:zz_", "01 :li_150", "02 :_150", "03 :_1000", "04 :j_nowhere");
            Assert.Equal(new object[] { "", "", "", "150", "" },
                new[] { grid[1, 0].Value, grid[2, 0].Value, grid[3, 1].Value, grid[3, 2].Value, grid[3, 3].Value });
            // Refused entries are blanked, so li loses its 150 and gives 400, 1000 leaves 000, and
            // an unknown label leaves j aimed at 00 as 600.
            Assert.Equal(new[] { "000", "400", "150", "000", "600" }, Enumerable.Range(0, 5).Select(i => Ui.Cell(form, i).Text));
            grid[2, 2].Value = "li";
            Ui.Call(form, "SourceProgram_CellEndEdit", grid, new DataGridViewCellEventArgs(2, 2));
            // Changing the opcode to li makes the existing 150 unacceptable, so it is cleared.
            Assert.Equal("", grid[3, 2].Value);

            Ui.Type(form, "05 x:_");
            // The second x opens a message box, which the timer answers with OK; the first label
            // stays and the second is cleared.
            string message = Ui.Answer(DialogResult.OK, () => Ui.Type(form, "06 x:_"));
            Assert.Contains("Duplicate name", message);
            Assert.Equal(new object[] { "x", "" }, new[] { grid[1, 5].Value, grid[1, 6].Value });
        }
    }

    [Fact]
    public void RunStopsOnAReadWithNoNumberLeft()
    {
        using (Simulation form = new Simulation())
        {
            form.Show();
            Ui.Type(form, "00 :li_3", "01 :rd_", "02 :wr_", "03 :j_1");
            Ui.Run(form);
            // With no input the run stops on rd at 01 and keeps acc 3.
            Assert.Equal("01 3", Ui.Pc(form) + " " + Ui.Acc(form));
            Assert.Equal(System.Drawing.Color.Red, Ui.Find<Button>(form, "StopButton").BackColor);
            Ui.Inputs(form, "-5", "x");
            Ui.Run(form);
            // The run reads -5, writes it, jumps back and stops again at rd, because "x" is not a
            // number.
            Assert.Equal("01 -5", Ui.Pc(form) + " " + Ui.Acc(form));
            Assert.EndsWith("\n-5\r\n", Ui.Find<TextBox>(form, "OutputBox").Text);
        }
    }

    [Fact]
    public void NestedCallsReturnInOrder()
    {
        using (Simulation form = new Simulation())
        {
            form.Show();
            Ui.Type(form, "00 :cl_a", "01 :h_", "10 a:ai_1", "11 :cl_b", "12 :r_", "20 b:ai_2", "21 :cl_c",
                "22 :r_", "30 c:ai_3", "31 :wr_", "32 :r_");
            // Three nested calls fill the three call stack slots. They add 1, 2 and 3, write 6,
            // then return through b and a to the halt at 01.
            Ui.Run(form);
            Assert.EndsWith("6\r\n", Ui.Find<TextBox>(form, "OutputBox").Text);
            Assert.Equal("01 6", Ui.Pc(form) + " " + Ui.Acc(form));
        }
    }
}
