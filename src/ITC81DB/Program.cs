/*
 * Runs the main form's message loop; any exception escaping it goes to FormMain.Exception, then a
 * message dialog is shown before the program exits.
 */
using System;
using System.Windows.Forms;
using ITC81DB.Forms;

namespace ITC81DB
{
  static class Program
  {
    /// <summary>
    /// Главная точка входа для приложения.
    /// </summary>
    [MTAThread]
    static void Main()
    {
      try
      {
        Application.Run(new FormMain());
      }
      catch (Exception ex)
      {
        ITC81DB.Forms.FormMain.Exception(ex);
        ITC81DB.DialogForms.DialogFormMessage dlg = new ITC81DB.DialogForms.DialogFormMessage(1);
        // Modal, so Main returns and the process ends only after the user closes the dialog.
        dlg.ShowDialog();
      }
    }
  }
}
