/*
 * Runs FormMain as the main window on a single-threaded apartment.
 */
using System;
using System.Windows.Forms;

namespace elneVio
{
  static class Program
  {
    [STAThread]
    static void Main()
    {
      Application.Run(new FormMain());
    }
  }
}
