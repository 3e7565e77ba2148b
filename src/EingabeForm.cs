// TEMPORARY SKELETON (issue 5)
namespace NorvoRio { public class EingabeForm : System.Windows.Forms.Form {} }
