/*
 * Adds to MessWertAnzeige static flags and counters, shared by every instance and any code in the
 * program; each starts false or zero.
 */
namespace NorvoRio
{
    public partial class MessWertAnzeige : System.Windows.Forms.Form
    {
        public static bool form_in_aktion = false;
        public static ulong mypr_ablauf_not_ok = 0;
        public static ulong mypr_ablauf_test = 0;
        public static ulong mypr_ablauf = 0;
        public static bool mysel_identnr = false;
        public static bool no_save = false;

    }
}
