/*
 * Provides a delay that keeps window messages flowing, plus four polling waits on
 * MainForm.myMessPort. The waits act only when MainForm.NetzBetriebOn(false) is true. While they
 * run they set MainForm.send_pruef_schleife_stop and clear it in finally on every exit. Three of
 * them repeat a command, a read and a MainForm.myDaten status check until the check passes or the
 * time in milliseconds runs out. An exception makes a wait return false.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace NorvoRio {
    public class MyTime {
        /// <summary>
        /// A tick is 100 ns, so a delay of 500 ms adds 5,000,000 ticks. The product is computed in
        /// int and stays valid up to 214,748 ms. A delay of 0 or less still pumps messages once.
        /// </summary>
        public void Delay(int delay)
        {
            long textTime = DateTime.Now.Ticks + delay * (10*1000);
            do {
                Application.DoEvents();
            } 
            while (textTime > DateTime.Now.Ticks);
        }

        private object thisLock = new object();
        public bool WaitMessStart(int delay) {

            try {
                bool return_value= false;

                if (MainForm.NetzBetriebOn(false)) {
                    MainForm.send_pruef_schleife_stop  =  true;
                    MainForm.myMessPort.SendSteuerDat();
                    // The loop body runs at least once, even for a delay of 0. Each failed round
                    // blocks the thread for 250 ms, so a delay of 2000 allows about eight rounds.
                    long textTime = DateTime.Now.Ticks + delay * (10 * 1000);
                    do {
                        if (MainForm.myMessPort.SendComand(0x7A)) {
                            if (MainForm.myMessPort.ReadDaten(false, 1, 1)) {
                                Thread.Sleep(50);
                                // The command, the read and the status check must all pass in the
                                // same round; any failure retries after the sleep.
                                if ( MainForm.myDaten.CheckSysStatus(1)) {
                                    return_value= true;
                                    break;
                                }
                            } 
                        }
                        Thread.Sleep(250);
                    } while (textTime > DateTime.Now.Ticks);
                }
                return return_value;

            }
            catch (Exception) {
                return false;
            }
            finally {
                MainForm.send_pruef_schleife_stop  =  false;
            }
        }

        /// <summary>
        /// An initial read decides early: if it succeeds and status 1 is already off, the method
        /// returns false without sending 0x7B. If that read fails, polling starts anyway.
        /// </summary>
        public bool WaitMessStop(int delay) {
            try {
                bool return_value = false;
                if (MainForm.NetzBetriebOn(false)) {
                    MainForm.send_pruef_schleife_stop  =  true;

                    if (MainForm.myMessPort.ReadDaten(false, 1, 1)) {
                        Thread.Sleep(50);
                        if ( MainForm.myDaten.CheckSysStatus(1) !=true ) {
                            if (MainForm.testlauf) MainForm.Log("WaitMessStop Test war nicht aktive");
                            return return_value;
                        }  
                    }

                    long textTime = DateTime.Now.Ticks + delay * (10 * 1000);
                    do {
                        if (MainForm.myMessPort.SendComand(0x7B)) {

                            if (MainForm.myMessPort.ReadDaten(false, 1, 1)) {
                                Thread.Sleep(50);
                                if ( MainForm.myDaten.CheckSysStatus(1) !=true ) {
                                    return_value = true;
                                    break;
                                }  
                            }
                        }
                        Thread.Sleep(250);
                    } while (textTime > DateTime.Now.Ticks);
                }
                return return_value;
            }
            catch (Exception) {
                return false;
            }
            finally {
                MainForm.send_pruef_schleife_stop  =  false;
            }
        }

        /// <summary>
        /// Uses the same polling as WaitMessStart with 0x7C and succeeds on status 8; nothing is
        /// sent before the loop.
        /// </summary>
        public bool WaitMessUnterbrechung(int delay) {
            try {
                bool return_value = false;
                if (MainForm.NetzBetriebOn(false)) {
                    MainForm.send_pruef_schleife_stop  =  true;
                    long textTime = DateTime.Now.Ticks + delay * (10 * 1000);
                    do {
                        if (MainForm.myMessPort.SendComand(0x7C)) {
                            if (MainForm.myMessPort.ReadDaten(false, 1, 1)) {
                                Thread.Sleep(50);
                                if ( MainForm.myDaten.CheckSysStatus(8) ) {
                                    return_value= true;
                                    break;
                                }
                            }
                        }
                        Thread.Sleep(250);
                    }
                    while (textTime > DateTime.Now.Ticks);
                }
                return return_value;
            }
            catch (Exception) {
                return false;
            }
            finally {
                MainForm.send_pruef_schleife_stop  =  false;
            }
        }

        /// <summary>
        /// Sends no command and succeeds on the first good read. Rounds last 50 ms and, unlike the
        /// other waits, pump window messages.
        /// </summary>
        public bool WaitSteuerDat(int timeout) {

            try {
                bool return_value = false;

                if (MainForm.NetzBetriebOn(false)) {
                    MainForm.send_pruef_schleife_stop  =  true;
                    long textTime = DateTime.Now.Ticks + timeout * (10 * 1000);
                    do {

                        if (MainForm.myMessPort.ReadDaten(false, 1, 1)) {
                            Thread.Sleep(50);
                            return_value = true;
                            break;
                        }
                        Application.DoEvents();
                        Thread.Sleep(50);
                    } 
                    while (textTime > DateTime.Now.Ticks);
                }
                return return_value;
            }
            catch (Exception) {
                return false;
            }
            finally {
                MainForm.send_pruef_schleife_stop  =  false;
            }
        }
    }
}
