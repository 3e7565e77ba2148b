// TEMPORARY SKELETON (issue 4)
namespace NorvoRio {
  public class GradientFilledButton : System.Windows.Forms.Button { public System.Drawing.Color StartColor{get;set;} public System.Drawing.Color EndColor{get;set;} public bool ShowTextIn3D{get;set;} public System.Drawing.Point StartOffset{get;set;} }
  public static class GradientFill { public enum FillDirection { Horizontal, ToVertical, BackwardDiagonal, ToRight, TopToBottom } public static bool Fill(System.Drawing.Graphics g, System.Drawing.Rectangle r, System.Drawing.Color a, System.Drawing.Color b, FillDirection d){return true;} }
}
namespace System.Windows_Touchscreen_Library { public static class NativeConstants { public const int CB_GETDROPPEDSTATE=0x157, CB_SHOWDROPDOWN=0x14F; } }
