using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TTR_01.Tests
{
    /// <summary>
    /// Runs every test body on one thread that owns all the windows, and gives the tests the
    /// program's private fields, a message pump with a bounded wait and answers to modal dialogs.
    /// </summary>
    static class Gui
    {
        static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        static readonly System.Collections.Generic.List<System.Windows.Forms.Timer> answers = new System.Collections.Generic.List<System.Windows.Forms.Timer>();

        static Gui()
        {
            Thread t = new Thread(() =>
            {
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
                foreach (Action a in queue.GetConsumingEnumerable()) a();
            });
            t.IsBackground = true;
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
        }

        public static void Run(Action body)
        {
            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                queue.Add(() =>
                {
                    try { body(); }
                    catch (Exception ex) { error = ex; }
                    finally
                    {
                        foreach (System.Windows.Forms.Timer a in answers) a.Dispose();
                        answers.Clear();
                        foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) f.Dispose();
                        done.Set();
                    }
                });
                if (!done.Wait(TimeSpan.FromSeconds(150))) throw new TimeoutException("the window thread is stuck");
            }
            if (error != null) throw new Exception(error.Message, error);
        }

        public static T Get<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(o);
                PropertyInfo p = t.GetProperty(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (p != null) return (T)p.GetValue(o);
            }
            throw new MissingMemberException(o.GetType().Name, name);
        }

        public static object Call(object o, string name, params object[] args)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (m != null) return m.Invoke(o, args);
            }
            throw new MissingMethodException(o.GetType().Name, name);
        }

        /// <summary>Pumps messages until the condition holds or the time runs out.</summary>
        public static bool Pump(Func<bool> cond, int ms = 10000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!cond())
            {
                if (sw.ElapsedMilliseconds > ms) return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        public static void Wait(int ms) { Pump(() => false, ms); }

        /// <summary>
        /// Answers the next modal dialog of type T: a timer started before the click finds it among
        /// the open forms and hands it to the answer, which closes it with its own buttons.
        /// </summary>
        public static void Answer<T>(Action<T> answer) where T : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            answers.Add(timer);
            timer.Tick += (s, e) =>
            {
                T dlg = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f.Modal);
                if (dlg == null) return;
                timer.Stop();
                answers.Remove(timer);
                timer.Dispose();
                answer(dlg);
            };
            timer.Start();
        }

        /// <summary>
        /// Answers Mono's file dialog with a path and its Open or Save button, and hands the modal
        /// dialog that follows it, if any, to next.
        /// </summary>
        public static void AnswerFile(string path, Action<Form> next = null)
        {
            Answer<Form>(dlg =>
            {
                if (next != null) Answer(next);
                ComboBox name = All(dlg).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                name.Text = path;
                All(dlg).OfType<Button>().First(b => b.Text.Contains("Open") || b.Text.Contains("Save")).PerformClick();
            });
        }

        public static Control[] All(Control c)
        {
            return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x))).ToArray();
        }

        public static void Click(Control form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }
    }

    /// <summary>
    /// The device stand-in on a pseudo-terminal of this test's own, and a main window whose saved
    /// port setting points at it.
    /// </summary>
    class Rig : IDisposable
    {
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "ttr-" + Guid.NewGuid().ToString("N"));
        public string Port { get { return Path.Combine(Dir, "ttyDEV"); } }
        public string Flash { get { return Path.Combine(Dir, "flash.bin"); } }
        Process device;
        public MainForm Form;

        public Rig(bool withDevice = true)
        {
            Directory.CreateDirectory(Dir);
            if (withDevice)
            {
                string script = Path.Combine(Root, "stubs", "device.py");
                device = Process.Start(new ProcessStartInfo("python3", "\"" + script + "\" \"" + Port + "\" \"" + Flash + "\"")
                    { UseShellExecute = false });
                Gui.Pump(() => File.Exists(Port), 5000);
            }
            Properties.Settings s = Properties.Settings.Default;
            s.Reset();
            s.ComPortName = Port;
            s.Save();
        }

        public static string Root
        {
            get
            {
                string d = AppDomain.CurrentDomain.BaseDirectory;
                while (!Directory.Exists(Path.Combine(d, "stubs"))) d = Path.GetDirectoryName(d);
                return d;
            }
        }

        public MainForm Open()
        {
            Form = new MainForm();
            Form.Show();
            Gui.Pump(() => Form.Visible, 2000);
            return Form;
        }

        public T F<T>(string name) { return Gui.Get<T>(Form, name); }

        /// <summary>Shows the tab that holds the control, as a user does before pressing it.</summary>
        public T Show<T>(string name) where T : Control
        {
            T c = F<T>(name);
            for (Control p = c; p != null; p = p.Parent)
                if (p is TabPage) ((TabControl)p.Parent).SelectedTab = (TabPage)p;
            return c;
        }

        public void Press(string button) { Show<Button>(button).PerformClick(); }

        /// <summary>Stops or resumes the stand-in, as a device that is slow to answer.</summary>
        public void Hold(bool stop)
        {
            Process.Start("kill", (stop ? "-STOP " : "-CONT ") + device.Id).WaitForExit();
        }

        public string Status { get { return F<Label>("lbMessage").Text; } }

        public bool WaitStatus(string text, int ms = 15000)
        {
            return Gui.Pump(() => Status == text, ms);
        }

        /// <summary>
        /// Sends one request through the program's own link under tag 98, which no job uses, and
        /// waits for its completion.
        /// </summary>
        public ModbusControlEventsArg Await(Func<ModbusControl, bool> request)
        {
            ModbusControl link = F<ModbusControl>("modbusCtrl");
            ModbusControlEventsArg got = null;
            EventHandler<ModbusControlEventsArg> h = (s, e) => { if (e.Tag == 98) got = e; };
            link.EndOfGetHoldingRegisters += h;
            link.EndOfReadFileRecords += h;
            Assert.True(request(link));
            Gui.Pump(() => got != null, 5000);
            link.EndOfGetHoldingRegisters -= h;
            link.EndOfReadFileRecords -= h;
            Assert.NotNull(got);
            return got;
        }

        /// <summary>Reads device registers through the program's own link.</summary>
        public byte[] ReadRegs(ushort addr, uint count)
        {
            byte[] answer = (byte[])Await(link => link.Request_GetHoldingRegisters(98, addr, count * 2)).AnswerObject;
            Assert.NotNull(answer);
            return answer;
        }

        /// <summary>Presses "read settings" and waits for the whole chain to end.</summary>
        public void ReadSettings()
        {
            Press("btGetParams");
            Assert.True(WaitStatus("Получены настройки модуля"), Status);
        }

        /// <summary>Opens a label's context menu item the way a right click on it does.</summary>
        public static void MenuOn(Control label, ToolStripItem item)
        {
            Gui.Call(label, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
            item.PerformClick();
        }

        public void Dispose()
        {
            if (Form != null) { Form.Close(); Form.Dispose(); }
            if (device != null && !device.HasExited) { device.Kill(); device.WaitForExit(); }
            try { Directory.Delete(Dir, true); } catch { }
        }
    }
}
