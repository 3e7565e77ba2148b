/*
 * Holds static fields of the PrueflingsAuswahl form, so every instance of the form shares one set
 * of values.
 */
using System.Windows.Forms;
using System.Security.Cryptography;
using InTheHand.Net.Sockets;
using InTheHand.Net;
using InTheHand.Net.Bluetooth;

namespace NorvoRio
{
    public partial class PrueflingsAuswahl : Form
    {
        public static bool change_db_daten = false;

        public static bool db_neu_eingelesen = false;

        private static string key_eing_str = "";

        /// <summary>
        /// Starts as null rather than empty, so code reading it must allow for null until a value
        /// is set.
        /// </summary>
        public static string akt_ident_nr = null;

    }
}
