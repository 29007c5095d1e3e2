/*
 * Wraps one SerialPort whose name comes from the registry lookup or is set directly. searchForPort
 * or putPortName sets portName, openComPort configures the port and opens it, and serialSend and
 * serialRead open a closed port on demand before using it. COM1 is handled specially: it gets a
 * longer read timeout, a command exchange right after opening, and reads that stop at a carriage
 * return. Open failures appear as message boxes, and read timeouts come back as text.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;

namespace Eagle3EventsUtility {
    class serialPortUtil {
        /// <summary>
        /// Public and replaceable through putSerialPort; every method acts on whichever instance is
        /// current.
        /// </summary>
        public SerialPort serialPort = new SerialPort();

        private registryAccess ra = new registryAccess();
        private string portName = "";
        /// <summary>
        /// Holds the last value parsed by getComNumber and stays 0 until a name is parsed.
        /// </summary>
        private int portNumber = 0;

        public bool portIsOpen () {
            return serialPort.IsOpen;
        }

        public bool searchForPort ( string usbType ) {
            // A failed lookup leaves portName null, so a later open fails when PortName is
            // assigned.
            portName = ra.searchforUSBEntry ( usbType );
            if ( portName == null ) {
                return false;
            }
            return true;
        }

        public string getPortName () {
            return portName;
        }

        public void putPortName ( string name ) {
            portName = name;
        }

        public int getComNumber () {
            // Drops the first three characters, so "COM12" becomes 12. With a null name, the
            // previous cached number is returned. A name with no digits after the prefix throws
            // FormatException, which is not caught here.
            if ( portName != null )
                portNumber = Convert.ToInt16 ( portName.Remove ( 0, 3 ) );
            return portNumber;
        }

        public void putSerialPort ( SerialPort sp ) {
            serialPort = sp;
        }

        public void closeComPort () {
            serialPort.Close ();
        }

        public bool openComPort () {
            if ( serialPort == null )
                return false;
            // An open port is closed rather than reopened, and the method still returns true, so
            // two calls in a row toggle the port.
            if ( serialPort.IsOpen )
                serialPort.Close ();
            else {
                try {
                    // A null name throws ArgumentNullException here, and that is caught as an
                    // ArgumentException below.
                    serialPort.PortName = portName;
                    serialPort.BaudRate = 9600;                             // set the baud rate
                    serialPort.DataBits = 8;                                // set data bits
                    serialPort.StopBits = StopBits.One;                     // set stop bits
                    serialPort.Parity = Parity.None;                        // set parity bits
                    // if openning com1 in Mercury 4/5 mode
                    // set longer timeout
                    if ( portName.Equals ( "COM1" ) )
                        serialPort.ReadTimeout = 5000;
                    else
                        serialPort.ReadTimeout = 1000;
                    serialPort.WriteTimeout = 1000;                         // set timeout
                    serialPort.Handshake = Handshake.None;                  // set flow control
                    // DTR and RTS are held low.
                    serialPort.DtrEnable = false;
                    serialPort.RtsEnable = false;
                    // Mono's SerialPort does not implement these two.
                    if ( Type.GetType ( "Mono.Runtime" ) == null ) {
                        serialPort.DiscardNull = true;
                        serialPort.ParityReplace = 0x00;
                    }
                    serialPort.Open ();
                    // The reply is read at once, so it does not show up in the caller's next read.
                    // serialSend writes directly because the port is already open.
                    if ( portName.Equals ( "COM1" ) ) {
                        serialSend ( "D10=0\r\n" );
                        serialRead ();
                    }
                } catch ( System.IO.IOException ioe ) {
                    // Each handler shows the port name and error, closes the port and returns
                    // false. Other exception types reach the caller.
                    MessageBox.Show ( "Failed to Open Port " + portName + " " + ioe.Message );
                    serialPort.Close ();
                    return false;
                } catch ( InvalidOperationException ioe ) {
                    MessageBox.Show ( "Failed to Open Port " + portName + " " + ioe.Message );
                    closeComPort ();
                    return false;
                } catch ( UnauthorizedAccessException ioe ) {
                    MessageBox.Show ( "Failed to Open Port " + portName + " " + ioe.Message );
                    closeComPort ();
                    return false;
                } catch ( ArgumentException ioe ) {
                    MessageBox.Show ( "Failed to Open Port " + portName + " " + ioe.Message );
                    closeComPort ();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// If opening fails, the string is dropped silently. Write errors, including a timeout
        /// after 1000 ms, are not caught.
        /// </summary>
        public void serialSend ( string str ) {
            if ( !serialPort.IsOpen ) {
                if ( openComPort () )
                    serialPort.Write ( str );
            } else
                serialPort.Write ( str );
        }

        public string serialRead () {
            string s = "";
            if ( !serialPort.IsOpen ) {

                // Reading from a closed port opens it first, then reads as below.
                if ( !string.IsNullOrEmpty ( portName ) )
                    openComPort ();
                else
                    s = "Port name unknown";
            }
            // Checked again because the open attempt above may have failed.
            if ( serialPort.IsOpen ) {
                try {
                    // COM1 is the BIT port on Edison/Eagle3 units or Mercury 4/5 terminator
                    // The Mercury 2/3 does not provide bi-directional serial communications
                    // auto serial port searching results in timeout exception
                    if ( !portName.Equals ( "COM1" ) )
                        s = serialPort.ReadLine ();
                    else {
                        // The carriage return is consumed but not returned. Other ports use
                        // ReadLine, which ends at the port's NewLine setting.
                        s = serialPort.ReadTo ( "\r" );
                    }
                } catch ( TimeoutException toe ) {
                    // The timeout text is returned in place of data, so callers cannot tell it
                    // from a real reply by type alone.
                    s = toe.Message;
                }

            }
            return s;
        }

    }
}
