using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VSWinForm;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

// Drives a Simulation the way a user does: controls by name, clicks, and the designer-wired
// handlers where a dialog stands in the way.
static class Ui
{
    public static T Find<T>(Form form, string name) where T : Control
    {
        return (T)form.Controls.Find(name, true).Single();
    }

    public static void Click(Form form, string button)
    {
        Find<Button>(form, button).PerformClick();
    }

    // Clicks Run while a timer clicks STOP after the given time, should the run not end first.
    public static void Run(Form form, int stopAfter = 5000)
    {
        using (Timer timer = new Timer { Interval = stopAfter })
        {
            timer.Tick += (s, e) => { timer.Stop(); Click(form, "StopButton"); };
            timer.Start();
            Click(form, "RunButton");
        }
    }

    public static object Call(object target, string method, params object[] args)
    {
        return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(target, args);
    }

    public static T Field<T>(object target, string name)
    {
        return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
    }

    public static ExtTextBox Cell(Form form, int address)
    {
        return (ExtTextBox)Find<TableLayoutPanel>(form, "Memory").Controls[address];
    }

    public static string Pc(Form form) { return Find<ExtTextBox>(form, "PCExtTextBox").Text; }

    public static string Acc(Form form) { return Find<ExtTextBox>(form, "AccTextBox").Text; }

    public static bool Carry(Form form) { return Find<CheckBox>(form, "CarryCheckBox").Checked; }

    public static DataGridView Grid(Form form) { return Find<DataGridView>(form, "SourceProgram"); }

    // Types rows given as "NN label:op_ref", as in a source file, into the Assembler grid,
    // ending the edit of each cell.
    public static void Type(Form form, params string[] rows)
    {
        DataGridView grid = Grid(form);
        foreach (string row in rows)
        {
            string[] parts = row.Split(' ', ':', '_');
            int address = int.Parse(parts[0]);
            for (int column = 1; column <= 3; column++)
            {
                grid[column, address].Value = parts[column];
                Call(form, "SourceProgram_CellEndEdit", grid, new DataGridViewCellEventArgs(column, address));
            }
        }
    }

    public static void Inputs(Form form, params string[] values)
    {
        DataGridView input = Find<DataGridView>(form, "InputGridView");
        foreach (string value in values)
            input.Rows.Add(value);
        input.CurrentCell = input[0, 0];
    }

    // Runs action while a timer answers the first message box that opens; returns its message,
    // which Mono's message box keeps in a field.
    public static string Answer(DialogResult answer, Action action)
    {
        string text = null;
        using (Timer timer = new Timer { Interval = 100 })
        {
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !(f is Simulation));
                if (box == null)
                    return;
                timer.Stop();
                text = Field<string>(box, "msgbox_text");
                box.DialogResult = answer;
            };
            timer.Start();
            action();
        }
        return text;
    }
}
