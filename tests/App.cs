using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NMEA_File_Transfer;
using Xunit;
using Xunit.Runner.InProc.SystemConsole;
using Xunit.Sdk;
using Xunit.v3;

[assembly: AssemblyFixture(typeof(NMEA_File_Transfer.Tests.App))]
[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: TestCaseOrderer(typeof(NMEA_File_Transfer.Tests.DeclarationOrder))]

namespace NMEA_File_Transfer.Tests
{
    // Main starts a thread that never ends: the exit code is the run's
    public static class Program
    {
        public static void Main(string[] args)
        {
            // Exit ends the process even while other threads still run; a plain return would wait
            // on any foreground thread left behind.
            Environment.Exit(ConsoleRunner.Run(args).GetAwaiter().GetResult());
        }
    }

    // one program a process, so one trial of nine lines for all tests: they run in the order they are written
    public class DeclarationOrder : ITestCaseOrderer
    {
        public IReadOnlyCollection<TTestCase> OrderTestCases<TTestCase>(IReadOnlyCollection<TTestCase> testCases) where TTestCase : ITestCase
        {
            // Metadata tokens rise in the order methods are declared, so this is source order.
            // Later tests use state left by earlier ones, and the trial test counts what went out
            // before it, so it must stay last.
            return testCases.OrderBy(test => test.TestMethodMetadataToken).ToArray();
        }
    }

    // the program, started as Program.Main starts it, on its own UI thread; the Registration dialog that
    // opens at start is closed with its Close button
    public class App
    {
        public Main main;
        public bool registration_seen;

        public App()
        {
            // Set from Main's Shown event, so the constructor returns only once the window is up
            // and main is assigned.
            ManualResetEvent shown = new ManualResetEvent(false);
            Thread ui_thread = new Thread(() =>
            {
                // This is started before Main is built, so it already ticks if the Registration
                // dialog's modal loop is entered while Main is being created or loaded.
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    Form registration = Application.OpenForms.OfType<Registration>().FirstOrDefault();
                    if (registration != null)
                    {
                        // Stopping first means only the dialog shown at start is closed here.
                        // Registration dialogs that tests open later are left for those tests.
                        timer.Stop();
                        registration_seen = true;
                        button(registration, "Close").PerformClick();
                    }
                };
                timer.Start();
                main = new Main();
                main.Shown += (s, e) => shown.Set();
                Application.Run(main);
            });
            ui_thread.IsBackground = true;
            // Windows Forms and its common dialogs need a single-threaded apartment.
            ui_thread.SetApartmentState(ApartmentState.STA);
            ui_thread.Start();
            // If this fails, the fixture throws and every test fails with it.
            Assert.True(shown.WaitOne(30000), "the main window did not come up");
        }

        public T ui<T>(Func<T> func)
        {
            // Invoke blocks until the UI thread has run func. From the UI thread itself it runs
            // func directly.
            return (T)main.Invoke(func);
        }

        public void ui(Action action)
        {
            main.Invoke(action);
        }

        public static IEnumerable<Control> all(Control root)
        {
            // Pre-order: each control comes before its children, so First finds the outermost
            // match.
            return root.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(all(child)));
        }

        public static Button button(Form form, string text)
        {
            return all(form).OfType<Button>().First(control => control.Text == text);
        }

        public ButtonBase find(string text)
        {
            // ButtonBase, so the CheckBox ribbon items are found too, not only Buttons.
            return ui(() => all(main).OfType<ButtonBase>().First(control => control.Text == text));
        }

        public T find<T>() where T : Control
        {
            return ui(() => all(main).OfType<T>().First());
        }

        // a click on a ribbon item; with a dialog to follow it returns at once
        public void click(string text, bool opens_dialog = false)
        {
            Control control = find(text);
            // OnClick is protected. Reflection lets any ButtonBase be clicked, not just a Button
            // with PerformClick.
            Action clicked = () => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
            // A modal dialog would keep Invoke from returning until it closed, so this is posted
            // and the test thread stays free to drive the dialog.
            if (opens_dialog)
                main.BeginInvoke(clicked);
            else
                ui(clicked);
        }

        // a ribbon item of Mode or Start / Stop, clicked unless it is checked
        public void choose(string text)
        {
            if (!ui(() => ((CheckBox)find(text)).Checked))
                click(text);
        }

        // a dialog's button, pressed while this returns (for one that shows a message box)
        public void press(Form form, string text)
        {
            // Posted, because a click that opens a message box does not return until the box is
            // closed.
            main.BeginInvoke((Action)(() => button(form, text).PerformClick()));
        }

        public Form dialog(Func<Form, bool> which)
        {
            Form form = null;
            // Polls every 50 ms for up to 10 s. Only visible forms count.
            Assert.True(wait(() => (form = ui(() => Application.OpenForms.Cast<Form>().FirstOrDefault(open_form => open_form.Visible && which(open_form)))) != null), "no dialog");
            return form;
        }

        // the text of the message box that is open, which is then closed with its button
        public string message()
        {
            Form box = dialog(form => form.GetType().Name == "MessageBoxForm");
            return ui(() =>
            {
                string text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                all(box).OfType<Button>().First().PerformClick();
                return text;
            });
        }

        // File > Open, with the path typed into the dialog
        public void open(string path)
        {
            click("Open", true);
            Form dialog_form = dialog(form => form.Text == "Open");
            ui(() =>
            {
                // The file-name combo has no text of its own, so it is found as the ComboBox level
                // with the "File name:" label.
                int top = all(dialog_form).First(control => control.Text == "File name:").Top;
                all(dialog_form).OfType<ComboBox>().First(control => control.Top == top).Text = path;
                button(dialog_form, "Open").PerformClick();
            });
            // The Open button is pressed asynchronously, so this waits until the main window's
            // TextBox shows the chosen file.
            Assert.True(wait(() => ui(() => find<TextBox>().Text.EndsWith(Path.GetFileName(path)))));
        }

        public string terminal()
        {
            return ui(() => find<RichTextBox>().Text);
        }

        public static bool wait(Func<bool> done, int timeout = 10000)
        {
            // Only the sleeps are counted, so time spent in done() comes on top. With 10000 it
            // gives up after 201 sleeps, when waited reaches 10050.
            for (int waited = 0; !done(); waited += 50)
            {
                if (waited > timeout)
                    return false;
                Thread.Sleep(50);
            }
            return true;
        }

        public static string nmea_file(params string[] lines)
        {
            // GetTempFileName creates an empty file, so with no lines this returns an empty NMEA
            // file.
            string path = Path.GetTempFileName();
            File.WriteAllLines(path, lines);
            return path;
        }
    }
}
