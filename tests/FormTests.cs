/*
 * Runs the main form end to end against a unit process started from stubs/unit.py, which answers
 * over a port path it registers. Each test writes the unit's event and record files under a
 * per-process temp folder, then starts the form. It drives controls by clicking them through
 * reflection on the form's private fields. Answer polls for message boxes and save dialogs while
 * an action runs, answers them and collects each message text in messages, which tests compare in
 * order. Dispose kills the unit and deletes the registry folder's hardware entries, so the next
 * test starts with no port registered.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

// The tests share the process's registry folder and the unit's port: one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Eagle3EventsUtility.Tests
{
    // Drives the window as Main builds it, against the stand-in unit of stubs/.
    public class FormTests : IDisposable
    {
        /// <summary>
        /// The process id keeps separate test runs from sharing files, ports or registry folders.
        /// </summary>
        static readonly string Work = Path.Combine(Path.GetTempPath(), "eagle3-tests-" + Process.GetCurrentProcess().Id);
        static readonly string RegistryFolder = Path.Combine(Work, "registry");
        static readonly string Port = Path.Combine(Work, "port");
        /// <summary>
        /// Status label text once connected, with two spaces before Status.
        /// </summary>
        static readonly string Connected = "COM: Eagle 3 on " + Port + "  Status: Connected";
        static readonly string DeleteQuestion = "This will permanently delete all stored events. Proceed?";
        static readonly string[] Grids = { "allDataGridView", "locksDataGridView", "testDataGridView", "markedDataGridView" };

        /// <summary>
        /// The RESET event belongs to no grid, so a download shows three rows while the count and
        /// the all-events save still hold four.
        /// </summary>
        static readonly string[] Events =
        {
            "1,12/01/26,08:02:15,TEST,PASS,1024,512",
            "2,12/01/26,08:15:40,LOCK,47,45,MPH,51.50740,-0.12780,N,270,STAT",
            "3,12/01/26,08:21:03,MARK,52,50,MPH,51.50812,-0.12641,N,265,MOVE",
            "4,12/01/26,08:30:00,RESET,0,0,0",
        };
        static readonly string[] Records = { "03/14/26 Annual service", "07/02/26 Antenna cable replaced" };

        Process unit;
        Eagle3EventsUtilityForm form;
        /// <summary>
        /// Text of every message box answered during the test, in the order they came up.
        /// </summary>
        readonly List<string> messages = new List<string>();

        static FormTests()
        {
            // Set in the static constructor, before any test instance exists, so every registry
            // access in the process, the form's included, lands under RegistryFolder.
            Directory.CreateDirectory(RegistryFolder);
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", RegistryFolder);
        }

        public void Dispose()
        {
            if (form != null)
                form.Dispose();
            if (unit != null)
            {
                // Waiting for exit means the process is gone before the registry folder is cleared
                // below.
                unit.Kill();
                unit.WaitForExit();
            }
            // The unit is unplugged: its registration goes, and with it Mono's cached copy of the key.
            using (Registry.LocalMachine.OpenSubKey("HARDWARE\\DEVICEMAP\\SERIALCOMM")) { }
            // Removing the hardware folder leaves the next test with no serial port key, which is
            // why Start without a unit reports FAILED TO OPEN REGISTRY.
            if (Directory.Exists(Path.Combine(RegistryFolder, "LocalMachine", "hardware")))
                Directory.Delete(Path.Combine(RegistryFolder, "LocalMachine", "hardware"), true);
        }

        [Fact]
        public void StartWithNothingRegisteredOpensUnconnected()
        {
            Start();
            Assert.Equal(new[] { "FAILED TO OPEN REGISTRY" }, messages);
            Assert.Equal("COM:", Status);
        }

        [Fact]
        public void StartConnectsToTheRegisteredUnitAndShowsItsEventCount()
        {
            StartUnit(Events, Records);
            Start();
            Assert.Empty(messages);
            Assert.Equal(Connected, Status);
            // NumericUpDown values are decimal, hence the 4m and 0m literals throughout.
            Assert.Equal(4m, Count);
        }

        [Fact]
        public void UsbConnectReachesAUnitRegisteredAfterStart()
        {
            Start();
            StartUnit(Events, Records);
            Click("usbConnectToolStripMenuItem");
            // The message comes from Start, before the unit existed; the menu item reads the
            // registry again and finds the port.
            Assert.Equal(new[] { "FAILED TO OPEN REGISTRY" }, messages);
            Assert.Equal(Connected, Status);
            Assert.Equal(4m, Count);
        }

        [Fact]
        public void DownloadFillsEachGridWithItsEventsAndNoneWithAnUnknownType()
        {
            StartUnit(Events, Records);
            Start();
            Click("downloadButton");
            // Cells are joined with bars; the TEST row ends in two empty cells, and LOCK and MARK
            // rows drop event fields 4, 6 and 9, so for the lock 47, MPH and N are gone.
            Assert.Equal(new[]
            {
                "1|12/01/26|08:02:15|TEST|PASS|1024|512||",
                "2|12/01/26|08:15:40|LOCK|45|51.50740|-0.12780|270|STAT",
                "3|12/01/26|08:21:03|MARK|50|51.50812|-0.12641|265|MOVE",
            }, Rows("allDataGridView"));
            Assert.Equal(new[] { "2|12/01/26|08:15:40|45|51.50740|-0.12780|270|STAT" }, Rows("locksDataGridView"));
            Assert.Equal(new[] { "1|12/01/26|08:02:15|PASS|1024|512" }, Rows("testDataGridView"));
            Assert.Equal(new[] { "3|12/01/26|08:21:03|50|51.50812|-0.12641|265|MOVE" }, Rows("markedDataGridView"));
        }

        [Fact]
        public void SaveWritesTheDownloadedEventsOfEachKind()
        {
            StartUnit(Events, Records);
            Start();
            Click("downloadButton");
            string all = Save("allToolStripMenuItem");
            // The all file matches Events line for line, RESET included, although no grid shows
            // that event.
            Assert.Equal(Events, File.ReadAllLines(all));
            Assert.Equal(new[] { Events[1] }, File.ReadAllLines(Save("lockToolStripMenuItem")));
            Assert.Equal(new[] { Events[2] }, File.ReadAllLines(Save("markedToolStripMenuItem")));
            Assert.Equal(new[] { Events[0] }, File.ReadAllLines(Save("testsToolStripMenuItem")));
            Assert.Empty(messages);
            // Saved again over that file, replacing it when the dialog asks, the file holds them once.
            Answer(Get<ToolStripMenuItem>("allToolStripMenuItem").PerformClick, all);
            Assert.Equal(Events, File.ReadAllLines(all));
            Assert.Contains("already exists", Assert.Single(messages));
        }

        [Fact]
        public void GetServiceRecordsShowsEveryRecord()
        {
            StartUnit(Events, Records);
            Start();
            ShowSystemTab();
            Click("serviceRecordButton");
            // Records come back in the order they were written, one per line.
            Assert.Equal(Records, ServiceLines);
        }

        [Fact]
        public void ClearEventsErasesTheUnitOnlyWhenAnsweredYes()
        {
            StartUnit(Events, Records);
            Start();
            Click("clearEventsButton", DialogResult.No);
            Assert.Equal(4m, Count);
            // Answering No leaves both the form's count and the unit's own count at 4.
            Assert.Equal("OK_E11=4", AskUnit("E11?"));
            Click("clearEventsButton", DialogResult.Yes);
            Assert.Equal(0m, Count);
            Assert.Equal("OK_E11=0", AskUnit("E11?"));
            // Both presses asked the delete question first; only the Yes answer erased the events.
            Assert.Equal(new[] { DeleteQuestion, DeleteQuestion }, messages);
        }

        [Fact]
        public void ClearAllScreensEmptiesTheViewsButKeepsTheEventsToSave()
        {
            StartUnit(Events, Records);
            Start();
            Click("downloadButton");
            ShowSystemTab();
            Click("serviceRecordButton");
            Click("clearScreensButton");
            Assert.All(Grids, grid => Assert.Empty(Rows(grid)));
            Assert.Empty(ServiceLines);
            // Save still writes every event after the grids are cleared, so the downloaded events
            // are held apart from the views.
            Assert.Equal(Events, File.ReadAllLines(Save("allToolStripMenuItem")));
        }

        [Fact]
        public void WithNoUnitConnectedTheJobsOnlySaySo()
        {
            Start();
            Click("downloadButton");
            Click("allToolStripMenuItem");
            Click("clearEventsButton", DialogResult.Yes);
            // Download adds no message of its own here; the save reports no events, and clearing
            // still asks first before reporting no unit.
            Assert.Equal(new[] { "FAILED TO OPEN REGISTRY", "No Events to Save", DeleteQuestion, "No Eagle 3 Connected." }, messages);
            Assert.All(Grids, grid => Assert.Empty(Rows(grid)));
        }

        [Fact]
        public void AnEmptyUnitHasNoEventsToDownloadAndNoServiceRecords()
        {
            StartUnit(new string[0], new string[0]);
            Start();
            Click("downloadButton");
            ShowSystemTab();
            Click("serviceRecordButton");
            Assert.Equal(new[] { "Eagle 3 has no events", "No current service Records available" }, messages);
            Assert.Empty(Rows("allDataGridView"));
            Assert.Empty(ServiceLines);
        }

        [Fact]
        public void OpenComPortReportsAPortThatCannotOpen()
        {
            var spu = new serialPortUtil();
            // A path that was never created, so opening a port there fails.
            string missing = Path.Combine(Work, "missing");
            spu.putPortName(missing);
            bool opened = true;
            // opened starts true, so the assertion holds only if openComPort actually returns
            // false.
            Answer(() => opened = spu.openComPort());
            Assert.False(opened);
            // The message names the port and goes on after a space with further text.
            Assert.StartsWith("Failed to Open Port " + missing + " ", Assert.Single(messages));
        }

        // Starts the stand-in unit on these events and records; it registers its port.
        void StartUnit(string[] events, string[] records)
        {
            string eventsFile = Path.Combine(Work, "events.txt"), recordsFile = Path.Combine(Work, "records.txt");
            File.WriteAllLines(eventsFile, events);
            File.WriteAllLines(recordsFile, records);
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test binary folder until one holding stubs/unit.py is found.
            while (!File.Exists(Path.Combine(dir, "stubs", "unit.py")))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            // Each argument is quoted so a temp path with spaces stays a single argument.
            string args = string.Join(" ", new[] { Path.Combine(dir, "stubs", "unit.py"), eventsFile, recordsFile, Port }.Select(a => "\"" + a + "\""));
            unit = Process.Start(new ProcessStartInfo("python3", args) { UseShellExecute = false, RedirectStandardOutput = true });
            // Reading the first output line blocks until the unit prints it, so tests go on only
            // once it reports ready.
            Assert.StartsWith("unit ready", unit.StandardOutput.ReadLine());
        }

        void Start()
        {
            // Wrapped in Answer because building and showing the form can raise a message box,
            // such as the registry failure, that would otherwise block.
            Answer(() =>
            {
                form = new Eagle3EventsUtilityForm();
                form.Show();
            });
        }

        void ShowSystemTab()
        {
            Get<TabControl>("dataGridTabControl").SelectedTab = Get<TabPage>("systemTabPage");
        }

        void Click(string control, params DialogResult[] answers)
        {
            object item = Get<object>(control);
            // PerformClick is looked up at run time because buttons and menu items share no type
            // that declares it.
            Answer(() => item.GetType().GetMethod("PerformClick").Invoke(item, null), null, answers);
        }

        string Save(string menuItem)
        {
            string path = Path.Combine(Work, menuItem + ".txt");
            // Deleting first means the file holds only what this save writes, and the dialog asks
            // no overwrite question.
            File.Delete(path);
            Answer(Get<ToolStripMenuItem>(menuItem).PerformClick, path);
            return path;
        }

        // Runs act and answers each dialog that comes up meanwhile: a message box with the next of
        // answers (OK when none is left), keeping its text; a save dialog with the file saveAs.
        void Answer(Action act, string saveAs = null, params DialogResult[] answers)
        {
            var queue = new Queue<DialogResult>(answers);
            var answered = new HashSet<Form>();
            // A Windows Forms timer ticks on the UI thread only while a message loop runs, which
            // the modal dialogs opened by act provide.
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    // Copied to a list because answering a dialog closes it and changes OpenForms
                    // during the loop.
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // A form carrying the private msgbox_text field is taken as a message box,
                        // one with a Save button as a save dialog, and any other form is skipped.
                        FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        List<Control> controls = Controls(dialog).ToList();
                        Button save = controls.OfType<Button>().FirstOrDefault(b => b.Text == "Save");
                        // answered keeps a dialog from being handled again on later ticks while it
                        // is still closing.
                        if ((text == null && save == null) || !answered.Add(dialog))
                            continue;
                        if (text != null)
                        {
                            messages.Add((string)text.GetValue(dialog));
                            // Setting DialogResult closes the modal box; with answers No then Yes,
                            // the first box gets No and the second Yes.
                            dialog.DialogResult = queue.Count > 0 ? queue.Dequeue() : DialogResult.OK;
                        }
                        else
                        {
                            // The file name box is found as the first combo box whose text is
                            // empty.
                            controls.OfType<ComboBox>().First(box => box.Text == "").Text = saveAs;
                            // Clicked outside this tick, so that a question it asks is answered too.
                            save.BeginInvoke((Action)save.PerformClick);
                        }
                    }
                };
                timer.Start();
                // act runs inside the using block, so the timer is disposed and stops ticking once
                // act returns.
                act();
            }
        }

        // Asks the unit itself over its port, as the program would.
        static string AskUnit(string command)
        {
            // A one-second read timeout makes a silent unit throw instead of hanging the test.
            using (var port = new SerialPort(Port) { ReadTimeout = 1000 })
            {
                port.Open();
                port.Write(command + "\r");
                // Commands end in a carriage return, and the reply's trailing one is trimmed,
                // giving replies such as OK_E11=4.
                return port.ReadLine().TrimEnd('\r');
            }
        }

        static IEnumerable<Control> Controls(Control parent)
        {
            // Depth first: each control comes before its own descendants.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c)));
        }

        T Get<T>(string name)
        {
            // Reads a private field of the form by name; a wrong name gives a null FieldInfo and
            // so a NullReferenceException.
            return (T)typeof(Eagle3EventsUtilityForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        string[] Rows(string grid)
        {
            // Each row becomes its cells joined by bars, with null values as empty text and
            // trailing carriage returns dropped.
            return Get<DataGridView>(grid).Rows.Cast<DataGridViewRow>()
                .Select(row => string.Join("|", row.Cells.Cast<DataGridViewCell>().Select(cell => Convert.ToString(cell.Value).TrimEnd('\r'))))
                .ToArray();
        }

        string Status { get { return Get<ToolStripStatusLabel>("comStripStatusLabel").Text; } }

        decimal Count { get { return Get<NumericUpDown>("eventCountNumericUpDown").Value; } }

        string[] ServiceLines
        {
            // Splitting on both CR and LF and dropping empties gives one entry per line for either
            // line ending, and none for an empty box.
            get { return Get<RichTextBox>("serviceRichTextBox").Text.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries); }
        }
    }
}
