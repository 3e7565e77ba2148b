using System.Windows.Forms;
using System.Data.SQLite;

namespace NorvoRio
{
    public partial class AutoForm : Form
    {
        /// <summary>
        /// Static, so every AutoForm instance and any other class reading it sees the same flag; it
        /// stays set until code assigns it again.
        /// </summary>
        public static bool form_in_aktion = false;
        private static string key_eing_str = "";
        private static Sichtpruefung[] my_sichtpr_array = null;
        /// <summary>
        /// Identnummer des Produktes welches im Lightmode geprüft wurde muss im StatusListView angezeigt werden
        /// </summary>
        public static string akt_ident_nr = null;
        /// <summary>
        /// in App OptionsForm der Zeileninhalt von datagrid wurde veraendert
        /// </summary>
        public static bool change_db_daten = false;
        /// <summary>
        /// Static like change_db_daten, so the value outlives any single form instance.
        /// </summary>
        public static bool db_neu_eingelesen = false;
    }
}
