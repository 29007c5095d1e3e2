/*
 * Looks up the serial port name that a device registered in the local machine's SERIALCOMM device
 * map, using the value name it is given, and reports failures in message boxes.
 */
using Microsoft.Win32;
using System;
using System.Windows.Forms;

namespace Eagle3EventsUtility {
    class registryAccess {
        public string searchforUSBEntry ( string usbType ) {
            string portName = "";
            try {
                RegistryKey lm = Registry.LocalMachine;
                RegistryKey k = lm.OpenSubKey ( "HARDWARE\\DEVICEMAP\\SERIALCOMM" );
                if ( k == null ) {
                    MessageBox.Show ( "FAILED TO OPEN REGISTRY" );
                    return null;
                }
                // find port name
                portName = ( string ) k.GetValue ( usbType );
                k.Close ();

            } catch ( Exception e ) {
                MessageBox.Show ( e.Message );
                return null;
            }
            return portName;
        }

    }
}
