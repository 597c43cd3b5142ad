using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Application;
using ESRI.ArcGISExplorer.Mapping;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ElsaTia.Tests
{
    /// <summary>
    /// Runs each test on one long-lived UI thread, and answers the modal windows a test opens
    /// from a WinForms Timer, so that no test waits on a window nobody answers.
    /// </summary>
    internal static class Ui
    {
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        public static readonly string Data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");

        // Where the add-in writes: Documents + "\" + name, which under Mono is a file beside the home folder.
        public static string Documents(string name)
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + name;
        }

        static Ui()
        {
            var thread = new Thread(() =>
            {
                foreach (Action action in work.GetConsumingEnumerable())
                    action();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action test)
        {
            ExceptionDispatchInfo error = null;
            var done = new ManualResetEventSlim();
            work.Add(() =>
            {
                try
                {
                    test();
                }
                catch (Exception e)
                {
                    error = ExceptionDispatchInfo.Capture(e);
                }
                finally
                {
                    done.Set();
                }
            });
            if (!done.Wait(TimeSpan.FromMinutes(2)))
                throw new TimeoutException("the test did not finish on the UI thread");
            if (error != null)
                error.Throw();
        }

        /// <summary>
        /// Runs the action; each modal window that opens meanwhile is answered by the next answer
        /// (closed where none is left). Returns the texts the windows showed, in order.
        /// </summary>
        public static List<string> Answer(Action action, params Action<Form>[] answers)
        {
            var texts = new List<string>();
            var seen = new HashSet<Form>();
            int next = 0;
            Exception failure = null;
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form form in System.Windows.Forms.Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!form.Modal || !form.Visible || !seen.Add(form))
                            continue;
                        FieldInfo message = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        texts.Add(message != null ? (string)message.GetValue(form) : form.Text);
                        Action<Form> answer = next < answers.Length ? answers[next++] : (Action<Form>)(f => f.Close());
                        form.BeginInvoke((Action)(() =>
                        {
                            try
                            {
                                answer(form);
                            }
                            catch (Exception e2)
                            {
                                failure = failure ?? e2;
                                form.Close();
                            }
                        }));
                    }
                };
                timer.Start();
                action();
            }
            if (failure != null)
                ExceptionDispatchInfo.Capture(failure).Throw();
            return texts;
        }

        public static Action<Form> Reply(DialogResult result)
        {
            return form => form.DialogResult = result;
        }

        public static readonly Action<Form> Ok = Reply(DialogResult.OK);

        // Types a name into a file dialog and presses its Open or Save button.
        public static Action<Form> FileName(string path)
        {
            return form =>
            {
                All(form).OfType<ComboBox>().First(box => box.GetType() == typeof(ComboBox) && box.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                ((Button)form.AcceptButton).PerformClick();
            };
        }

        public static IEnumerable<Control> All(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(All(child)));
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        // Picks the item with that text, or none for "".
        public static void Choose(ComboBox box, string text)
        {
            box.SelectedIndex = box.FindStringExact(text);
        }

        // Raises a control's event as its own handler method would (OnClick, OnMouseDown...).
        public static void Raise(Control control, string handler, EventArgs e)
        {
            typeof(Control).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        public static void Click(Control control, System.Drawing.PointF at, int clicks = 1)
        {
            var e = new MouseEventArgs(MouseButtons.Left, clicks, (int)at.X, (int)at.Y, 0);
            foreach (string handler in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                Raise(control, handler, e);
        }
    }

    /// <summary>The window Host.exe builds, with shapefile layers, and the add-in docked in it.</summary>
    internal sealed class App : IDisposable
    {
        public readonly HostWindow Window;
        public readonly DockWindow Menu;

        public App(params string[] shapefiles)
        {
            Window = new HostWindow(shapefiles.Select(name => name.Contains("/") ? name : Path.Combine(Ui.Data, name + ".shp")).ToArray());
            Window.Show();
            System.Windows.Forms.Application.DoEvents();
            Menu = Window.Controls.OfType<DockWindow>().Single();
        }

        public MapDisplay Map
        {
            get { return ESRI.ArcGISExplorer.Application.Application.ActiveMapDisplay; }
        }

        public T Get<T>(string name) where T : Control
        {
            return Ui.Find<T>(Menu, name);
        }

        public void Dispose()
        {
            Window.Dispose();
        }
    }
}
