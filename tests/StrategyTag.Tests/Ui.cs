// Test helper: one UI thread with a message loop for the whole run. It registers the stand-ins as the
// start program does, runs each test body on the UI thread, waits while pumping messages, and answers
// the modal windows (dialogs, message boxes) that a test expects, as a user would.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using BRITEREX.Menu.Manage.StrategyTag.Example;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BRITEREX.Menu.Manage.StrategyTag.Tests
{
    public static class Ui
    {
        /// <summary>
        /// Created on the UI thread; BeginInvoke on it is how Run moves each test body onto that
        /// thread.
        /// </summary>
        private static Control _invoker;
        /// <summary>
        /// One answer per expected modal window, used in the order the windows open. Only the UI
        /// thread touches it, through the test body and the timer tick.
        /// </summary>
        private static readonly Queue<Action<Form>> _answers = new Queue<Action<Form>>();
        /// <summary>
        /// Each modal form is answered at most once, even if it stays open across several timer
        /// ticks.
        /// </summary>
        private static readonly HashSet<Form> _answered = new HashSet<Form>();
        /// <summary>
        /// Set when a modal window opens with no answer queued, or when an answer throws; Run fails
        /// the test if it is set.
        /// </summary>
        private static string _unexpected;

        public static string DataFile = Path.Combine(Path.GetDirectoryName(typeof(Ui).Assembly.Location), "data.xml");

        /// <summary>Registers fresh stand-ins (data file edited by <paramref name="edit"/>) and runs the body on the UI thread.</summary>
        public static void Run(Action body, Func<string, string> edit = null)
        {
            Start();
            // Every run gets its own folder, so files one test writes cannot reach the next.
            string work = Path.Combine(Path.GetTempPath(), "StrategyTagTests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(work);
            string data = DataFile;
            // The edited copy goes into the work folder; the shared data file stays as it is for
            // later tests.
            if (edit != null)
            {
                data = Path.Combine(work, "data.xml");
                File.WriteAllText(data, edit(File.ReadAllText(DataFile)));
            }
            Exception error = null;
            var done = new ManualResetEventSlim();
            // BeginInvoke, not Invoke: this thread waits with a timeout, so a hung body gives a
            // TimeoutException instead of blocking the run.
            _invoker.BeginInvoke(new Action(() =>
            {
                try
                {
                    // The static state is shared by all tests, so it is reset before each body.
                    _answers.Clear();
                    _unexpected = null;
                    Program.Register(data, work);
                    body();
                    // Answers still queued mean a window the test expected never opened.
                    if (_answers.Count > 0) throw new Exception(_answers.Count + " expected window(s) never opened");
                    if (_unexpected != null) throw new Exception("unexpected window: " + _unexpected);
                }
                catch (Exception ex) { error = ex; }
                finally
                {
                    // Disposed newest first, even when the body failed, so the next test starts
                    // with no windows open.
                    foreach (Form form in Application.OpenForms.Cast<Form>().Reverse().ToList()) form.Dispose();
                    done.Set();
                }
            }));
            if (!done.Wait(TimeSpan.FromMinutes(3))) throw new TimeoutException("test body did not finish");
            // Rethrows on the test thread and keeps the original stack trace.
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        private static void Start()
        {
            // The UI thread is started once and kept for the whole run. Test parallelization is
            // off for the assembly, so only one caller gets here at a time.
            if (_invoker != null) return;
            var ready = new ManualResetEventSlim();
            var thread = new Thread(() =>
            {
                _invoker = new Control();
                // Forces the handle to exist on this thread; without it BeginInvoke from the test
                // thread has nowhere to post.
                _invoker.CreateControl();
                // A Forms timer ticks on the UI thread, and it keeps ticking inside a ShowDialog
                // loop and during DoEvents. That is how a modal window opened by the body gets
                // answered.
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) => AnswerModal();
                timer.Start();
                ready.Set();
                Application.Run();
            });
            // A background thread does not keep the test process alive after the run.
            thread.IsBackground = true;
            // Forms and their modal dialogs need a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.Wait();
        }

        private static void AnswerModal()
        {
            Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !_answered.Contains(f));
            if (form == null) return;
            // The form is marked before its answer runs, so the next tick does not hand it a
            // second answer.
            _answered.Add(form);
            // With no answer queued, the window is cancelled so its modal loop returns, and the
            // test fails through _unexpected.
            if (_answers.Count == 0)
            {
                _unexpected = form.Text + " " + string.Join(" ", Texts(form));
                form.DialogResult = DialogResult.Cancel;
                return;
            }
            Action<Form> answer = _answers.Dequeue();
            form.BeginInvoke(new Action(() =>
            {
                try { answer(form); }
                catch (Exception ex) { _unexpected = "answer failed: " + ex; form.Close(); }
            }));
        }

        /// <summary>The next modal window that opens is handed to <paramref name="answer"/>.</summary>
        public static void Expect(Action<Form> answer)
        {
            _answers.Enqueue(answer);
        }

        /// <summary>The next modal window is a message: its text goes to <paramref name="seen"/>, answered with <paramref name="result"/>.</summary>
        public static void ExpectMessage(List<string> seen, DialogResult result = DialogResult.OK)
        {
            Expect(form =>
            {
                // The message window must hold a control named lblMessage.
                seen.Add(Find<Control>(form, "lblMessage").Text);
                // Setting DialogResult on a modal form closes it.
                form.DialogResult = result;
            });
        }

        /// <summary>Pumps messages until the condition holds.</summary>
        public static void WaitFor(Func<bool> condition, string what = "condition")
        {
            DateTime end = DateTime.Now.AddSeconds(30);
            while (!condition())
            {
                if (DateTime.Now > end) throw new TimeoutException("waited in vain for " + what);
                // The body runs on the UI thread, so timer ticks and posted answers only get a
                // turn while messages are pumped here.
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Pumps messages until every queued answer was used.</summary>
        public static void WaitAnswered()
        {
            WaitFor(() => _answers.Count == 0, "the expected windows");
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            // Searches all nested controls and takes the first match.
            Control[] found = root.Controls.Find(name, true);
            Assert.True(found.Length > 0, name + " not found");
            return (T)found[0];
        }

        public static void Click(Control root, string buttonName)
        {
            Find<Button>(root, buttonName).PerformClick();
        }

        /// <summary>
        /// Depth first, with a parent's text before its children's texts.
        /// </summary>
        public static IEnumerable<string> Texts(Control root)
        {
            foreach (Control c in root.Controls)
            {
                if (!string.IsNullOrEmpty(c.Text)) yield return c.Text;
                foreach (string t in Texts(c)) yield return t;
            }
        }

        /// <summary>Shows the menu, selects tab <paramref name="index"/> as a user would and returns the panel it builds.</summary>
        public static T OpenTab<T>(int index) where T : Control
        {
            var tabs = Find<DevExpress.XtraTab.XtraTabControl>(ShowView(), "tcMain");
            tabs.SelectedTabPage = tabs.TabPages[index];
            // A panel is built only when its tab is selected.
            WaitFor(() => tabs.TabPages[index].Controls.Count == 1, tabs.TabPages[index].Text + " panel");
            return (T)tabs.TabPages[index].Controls[0];
        }

        /// <summary>Shows the menu in a window as the client platform does.</summary>
        public static StrategyTagView ShowView()
        {
            var form = new Form { ClientSize = new System.Drawing.Size(1360, 680) };
            var view = new StrategyTagView { Dock = DockStyle.Fill };
            form.Controls.Add(view);
            form.Show();
            // Lets the window's show-time handlers run before the test looks at the view.
            Application.DoEvents();
            return view;
        }
    }
}
