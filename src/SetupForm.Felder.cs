/*
 * Holds static fields shared by every SetupForm instance, starting out null, empty or false.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography;

namespace NorvoRio
{
    public partial class SetupForm : Form
    {
        private static Sichtpruefung[] my_sichtpr_array = null;
        private static String key_eing_str = "";
        /// <summary>
        /// Public, so other classes can read and set these values.
        /// </summary>
        public static String akt_ident_nr = null;
        public static bool change_db_daten = false;
        public static bool db_neu_eingelesen = false;
    }
}
