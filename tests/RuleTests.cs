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
            Ui.Type(form, 0, "1x", "zz", "");
            Ui.Type(form, 1, "", "li", "150");
            Ui.Type(form, 2, "", "", "150");
            Ui.Type(form, 3, "", "", "1000");
            Ui.Type(form, 4, "", "j", "nowhere");
            Assert.Equal(new object[] { "", "", "", "150", "" }, new[] { grid[1, 0].Value, grid[2, 0].Value, grid[3, 1].Value, grid[3, 2].Value, grid[3, 3].Value });
            Assert.Equal(new[] { "000", "400", "150", "000", "600" }, Enumerable.Range(0, 5).Select(i => Ui.Cell(form, i).Text));
            grid[2, 2].Value = "li";
            Ui.Call(form, "SourceProgram_CellEndEdit", grid, new DataGridViewCellEventArgs(2, 2));
            Assert.Equal("", grid[3, 2].Value);

            Ui.Type(form, 5, "x", "", "");
            string message = Ui.Answer(DialogResult.OK, () => Ui.Type(form, 6, "x", "", ""));
            Assert.Contains("Duplicate name", message);
            Assert.Equal(new object[] { "x", "" }, new[] { grid[1, 5].Value, grid[1, 6].Value });
        }
    }

    [Fact]
    public void RunStopsOnAReadWithNoInputLeft()
    {
        using (Simulation form = new Simulation())
        {
            form.Show();
            Ui.Type(form, 0, "", "li", "3");
            Ui.Type(form, 1, "", "rd", "");
            Ui.Run(form);
            Assert.Equal("01 3", Ui.Pc(form) + " " + Ui.Acc(form));
            Assert.Equal(System.Drawing.Color.Red, Ui.Find<Button>(form, "StopButton").BackColor);
        }
    }

    [Fact]
    public void NestedCallsReturnInOrder()
    {
        using (Simulation form = new Simulation())
        {
            form.Show();
            Ui.Type(form, 0, "", "cl", "a");
            Ui.Type(form, 1, "", "h", "");
            for (int level = 1; level <= 3; level++)
            {
                Ui.Type(form, level * 10, "abc".Substring(level - 1, 1), "ai", level.ToString());
                Ui.Type(form, level * 10 + 1, "", level < 3 ? "cl" : "wr", level < 3 ? "abc".Substring(level, 1) : "");
                Ui.Type(form, level * 10 + 2, "", "r", "");
            }
            Ui.Run(form);
            Assert.EndsWith("6\r\n", Ui.Find<TextBox>(form, "OutputBox").Text);
            Assert.Equal("01 6", Ui.Pc(form) + " " + Ui.Acc(form));
        }
    }
}
