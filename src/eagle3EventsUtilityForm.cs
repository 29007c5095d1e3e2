/*
 * Connects to an Eagle 3 unit over a serial port, downloads its stored events, shows them in
 * tabbed grids and saves chosen event types to text files. The constructor builds the controls and
 * then tries to connect over USB. A successful connection reads the event count into the Event
 * Count box. Download reads that many events into allEvents, which is the shared state for the
 * grids and the save menu items. Every device exchange sends a short command through spu and reads
 * one reply per serialRead call, checking for an "OK_" prefix.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace Eagle3EventsUtility
{
	/// <summary>
	/// Single window of the utility; the designer code and the device logic share this one class.
	/// </summary>
	public class Eagle3EventsUtilityForm : Form
	{
		#region Member Variables

        private System.Windows.Forms.Panel tabPanel;
        private System.Windows.Forms.TabControl dataGridTabControl;
        private System.Windows.Forms.TabPage locksTabPage;
        private System.Windows.Forms.DataGridView locksDataGridView;
        private System.Windows.Forms.TabPage testsTabPage;
        private System.Windows.Forms.DataGridView testDataGridView;
        private System.Windows.Forms.TabPage markedTabPage;
        private System.Windows.Forms.DataGridView markedDataGridView;
        private System.Windows.Forms.TabPage systemTabPage;
        private System.Windows.Forms.TabPage allTabPage;
        private System.Windows.Forms.DataGridView allDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn testIndexCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn testDateCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn testTimeCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn testResultCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn testHiFork;
        private System.Windows.Forms.DataGridViewTextBoxColumn testLowForkCol;
        private System.Windows.Forms.StatusStrip comStatusStrip;
        private System.Windows.Forms.ToolStripStatusLabel comStripStatusLabel;
        private System.Windows.Forms.MenuStrip fileMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem allToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lockToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem markedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem testsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem comToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem com1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem usbToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem com1ConnectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem usbConnectToolStripMenuItem;
        private System.Windows.Forms.Button downloadButton;
        private System.Windows.Forms.Button serviceRecordButton;
        private System.Windows.Forms.RichTextBox serviceRichTextBox;
        private System.Windows.Forms.NumericUpDown eventCountNumericUpDown;
        private System.Windows.Forms.Button clearEventsButton;
        private System.Windows.Forms.Button clearScreensButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn allIndexCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn allDateCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn allTimeCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn allTypeCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn allTargetSpeed;
        private System.Windows.Forms.DataGridViewTextBoxColumn allLattitudeCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn allLongitudeCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn allHeadingCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn allMode;
        private System.Windows.Forms.DataGridViewTextBoxColumn indexCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn timeCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn targetCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn lattitudeCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn longitudeCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn headingCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn modeCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn markedIndexCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn markedDateCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn markedTimeCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn markedTargetCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn markedLattitudeCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn markedLongitudeCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn markedHeadingCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn markedModeCol;
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// Looks up the serial port name for the USB device.
        /// </summary>
        registryAccess ra = new registryAccess();
        /// <summary>
        /// Sends and receives device commands; every method here shares this one port, so commands
        /// are strictly request then reply.
        /// </summary>
        serialPortUtil spu = new serialPortUtil();
		/// <summary>
		/// Raw event lines from the last download, each still ending in one trailing character that
		/// the save handlers strip; null until the first download.
		/// </summary>
		string[] allEvents;
        bool eagle3Found = false;
        /// <summary>
        /// Gates Download and Get Service Records; only usbConnect sets it.
        /// </summary>
        bool eagle3Connected = false;
        bool com1Found = false;
        string comName = "";
        /// <summary>
        /// Last count read from the device; the Download button uses the numeric box value instead,
        /// which the user may have edited.
        /// </summary>
        int numEvents = 0;
        private IContainer components = null;
        #endregion

        #region Constructor
        /// <summary>
        /// InitializeComponent must run before usbConnect, because usbConnect writes to the status
        /// label and the Event Count box.
        /// </summary>
        public Eagle3EventsUtilityForm()
		{
			InitializeComponent();
            usbConnect();
 		} 
        #endregion

        #region Methods
        private Boolean usbConnect()
        {
            // Only a non-null result counts as a device found; otherwise the method returns false
            // and leaves the status label untouched.
            comName = ra.searchforUSBEntry("\\Device\\USBSER000");
           
            if (comName != null)
            {
                comStripStatusLabel.Text = "COM:";
                eagle3Found = true;
                spu.putPortName(comName);
                // If the port cannot be opened the status label stays at "COM:" and no event count
                // is requested.
                eagle3Connected = spu.openComPort();
                if (!eagle3Connected)
                {
                    return eagle3Connected;
                }
                // Setting Value throws if the count is outside 0 to 65535, the range set in
                // InitializeComponent.
                numEvents = getEventCount();
                eventCountNumericUpDown.Value = numEvents;
                comStripStatusLabel.Text += " Eagle 3 on " + comName;
                comStripStatusLabel.Text += "  Status: Connected";
            }
            return eagle3Connected;
        }
        /// <summary>
        /// Opens COM1 and probes it with a D10 command. Unlike usbConnect it never sets
        /// eagle3Connected, so Download and Get Service Records still return early after a
        /// COM1-only connection.
        /// </summary>
        private Boolean com1Connect()
        {
            comStripStatusLabel.Text = "COM:";
            spu.putPortName("COM1");
            com1Found = spu.openComPort();
            if (com1Found)
            {
                // try to communicate
                spu.serialSend("D10=0\r\n");
                string result = spu.serialRead();
                // A timeout is detected by looking for that message text in the string returned by
                // serialRead.
                if (result.Contains("The operation has timed out"))
                {
                    comStripStatusLabel.Text += " Eagle 3 Not Found on COM1";
                    return false;
                }
                else
                {
                    // The event count is fetched on any non-timeout reply; the "Connected" text is
                    // added only when the reply contains OK_D10.
                    if (result.Contains("OK_D10"))
                        comStripStatusLabel.Text += " Eagle 3 on COM1 Status: Connected";
                    numEvents = getEventCount();
                    eventCountNumericUpDown.Value = numEvents;
                    return true;
                }
            }
            else
            {
                comStripStatusLabel.Text += "Failed to open COM1";
                return false;
            }
        }
        /* End port initialization routines */
        private int getEventCount()
        {
            // Stays 0 when the reply lacks OK_E11, so callers get 0 after the failure message.
            int numberOfEvents = 0;

            // The access command goes before E11?; when it is refused a message is shown, but the
            // query is still sent.
            sendRadiumPassword();

            spu.serialSend("E11?\r");
            string response = spu.serialRead();
            if (response.Contains("OK_E11"))
            {
                // Takes the text after '='. For example, "OK_E11=12\r" splits into "OK_E11" and
                // "12\r", and int.Parse accepts the trailing carriage return as white space,
                // giving 12.
                string[] reply = response.Split('=');
                numberOfEvents = int.Parse(reply[1]);
            }
            else
            {
                MessageBox.Show("Failed to get event count from Eagle 3");
            }
            return numberOfEvents;
        }// end getEventCount
        #endregion

        #region Event Handlers
        // File Menu Controls
        private void allToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each of the four save handlers guards on allEvents, so nothing can be saved before a
            // download.
            if (allEvents == null)
            {
                MessageBox.Show("No Events to Save");
                return;
            }
            SaveFileDialog saveToFile = new SaveFileDialog();

            saveToFile.Filter = "Text file|*.txt";
            saveToFile.Title = "Save All Events";
            saveToFile.ShowDialog();

            // A cancelled dialog leaves FileName empty, so nothing is written.
            if (saveToFile.FileName != "")
            {
                //Write all events
                StreamWriter strm = new StreamWriter(saveToFile.FileName, false);
                for (int i = 0; i < allEvents.Length; i++)
                {
                    // Drops the last character of each event line before writing. The file is
                    // overwritten, not appended, because the append flag is false.
                    strm.WriteLine(allEvents[i].Substring(0, allEvents[i].Length - 1));
                }
                strm.Close();
            }
        }// end allToolStripMenuItem_Click
        private void lockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (allEvents == null)
            {
                MessageBox.Show("No Events to Save");
                return;
            }
            SaveFileDialog saveToFile = new SaveFileDialog();

            saveToFile.Filter = "Text file|*.txt";
            saveToFile.Title = "Save Locked Events";
            saveToFile.ShowDialog();

            if (saveToFile.FileName != "")
            {
                StreamWriter strm = new StreamWriter(saveToFile.FileName, false);
                for (int i = 0; i < allEvents.Length; i++)
                {
                    // Matches "LOCK" anywhere in the line, not just in the type field.
                    if (allEvents[i].Contains("LOCK"))
                        strm.WriteLine(allEvents[i].Substring(0, allEvents[i].Length - 1));
                }
                strm.Close();
            }
        }// end lockToolStripMenuItem_Click
        private void markedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (allEvents == null)
            {
                MessageBox.Show("No Events to Save");
                return;
            }
            SaveFileDialog saveToFile = new SaveFileDialog();

            saveToFile.Filter = "Text file|*.txt";
            saveToFile.Title = "Save Marked Events";
            saveToFile.ShowDialog();

            if (saveToFile.FileName != "")
            {
                StreamWriter strm = new StreamWriter(saveToFile.FileName, false);
                for (int i = 0; i < allEvents.Length; i++)
                {
                    if (allEvents[i].Contains("MARK"))
                        strm.WriteLine(allEvents[i].Substring(0, allEvents[i].Length - 1));
                }
                strm.Close();
            }
        }// end markedToolStripMenuItem_Click
        private void testsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (allEvents == null)
            {
                MessageBox.Show("No Events to Save");
                return;
            }
            SaveFileDialog saveToFile = new SaveFileDialog();

            saveToFile.Filter = "Text file|*.txt";
            saveToFile.Title = "Save Test Events";
            saveToFile.ShowDialog();

            if (saveToFile.FileName != "")
            {
                StreamWriter strm = new StreamWriter(saveToFile.FileName, false);
                for (int i = 0; i < allEvents.Length; i++)
                {
                    // Includes the comma so the match is on "TEST" followed by a field separator.
                    if (allEvents[i].Contains("TEST,"))
                        strm.WriteLine(allEvents[i].Substring(0, allEvents[i].Length - 1));
                }
                strm.Close();
            }
        }// end testsToolStripMenuItem_Click

        // Com Menu Control
        private void com1ConnectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            com1Connect();
        }// end com1ConnectToolStripMenuItem_Click
        private void usbConnectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A second USB attempt is made only while not connected, so an open port is not
            // reopened.
            if (!eagle3Connected)
                usbConnect();
        }// end usbConnectToolStripMenuItem_Click
        /// <summary>
        /// Sends the P33 access command and reads its reply. On failure it only shows a message and
        /// returns, so the caller continues with its next command.
        /// </summary>
        private void sendRadiumPassword()
        {
            spu.serialSend("P33=55\r");
            string response = spu.serialRead();
            if (!response.Contains("OK_P33"))
                MessageBox.Show("ACCESS FAIL");
        }// end sendRadiumPassword()
        private void downloadButton_Click(object sender, EventArgs e)
        {
            string response = "";
            int numberOfEvents = 0;
            // Silently ignores the click until usbConnect has succeeded.
            if (!eagle3Connected)
                return;
            numberOfEvents = (int)eventCountNumericUpDown.Value;
            // A zero count shows a message but does not return; the request below is still sent
            // with E01=0.
            if (numberOfEvents == 0)
            {
                MessageBox.Show("Eagle 3 has no events");
            }
            // allEvents is replaced here, before the device acknowledges the request.
            allEvents = new string[numberOfEvents];
            sendRadiumPassword();
            // Requests N events. For example, with N = 3 it sends "E01=3\r", expects a reply
            // containing OK_E01=, then performs exactly three more reads, one event per read.
            spu.serialSend("E01=" + numberOfEvents.ToString() + "\r");
            response = spu.serialRead();
            if (response.Contains("OK_E01="))
            {
                for (int i = 0; i < numberOfEvents; i++)
                {
                    allEvents[i] = spu.serialRead();
                }
                // Grids are cleared only after all lines are read, so a failed acknowledgement
                // leaves the previous rows on screen.
                clearDataGrids();
                putAllEvents(numberOfEvents);
            }
            else
            {
                MessageBox.Show("Download failed.");
            }
        }
        /// <summary>
        /// Sorts each event by its comma-separated field 3 (the type), tested in the order TEST,
        /// LOCK, MARK. Each event goes to its own tab and to the All tab, and events of any other
        /// type appear in no grid. Grid cells are filled by position, so the column order set in
        /// InitializeComponent must match these indexes.
        /// </summary>
        private void putAllEvents(int eventCount)
        {
            for (int x = 0; x < eventCount; x++)
            {
                DataGridViewRow row = new DataGridViewRow();
                DataGridViewRow allEventsRow = new DataGridViewRow();
                string[] parsedEvent = allEvents[x].Split(',');
                // A TEST line needs at least 7 fields. The Tests grid gets fields 0, 1, 2, 4, 5
                // and 6, and the All grid gets fields 0 to 6 in its first seven columns, leaving
                // Heading and Mode empty.
                if (parsedEvent[3].Contains("TEST"))
                {
                    row.CreateCells(testDataGridView);
                    row.Cells[0].Value = parsedEvent[0];
                    row.Cells[1].Value = parsedEvent[1];
                    row.Cells[2].Value = parsedEvent[2];
                    row.Cells[3].Value = parsedEvent[4];
                    row.Cells[4].Value = parsedEvent[5];
                    row.Cells[5].Value = parsedEvent[6];


                    testDataGridView.Rows.Add(row);

                    allEventsRow.CreateCells(allDataGridView);
                    allEventsRow.Cells[0].Value = parsedEvent[0];
                    allEventsRow.Cells[1].Value = parsedEvent[1];
                    allEventsRow.Cells[2].Value = parsedEvent[2];
                    allEventsRow.Cells[3].Value = parsedEvent[3];
                    allEventsRow.Cells[4].Value = parsedEvent[4];
                    allEventsRow.Cells[5].Value = parsedEvent[5];
                    allEventsRow.Cells[6].Value = parsedEvent[6];

                    allDataGridView.Rows.Add(allEventsRow);
                }
                else if (parsedEvent[3].Contains("LOCK"))
                {
                    // LOCK lines need at least 12 fields. Fields 0, 1, 2, 5, 7, 8, 10 and 11 fill
                    // the eight Locks columns, so fields 3, 4, 6 and 9 are not shown here.
                    row.CreateCells(locksDataGridView);
                    row.Cells[0].Value = parsedEvent[0];
                    row.Cells[1].Value = parsedEvent[1];
                    row.Cells[2].Value = parsedEvent[2];
                    row.Cells[3].Value = parsedEvent[5];
                    row.Cells[4].Value = parsedEvent[7];
                    row.Cells[5].Value = parsedEvent[8];
                    row.Cells[6].Value = parsedEvent[10];
                    row.Cells[7].Value = parsedEvent[11];
                    locksDataGridView.Rows.Add(row);

                    // The All grid holds the same values plus field 3, the type, in its fourth
                    // column, giving nine cells.
                    allEventsRow.CreateCells(allDataGridView);
                    allEventsRow.Cells[0].Value = parsedEvent[0];
                    allEventsRow.Cells[1].Value = parsedEvent[1];
                    allEventsRow.Cells[2].Value = parsedEvent[2];
                    allEventsRow.Cells[3].Value = parsedEvent[3];
                    allEventsRow.Cells[4].Value = parsedEvent[5];
                    allEventsRow.Cells[5].Value = parsedEvent[7];
                    allEventsRow.Cells[6].Value = parsedEvent[8];
                    allEventsRow.Cells[7].Value = parsedEvent[10];
                    allEventsRow.Cells[8].Value = parsedEvent[11];

                    allDataGridView.Rows.Add(allEventsRow);
                }
                else if (parsedEvent[3].Contains("MARK"))
                {
                    // MARK lines use the same field layout as LOCK lines.
                    row.CreateCells(markedDataGridView);
                    row.Cells[0].Value = parsedEvent[0];
                    row.Cells[1].Value = parsedEvent[1];
                    row.Cells[2].Value = parsedEvent[2];
                    row.Cells[3].Value = parsedEvent[5];
                    row.Cells[4].Value = parsedEvent[7];
                    row.Cells[5].Value = parsedEvent[8];
                    row.Cells[6].Value = parsedEvent[10];
                    row.Cells[7].Value = parsedEvent[11];
                    markedDataGridView.Rows.Add(row);

                    allEventsRow.CreateCells(allDataGridView);
                    allEventsRow.Cells[0].Value = parsedEvent[0];
                    allEventsRow.Cells[1].Value = parsedEvent[1];
                    allEventsRow.Cells[2].Value = parsedEvent[2];
                    allEventsRow.Cells[3].Value = parsedEvent[3];
                    allEventsRow.Cells[4].Value = parsedEvent[5];
                    allEventsRow.Cells[5].Value = parsedEvent[7];
                    allEventsRow.Cells[6].Value = parsedEvent[8];
                    allEventsRow.Cells[7].Value = parsedEvent[10];
                    allEventsRow.Cells[8].Value = parsedEvent[11];

                    allDataGridView.Rows.Add(allEventsRow);
                }
            }
        } // end putAllEvents()
        private void serviceRecordButton_Click(object sender, EventArgs e)
        {
            if (!eagle3Connected)
                return;

            string response = "";
			// Unlike the event commands, the service record queries are sent without the access
			// command first.
			spu.serialSend("S05?\r");
            response = spu.serialRead();
            if (response.Contains("OK_S05="))
            {
                string[] split = response.Split('=');
                // Strips the trailing carriage return before parsing. For example, "OK_S05=2\r"
                // gives "2", so two records.
                split[1] = split[1].Substring(0, split[1].Length - 1);// remove the CR
                int numberOfRecords = int.Parse(split[1]);
                if (numberOfRecords == 0)
                {
                    MessageBox.Show("No current service Records available");
                }
                else
                {
                    // After this request the device's first reply is read and discarded (i = 0).
                    // The loop then reads one reply per record, so 2 records take 3 reads.
                    spu.serialSend("S05=55\r");
                    for (int i = 0; i < numberOfRecords+1; i++)
                    {
                        response = spu.serialRead();
                        if (i > 0)
                            serviceRichTextBox.Text += response;
                    }
                }
            }
            else
            {
                MessageBox.Show("Failed to get Service Record Count");
            }
        }// end serviceRecordButton_Click

        /// <summary>
        /// Erases all events stored on the device with E10. It checks only that the port is open,
        /// not eagle3Connected. On success it resets the Event Count box, but the grids and
        /// allEvents keep the last download.
        /// </summary>
        private void deleteEvents()
        {
            string response = "";
            if (!spu.portIsOpen())
            {
                MessageBox.Show("No Eagle 3 Connected.");
                return;
            }
            sendRadiumPassword();
            spu.serialSend("E10=55\r");
            response = spu.serialRead();
            if (!response.Contains("OK_E10"))
            {
                MessageBox.Show("Delete failed");
                return;
            }
            eventCountNumericUpDown.Value = 0;
        }

        private void clearEventsButton_Click(object sender, EventArgs e)
        {
            DialogResult deleteResponse;
            // Deletion needs an explicit Yes; No or closing the box does nothing.
            deleteResponse = MessageBox.Show(  "This will permanently delete all stored events. Proceed?", 
                                                "Delete Events", MessageBoxButtons.YesNo);
            if (deleteResponse == DialogResult.Yes)
            {
                deleteEvents();
            }
        }
        /// <summary>
        /// Clears only what is on screen; allEvents is kept, so the save menu items still write the
        /// last download.
        /// </summary>
        private void clearDataGrids()
        {
            allDataGridView.Rows.Clear();
            locksDataGridView.Rows.Clear();
            markedDataGridView.Rows.Clear();
            testDataGridView.Rows.Clear();
            serviceRichTextBox.Text = "";
        }
        private void clearScreensButton_Click(object sender, EventArgs e)
        {
            clearDataGrids();
        }
        /// <summary>
        /// Releases the designer container's components, then lets the base Form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose( bool disposing )
		{

			if (disposing) 
            {
                if (components != null)
                {
                    components.Dispose();
                }
			}
			base.Dispose( disposing );
		}
        #endregion
        #region Private Methods
        /// <summary>
        /// Designer layout. The column order of each grid is what putAllEvents indexes into: All
        /// has nine columns, Locks and Marked have eight, and Tests has six. The Event Count box
        /// allows 0 to 65535. The COM 1 menu is created disabled and hidden, so only the USB
        /// connect item is reachable.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabPanel = new System.Windows.Forms.Panel();
            this.dataGridTabControl = new System.Windows.Forms.TabControl();
            this.allTabPage = new System.Windows.Forms.TabPage();
            this.allDataGridView = new System.Windows.Forms.DataGridView();
            this.allIndexCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.allDateCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.allTimeCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.allTypeCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.allTargetSpeed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.allLattitudeCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.allLongitudeCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.allHeadingCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.allMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.locksTabPage = new System.Windows.Forms.TabPage();
            this.locksDataGridView = new System.Windows.Forms.DataGridView();
            this.indexCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timeCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.targetCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lattitudeCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.longitudeCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.headingCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modeCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.testsTabPage = new System.Windows.Forms.TabPage();
            this.testDataGridView = new System.Windows.Forms.DataGridView();
            this.testIndexCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.testDateCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.testTimeCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.testResultCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.testHiFork = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.testLowForkCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.markedTabPage = new System.Windows.Forms.TabPage();
            this.markedDataGridView = new System.Windows.Forms.DataGridView();
            this.markedIndexCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.markedDateCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.markedTimeCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.markedTargetCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.markedLattitudeCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.markedLongitudeCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.markedHeadingCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.markedModeCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.systemTabPage = new System.Windows.Forms.TabPage();
            this.serviceRecordButton = new System.Windows.Forms.Button();
            this.serviceRichTextBox = new System.Windows.Forms.RichTextBox();
            this.comStatusStrip = new System.Windows.Forms.StatusStrip();
            this.comStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.fileMenuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.allToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.markedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.comToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.com1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.com1ConnectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usbToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usbConnectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadButton = new System.Windows.Forms.Button();
            this.eventCountNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.clearEventsButton = new System.Windows.Forms.Button();
            this.clearScreensButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPanel.SuspendLayout();
            this.dataGridTabControl.SuspendLayout();
            this.allTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.allDataGridView)).BeginInit();
            this.locksTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.locksDataGridView)).BeginInit();
            this.testsTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.testDataGridView)).BeginInit();
            this.markedTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.markedDataGridView)).BeginInit();
            this.systemTabPage.SuspendLayout();
            this.comStatusStrip.SuspendLayout();
            this.fileMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eventCountNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // tabPanel
            // 
            this.tabPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPanel.Controls.Add(this.dataGridTabControl);
            this.tabPanel.Location = new System.Drawing.Point(43, 55);
            this.tabPanel.Name = "tabPanel";
            this.tabPanel.Size = new System.Drawing.Size(1823, 614);
            this.tabPanel.TabIndex = 0;
            // 
            // dataGridTabControl
            // 
            this.dataGridTabControl.Controls.Add(this.allTabPage);
            this.dataGridTabControl.Controls.Add(this.locksTabPage);
            this.dataGridTabControl.Controls.Add(this.testsTabPage);
            this.dataGridTabControl.Controls.Add(this.markedTabPage);
            this.dataGridTabControl.Controls.Add(this.systemTabPage);
            this.dataGridTabControl.Location = new System.Drawing.Point(22, 3);
            this.dataGridTabControl.Name = "dataGridTabControl";
            this.dataGridTabControl.SelectedIndex = 0;
            this.dataGridTabControl.Size = new System.Drawing.Size(1800, 600);
            this.dataGridTabControl.TabIndex = 0;
            // 
            // allTabPage
            // 
            this.allTabPage.Controls.Add(this.allDataGridView);
            this.allTabPage.Location = new System.Drawing.Point(4, 29);
            this.allTabPage.Name = "allTabPage";
            this.allTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.allTabPage.Size = new System.Drawing.Size(1792, 567);
            this.allTabPage.TabIndex = 4;
            this.allTabPage.Text = "All";
            this.allTabPage.UseVisualStyleBackColor = true;
            // 
            // allDataGridView
            // 
            this.allDataGridView.AllowUserToAddRows = false;
            this.allDataGridView.AllowUserToDeleteRows = false;
            this.allDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.allDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.allIndexCol,
            this.allDateCol,
            this.allTimeCol,
            this.allTypeCol,
            this.allTargetSpeed,
            this.allLattitudeCol,
            this.allLongitudeCol,
            this.allHeadingCol,
            this.allMode});
            this.allDataGridView.Location = new System.Drawing.Point(6, 6);
            this.allDataGridView.Name = "allDataGridView";
            this.allDataGridView.ReadOnly = true;
            this.allDataGridView.RowTemplate.Height = 28;
            this.allDataGridView.Size = new System.Drawing.Size(1780, 555);
            this.allDataGridView.TabIndex = 0;
            // 
            // allIndexCol
            // 
            this.allIndexCol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.allIndexCol.HeaderText = "Index";
            this.allIndexCol.Name = "allIndexCol";
            this.allIndexCol.ReadOnly = true;
            this.allIndexCol.ToolTipText = "The event index";
            this.allIndexCol.Width = 84;
            // 
            // allDateCol
            // 
            this.allDateCol.HeaderText = "Date";
            this.allDateCol.Name = "allDateCol";
            this.allDateCol.ReadOnly = true;
            this.allDateCol.ToolTipText = "The event date";
            // 
            // allTimeCol
            // 
            this.allTimeCol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.allTimeCol.HeaderText = "UTC Time";
            this.allTimeCol.Name = "allTimeCol";
            this.allTimeCol.ReadOnly = true;
            this.allTimeCol.ToolTipText = "The event UTC time";
            this.allTimeCol.Width = 115;
            // 
            // allTypeCol
            // 
            this.allTypeCol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.allTypeCol.HeaderText = "Type";
            this.allTypeCol.Name = "allTypeCol";
            this.allTypeCol.ReadOnly = true;
            this.allTypeCol.ToolTipText = "The event Type";
            this.allTypeCol.Width = 79;
            // 
            // allTargetSpeed
            // 
            this.allTargetSpeed.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.allTargetSpeed.HeaderText = "Target Speed";
            this.allTargetSpeed.Name = "allTargetSpeed";
            this.allTargetSpeed.ReadOnly = true;
            this.allTargetSpeed.Width = 142;
            // 
            // allLattitudeCol
            // 
            this.allLattitudeCol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.allLattitudeCol.HeaderText = "Lattitude";
            this.allLattitudeCol.Name = "allLattitudeCol";
            this.allLattitudeCol.ReadOnly = true;
            this.allLattitudeCol.ToolTipText = "The lattitude at the time of the event.";
            this.allLattitudeCol.Width = 108;
            // 
            // allLongitudeCol
            // 
            this.allLongitudeCol.HeaderText = "Longitude";
            this.allLongitudeCol.Name = "allLongitudeCol";
            this.allLongitudeCol.ReadOnly = true;
            this.allLongitudeCol.ToolTipText = "The longitude at the time of the event.";
            // 
            // allHeadingCol
            // 
            this.allHeadingCol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.allHeadingCol.HeaderText = "Heading";
            this.allHeadingCol.Name = "allHeadingCol";
            this.allHeadingCol.ReadOnly = true;
            this.allHeadingCol.ToolTipText = "THe GPS heading at the time of the event.";
            this.allHeadingCol.Width = 105;
            // 
            // allMode
            // 
            this.allMode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            this.allMode.HeaderText = "Mode";
            this.allMode.Name = "allMode";
            this.allMode.ReadOnly = true;
            this.allMode.ToolTipText = "The radar modes at the time of the event.";
            this.allMode.Width = 5;
            // 
            // locksTabPage
            // 
            this.locksTabPage.Controls.Add(this.locksDataGridView);
            this.locksTabPage.Location = new System.Drawing.Point(4, 29);
            this.locksTabPage.Name = "locksTabPage";
            this.locksTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.locksTabPage.Size = new System.Drawing.Size(1792, 567);
            this.locksTabPage.TabIndex = 0;
            this.locksTabPage.Text = "Locks";
            this.locksTabPage.UseVisualStyleBackColor = true;
            // 
            // locksDataGridView
            // 
            this.locksDataGridView.AllowUserToAddRows = false;
            this.locksDataGridView.AllowUserToDeleteRows = false;
            this.locksDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.locksDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.indexCol,
            this.dateCol,
            this.timeCol,
            this.targetCol,
            this.lattitudeCol,
            this.longitudeCol,
            this.headingCol,
            this.modeCol});
            this.locksDataGridView.Location = new System.Drawing.Point(6, 6);
            this.locksDataGridView.Name = "locksDataGridView";
            this.locksDataGridView.ReadOnly = true;
            this.locksDataGridView.RowTemplate.Height = 28;
            this.locksDataGridView.Size = new System.Drawing.Size(1780, 555);
            this.locksDataGridView.TabIndex = 0;
            // 
            // indexCol
            // 
            this.indexCol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.indexCol.HeaderText = "Index";
            this.indexCol.Name = "indexCol";
            this.indexCol.ReadOnly = true;
            this.indexCol.ToolTipText = "The event number";
            this.indexCol.Width = 84;
            // 
            // dateCol
            // 
            this.dateCol.HeaderText = "Date";
            this.dateCol.Name = "dateCol";
            this.dateCol.ReadOnly = true;
            this.dateCol.ToolTipText = "The date event recorded";
            // 
            // timeCol
            // 
            this.timeCol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.timeCol.HeaderText = "UTC Time";
            this.timeCol.Name = "timeCol";
            this.timeCol.ReadOnly = true;
            this.timeCol.ToolTipText = "The time the event was recorded";
            this.timeCol.Width = 115;
            // 
            // targetCol
            // 
            this.targetCol.HeaderText = "Target Speed";
            this.targetCol.Name = "targetCol";
            this.targetCol.ReadOnly = true;
            this.targetCol.ToolTipText = "The speed of the locked target";
            // 
            // lattitudeCol
            // 
            this.lattitudeCol.HeaderText = "Latitude";
            this.lattitudeCol.Name = "lattitudeCol";
            this.lattitudeCol.ReadOnly = true;
            this.lattitudeCol.ToolTipText = "The lattitude at the time of the lock";
            // 
            // longitudeCol
            // 
            this.longitudeCol.HeaderText = "Longitude";
            this.longitudeCol.Name = "longitudeCol";
            this.longitudeCol.ReadOnly = true;
            this.longitudeCol.ToolTipText = "The longitude at the time of the lock";
            // 
            // headingCol
            // 
            this.headingCol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.headingCol.HeaderText = "Heading";
            this.headingCol.Name = "headingCol";
            this.headingCol.ReadOnly = true;
            this.headingCol.ToolTipText = "The patrol vehicle heading at the time of the lock";
            this.headingCol.Width = 105;
            // 
            // modeCol
            // 
            this.modeCol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            this.modeCol.HeaderText = "Mode";
            this.modeCol.Name = "modeCol";
            this.modeCol.ReadOnly = true;
            this.modeCol.ToolTipText = "The radar mode settings at the time of the lock.";
            this.modeCol.Width = 5;
            // 
            // testsTabPage
            // 
            this.testsTabPage.Controls.Add(this.testDataGridView);
            this.testsTabPage.Location = new System.Drawing.Point(4, 29);
            this.testsTabPage.Name = "testsTabPage";
            this.testsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.testsTabPage.Size = new System.Drawing.Size(1792, 567);
            this.testsTabPage.TabIndex = 1;
            this.testsTabPage.Text = "Tests";
            this.testsTabPage.UseVisualStyleBackColor = true;
            // 
            // testDataGridView
            // 
            this.testDataGridView.AllowUserToAddRows = false;
            this.testDataGridView.AllowUserToDeleteRows = false;
            this.testDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.testDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.testIndexCol,
            this.testDateCol,
            this.testTimeCol,
            this.testResultCol,
            this.testHiFork,
            this.testLowForkCol});
            this.testDataGridView.Location = new System.Drawing.Point(6, 6);
            this.testDataGridView.Name = "testDataGridView";
            this.testDataGridView.ReadOnly = true;
            this.testDataGridView.RowTemplate.Height = 28;
            this.testDataGridView.Size = new System.Drawing.Size(1780, 555);
            this.testDataGridView.TabIndex = 0;
            // 
            // testIndexCol
            // 
            this.testIndexCol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.testIndexCol.HeaderText = "Index";
            this.testIndexCol.Name = "testIndexCol";
            this.testIndexCol.ReadOnly = true;
            this.testIndexCol.ToolTipText = "The event number";
            this.testIndexCol.Width = 84;
            // 
            // testDateCol
            // 
            this.testDateCol.HeaderText = "Date";
            this.testDateCol.Name = "testDateCol";
            this.testDateCol.ReadOnly = true;
            this.testDateCol.ToolTipText = "The fork test Date";
            // 
            // testTimeCol
            // 
            this.testTimeCol.HeaderText = "UTC Time";
            this.testTimeCol.Name = "testTimeCol";
            this.testTimeCol.ReadOnly = true;
            this.testTimeCol.ToolTipText = "The fork test time";
            // 
            // testResultCol
            // 
            this.testResultCol.HeaderText = "Result";
            this.testResultCol.Name = "testResultCol";
            this.testResultCol.ReadOnly = true;
            this.testResultCol.ToolTipText = "The fork test result";
            // 
            // testHiFork
            // 
            this.testHiFork.HeaderText = "High Fork";
            this.testHiFork.Name = "testHiFork";
            this.testHiFork.ReadOnly = true;
            this.testHiFork.ToolTipText = "The high fork speed";
            // 
            // testLowForkCol
            // 
            this.testLowForkCol.HeaderText = "Low Fork";
            this.testLowForkCol.Name = "testLowForkCol";
            this.testLowForkCol.ReadOnly = true;
            this.testLowForkCol.ToolTipText = "The low fork speed";
            // 
            // markedTabPage
            // 
            this.markedTabPage.Controls.Add(this.markedDataGridView);
            this.markedTabPage.Location = new System.Drawing.Point(4, 29);
            this.markedTabPage.Name = "markedTabPage";
            this.markedTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.markedTabPage.Size = new System.Drawing.Size(1792, 567);
            this.markedTabPage.TabIndex = 2;
            this.markedTabPage.Text = "Marked";
            this.markedTabPage.UseVisualStyleBackColor = true;
            // 
            // markedDataGridView
            // 
            this.markedDataGridView.AllowUserToAddRows = false;
            this.markedDataGridView.AllowUserToDeleteRows = false;
            this.markedDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.markedDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.markedIndexCol,
            this.markedDateCol,
            this.markedTimeCol,
            this.markedTargetCol,
            this.markedLattitudeCol,
            this.markedLongitudeCol,
            this.markedHeadingCol,
            this.markedModeCol});
            this.markedDataGridView.Location = new System.Drawing.Point(3, 3);
            this.markedDataGridView.Name = "markedDataGridView";
            this.markedDataGridView.ReadOnly = true;
            this.markedDataGridView.RowTemplate.Height = 28;
            this.markedDataGridView.Size = new System.Drawing.Size(1783, 558);
            this.markedDataGridView.TabIndex = 0;
            // 
            // markedIndexCol
            // 
            this.markedIndexCol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.markedIndexCol.HeaderText = "Index";
            this.markedIndexCol.Name = "markedIndexCol";
            this.markedIndexCol.ReadOnly = true;
            this.markedIndexCol.ToolTipText = "The marked event number";
            this.markedIndexCol.Width = 84;
            // 
            // markedDateCol
            // 
            this.markedDateCol.HeaderText = "Date";
            this.markedDateCol.Name = "markedDateCol";
            this.markedDateCol.ReadOnly = true;
            this.markedDateCol.ToolTipText = "The marked event date";
            // 
            // markedTimeCol
            // 
            this.markedTimeCol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.markedTimeCol.HeaderText = "UTC Time";
            this.markedTimeCol.Name = "markedTimeCol";
            this.markedTimeCol.ReadOnly = true;
            this.markedTimeCol.ToolTipText = "The marked event time";
            this.markedTimeCol.Width = 115;
            // 
            // markedTargetCol
            // 
            this.markedTargetCol.HeaderText = "Target Speed";
            this.markedTargetCol.Name = "markedTargetCol";
            this.markedTargetCol.ReadOnly = true;
            this.markedTargetCol.ToolTipText = "The marked event target vehicle speed";
            // 
            // markedLattitudeCol
            // 
            this.markedLattitudeCol.HeaderText = "Lattitude";
            this.markedLattitudeCol.Name = "markedLattitudeCol";
            this.markedLattitudeCol.ReadOnly = true;
            this.markedLattitudeCol.ToolTipText = "The lattitude at the time of the marked  event";
            // 
            // markedLongitudeCol
            // 
            this.markedLongitudeCol.HeaderText = "Longitude";
            this.markedLongitudeCol.Name = "markedLongitudeCol";
            this.markedLongitudeCol.ReadOnly = true;
            this.markedLongitudeCol.ToolTipText = "The longitude at the time of the marked event";
            // 
            // markedHeadingCol
            // 
            this.markedHeadingCol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.markedHeadingCol.HeaderText = "Heading";
            this.markedHeadingCol.Name = "markedHeadingCol";
            this.markedHeadingCol.ReadOnly = true;
            this.markedHeadingCol.ToolTipText = "The GPS heading at the time of the marked event";
            this.markedHeadingCol.Width = 105;
            // 
            // markedModeCol
            // 
            this.markedModeCol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.markedModeCol.HeaderText = "Mode";
            this.markedModeCol.Name = "markedModeCol";
            this.markedModeCol.ReadOnly = true;
            this.markedModeCol.ToolTipText = "The radar modes at the time of the marked event ";
            this.markedModeCol.Width = 5;
            // 
            // systemTabPage
            // 
            this.systemTabPage.Controls.Add(this.serviceRecordButton);
            this.systemTabPage.Controls.Add(this.serviceRichTextBox);
            this.systemTabPage.Location = new System.Drawing.Point(4, 29);
            this.systemTabPage.Name = "systemTabPage";
            this.systemTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.systemTabPage.Size = new System.Drawing.Size(1792, 567);
            this.systemTabPage.TabIndex = 3;
            this.systemTabPage.Text = "System";
            this.systemTabPage.UseVisualStyleBackColor = true;
            // 
            // serviceRecordButton
            // 
            this.serviceRecordButton.Location = new System.Drawing.Point(16, 527);
            this.serviceRecordButton.Name = "serviceRecordButton";
            this.serviceRecordButton.Size = new System.Drawing.Size(167, 34);
            this.serviceRecordButton.TabIndex = 1;
            this.serviceRecordButton.Text = "Get Service Records";
            this.serviceRecordButton.UseVisualStyleBackColor = true;
            this.serviceRecordButton.Click += new System.EventHandler(this.serviceRecordButton_Click);
            // 
            // serviceRichTextBox
            // 
            this.serviceRichTextBox.Location = new System.Drawing.Point(6, 6);
            this.serviceRichTextBox.Name = "serviceRichTextBox";
            this.serviceRichTextBox.Size = new System.Drawing.Size(1780, 515);
            this.serviceRichTextBox.TabIndex = 0;
            this.serviceRichTextBox.Text = "";
            // 
            // comStatusStrip
            // 
            this.comStatusStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.comStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.comStripStatusLabel});
            this.comStatusStrip.Location = new System.Drawing.Point(0, 815);
            this.comStatusStrip.Name = "comStatusStrip";
            this.comStatusStrip.Size = new System.Drawing.Size(1878, 30);
            this.comStatusStrip.TabIndex = 1;
            this.comStatusStrip.Text = "Com";
            // 
            // comStripStatusLabel
            // 
            this.comStripStatusLabel.Name = "comStripStatusLabel";
            this.comStripStatusLabel.Size = new System.Drawing.Size(57, 25);
            this.comStripStatusLabel.Text = "COM:";
            // 
            // fileMenuStrip
            // 
            this.fileMenuStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.fileMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.comToolStripMenuItem});
            this.fileMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.fileMenuStrip.Name = "fileMenuStrip";
            this.fileMenuStrip.Size = new System.Drawing.Size(1878, 33);
            this.fileMenuStrip.TabIndex = 2;
            this.fileMenuStrip.Text = "File";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.allToolStripMenuItem,
            this.lockToolStripMenuItem,
            this.markedToolStripMenuItem,
            this.testsToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(61, 29);
            this.fileToolStripMenuItem.Text = "Save";
            // 
            // allToolStripMenuItem
            // 
            this.allToolStripMenuItem.Name = "allToolStripMenuItem";
            this.allToolStripMenuItem.Size = new System.Drawing.Size(156, 30);
            this.allToolStripMenuItem.Text = "All";
            this.allToolStripMenuItem.Click += new System.EventHandler(this.allToolStripMenuItem_Click);
            // 
            // lockToolStripMenuItem
            // 
            this.lockToolStripMenuItem.Name = "lockToolStripMenuItem";
            this.lockToolStripMenuItem.Size = new System.Drawing.Size(156, 30);
            this.lockToolStripMenuItem.Text = "Locked";
            this.lockToolStripMenuItem.Click += new System.EventHandler(this.lockToolStripMenuItem_Click);
            // 
            // markedToolStripMenuItem
            // 
            this.markedToolStripMenuItem.Name = "markedToolStripMenuItem";
            this.markedToolStripMenuItem.Size = new System.Drawing.Size(156, 30);
            this.markedToolStripMenuItem.Text = "Marked";
            this.markedToolStripMenuItem.Click += new System.EventHandler(this.markedToolStripMenuItem_Click);
            // 
            // testsToolStripMenuItem
            // 
            this.testsToolStripMenuItem.Name = "testsToolStripMenuItem";
            this.testsToolStripMenuItem.Size = new System.Drawing.Size(156, 30);
            this.testsToolStripMenuItem.Text = "Tests";
            this.testsToolStripMenuItem.Click += new System.EventHandler(this.testsToolStripMenuItem_Click);
            // 
            // comToolStripMenuItem
            // 
            this.comToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.com1ToolStripMenuItem,
            this.usbToolStripMenuItem});
            this.comToolStripMenuItem.Name = "comToolStripMenuItem";
            this.comToolStripMenuItem.Size = new System.Drawing.Size(62, 29);
            this.comToolStripMenuItem.Text = "Com";
            // 
            // com1ToolStripMenuItem
            // 
            this.com1ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.com1ConnectToolStripMenuItem});
            this.com1ToolStripMenuItem.Enabled = false;
            this.com1ToolStripMenuItem.Name = "com1ToolStripMenuItem";
            this.com1ToolStripMenuItem.Size = new System.Drawing.Size(152, 30);
            this.com1ToolStripMenuItem.Text = "COM 1";
            this.com1ToolStripMenuItem.Visible = false;
            // 
            // com1ConnectToolStripMenuItem
            // 
            this.com1ConnectToolStripMenuItem.Name = "com1ConnectToolStripMenuItem";
            this.com1ConnectToolStripMenuItem.Size = new System.Drawing.Size(166, 30);
            this.com1ConnectToolStripMenuItem.Text = "Connect ";
            this.com1ConnectToolStripMenuItem.Click += new System.EventHandler(this.com1ConnectToolStripMenuItem_Click);
            // 
            // usbToolStripMenuItem
            // 
            this.usbToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.usbConnectToolStripMenuItem});
            this.usbToolStripMenuItem.Name = "usbToolStripMenuItem";
            this.usbToolStripMenuItem.Size = new System.Drawing.Size(152, 30);
            this.usbToolStripMenuItem.Text = "USB";
            // 
            // usbConnectToolStripMenuItem
            // 
            this.usbConnectToolStripMenuItem.Name = "usbConnectToolStripMenuItem";
            this.usbConnectToolStripMenuItem.Size = new System.Drawing.Size(161, 30);
            this.usbConnectToolStripMenuItem.Text = "Connect";
            this.usbConnectToolStripMenuItem.Click += new System.EventHandler(this.usbConnectToolStripMenuItem_Click);
            // 
            // downloadButton
            // 
            this.downloadButton.Location = new System.Drawing.Point(43, 675);
            this.downloadButton.Name = "downloadButton";
            this.downloadButton.Size = new System.Drawing.Size(148, 35);
            this.downloadButton.TabIndex = 3;
            this.downloadButton.Text = "Download";
            this.downloadButton.UseVisualStyleBackColor = true;
            this.downloadButton.Click += new System.EventHandler(this.downloadButton_Click);
            // 
            // eventCountNumericUpDown
            // 
            this.eventCountNumericUpDown.Location = new System.Drawing.Point(217, 680);
            this.eventCountNumericUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.eventCountNumericUpDown.Name = "eventCountNumericUpDown";
            this.eventCountNumericUpDown.Size = new System.Drawing.Size(120, 26);
            this.eventCountNumericUpDown.TabIndex = 4;
            // 
            // clearEventsButton
            // 
            this.clearEventsButton.Location = new System.Drawing.Point(1725, 680);
            this.clearEventsButton.Name = "clearEventsButton";
            this.clearEventsButton.Size = new System.Drawing.Size(131, 34);
            this.clearEventsButton.TabIndex = 5;
            this.clearEventsButton.Text = "Clear Events";
            this.clearEventsButton.UseVisualStyleBackColor = true;
            this.clearEventsButton.Click += new System.EventHandler(this.clearEventsButton_Click);
            // 
            // clearScreensButton
            // 
            this.clearScreensButton.Location = new System.Drawing.Point(831, 680);
            this.clearScreensButton.Name = "clearScreensButton";
            this.clearScreensButton.Size = new System.Drawing.Size(184, 34);
            this.clearScreensButton.TabIndex = 6;
            this.clearScreensButton.Text = "Clear All Screens";
            this.clearScreensButton.UseVisualStyleBackColor = true;
            this.clearScreensButton.Click += new System.EventHandler(this.clearScreensButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(343, 682);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 20);
            this.label1.TabIndex = 7;
            this.label1.Text = "Event Count";
            // 
            // Eagle3EventsUtilityForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(1878, 845);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.clearScreensButton);
            this.Controls.Add(this.clearEventsButton);
            this.Controls.Add(this.eventCountNumericUpDown);
            this.Controls.Add(this.downloadButton);
            this.Controls.Add(this.comStatusStrip);
            this.Controls.Add(this.fileMenuStrip);
            this.Controls.Add(this.tabPanel);
            this.MainMenuStrip = this.fileMenuStrip;
            this.Name = "Eagle3EventsUtilityForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Eagle 3 Events Utility      V1.01 ";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.tabPanel.ResumeLayout(false);
            this.dataGridTabControl.ResumeLayout(false);
            this.allTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.allDataGridView)).EndInit();
            this.locksTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.locksDataGridView)).EndInit();
            this.testsTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.testDataGridView)).EndInit();
            this.markedTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.markedDataGridView)).EndInit();
            this.systemTabPage.ResumeLayout(false);
            this.comStatusStrip.ResumeLayout(false);
            this.comStatusStrip.PerformLayout();
            this.fileMenuStrip.ResumeLayout(false);
            this.fileMenuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eventCountNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		} //end InitializeComponent()
        #endregion
    }
}
