using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using ClosedXML.Excel;
using DevExpress.XtraBars.Navigation;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WeeklyPlan.Tests
{
    /// <summary>
    /// Runs a test on the tests' UI thread while a timer answers each modal dialog as a user
    /// would: it reads the message, then presses the answer's button ("Yes", "No", "OK"), or types
    /// the answer into the dialog's box and confirms; a null answer cancels.
    /// </summary>
    internal sealed class Ui
    {
        private const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        private readonly Queue<string> answers = new Queue<string>();
        private bool answering;

        public List<string> Messages { get; } = new List<string>();

        /// <summary>
        /// One UI thread for the whole run: Mono's Windows Forms marshals awaited continuations to
        /// the first thread that made a control.
        /// </summary>
        private static readonly BlockingCollection<Action> Work = StartUiThread();

        private static BlockingCollection<Action> StartUiThread()
        {
            var work = new BlockingCollection<Action>();
            var thread = new Thread(() =>
            {
                foreach (var action in work.GetConsumingEnumerable())
                {
                    action();
                }
            })
            { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            return work;
        }

        public static Ui Run(Action<Ui> body, params string[] answers)
        {
            var ui = new Ui();
            ui.Answer(answers);
            Exception error = null;
            var done = new ManualResetEventSlim();
            Work.Add(() =>
            {
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (sender, e) => ui.AnswerOpenDialog();
                timer.Start();
                try
                {
                    body(ui);
                }
                catch (Exception e)
                {
                    error = e;
                }
                finally
                {
                    timer.Dispose();
                    Application.OpenForms.Cast<Form>().ToList().ForEach(form => form.Dispose());
                    done.Set();
                }
            });
            Assert.True(done.Wait(TimeSpan.FromSeconds(60)), "the UI thread hung");
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error is TargetInvocationException ? error.InnerException : error).Throw();
            }
            return ui;
        }

        public void Answer(params string[] next) => Array.ForEach(next, answers.Enqueue);

        /// <summary>Pumps messages until the condition holds (30 s at most).</summary>
        public static void Until(Func<bool> condition)
        {
            var end = DateTime.Now.AddSeconds(30);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(condition(), "timed out waiting");
        }

        private void AnswerOpenDialog()
        {
            var dialog = answering ? null : Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Modal && form.Visible);
            if (dialog == null)
            {
                return;
            }
            answering = true;
            string answer = answers.Count > 0 ? answers.Dequeue() : null;
            if (dialog.GetType().Name == "MessageBoxForm")
            {
                Messages.Add((string)dialog.GetType().GetField("msgbox_text", Members).GetValue(dialog));
                dialog.DialogResult = answer == null ? DialogResult.OK : (DialogResult)Enum.Parse(typeof(DialogResult), answer);
            }
            else
            {
                var controls = Descendants(dialog).ToList();
                if (dialog.GetType() == typeof(Form))
                {
                    Messages.Add(controls.OfType<Label>().First().Text);
                }
                if (answer == null)
                {
                    dialog.DialogResult = DialogResult.Cancel;
                }
                else
                {
                    var box = controls.OfType<TextBox>().Cast<Control>().Concat(controls.OfType<ComboBox>().Where(combo => combo.DropDownStyle == ComboBoxStyle.DropDown)).First();
                    box.Text = answer;
                    controls.OfType<Button>().First(button => button.Text == "موافق" || button.Text == "Open").PerformClick();
                }
            }
            answering = false;
        }

        private static IEnumerable<Control> Descendants(Control control) =>
            control.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(Descendants(child)));

        public static Form1 OpenForm1()
        {
            var form = new Form1();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Get<T>(object target, string field) => (T)target.GetType().GetField(field, Members).GetValue(target);

        public static void Set(object target, string field, object value) => target.GetType().GetField(field, Members).SetValue(target, value);

        /// <summary>Calls a private handler of the form the way its control does.</summary>
        public static void Invoke(object target, string handler)
        {
            var method = target.GetType().GetMethod(handler, Members);
            method.Invoke(target, new[] { null, Activator.CreateInstance(method.GetParameters()[1].ParameterType) });
        }

        /// <summary>Opens the page, as the user would, and clicks the button on it.</summary>
        public static void Press(Form1 form, string page, string button)
        {
            Get<NavigationFrame>(form, "navigationFrame1").SelectedPage = Get<NavigationPage>(form, page);
            Application.DoEvents();
            Get<Button>(form, button).PerformClick();
        }

        /// <summary>
        /// Runs the test with a command of that name first on PATH, in a folder of its own; the
        /// command writes the arguments it was given to "command.log" in that folder.
        /// </summary>
        public static void WithCommand(string command, Action<string> test)
        {
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            File.WriteAllText(Path.Combine(folder, command), $"#!/bin/sh\necho \"$@\" > {folder}/{command}.log\n");
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(folder, command)).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", folder + ":" + path);
            try
            {
                test(folder);
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }

        /// <summary>
        /// Writes a plan sheet: the four keys, two more columns, the keys again, then a lesson and
        /// a homework note for each of five days ("subject n").
        /// </summary>
        public static string WriteSheet(params string[][] keys)
        {
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            var header = new[] { "الأسبوع", "الصف", "الفصل", "المادة", "المعلم", "الحصص", "الأسبوع", "الصف", "الفصل", "المادة" }
                .Concat(Enumerable.Range(0, 10).Select(i => (i % 2 == 0 ? "درس " : "واجب ") + (i / 2 + 1)));
            using (var workbook = new XLWorkbook())
            {
                var sheet = workbook.AddWorksheet("الخطة");
                sheet.Cell(1, 1).InsertData(new[] { header.ToArray() });
                sheet.Cell(2, 1).InsertData(keys.Select(key => key.Concat(new[] { "المعلم", "5" }).Concat(key).Concat(Enumerable.Range(1, 10).Select(i => key[3] + " " + i)).ToArray()));
                workbook.SaveAs(path);
            }
            return path;
        }

        public static void Import(Ui ui, Form1 form, string path)
        {
            ui.Answer(path);
            Press(form, "navigationPage2", "simpleButton3");
        }
    }
}
