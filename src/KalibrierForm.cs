// TEMPORARY SKELETON (issue 5)
namespace NorvoRio { public class KalibrierForm : System.Windows.Forms.Form {} }
