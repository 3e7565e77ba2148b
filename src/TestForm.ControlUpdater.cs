/*
 * Declares a form delegate that takes one string and returns nothing.
 */
using System;
using System.Windows.Forms;

namespace NorvoRio
{
  public partial class TestForm : Form
  {
    private delegate void ControlUpdater(String text);
  }
}
