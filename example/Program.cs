using DRAVEVIO.Robotics.ProductionScreen.Base;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.Robotics.ProductionScreen.Example
{
  /// <summary>
  /// Stands in for the production screen: shows one widget on a form that is the whole grid.
  /// </summary>
  public static class Program
  {
    /// <summary>
    /// Usage: WidgetHost.exe DATA COLUMNS ROWS X Y
    /// </summary>
    [STAThread]
    public static void Main(string[] args)
    {
      Form form = new Form();
      form.ClientSize = new Size(ProductionScreenSettings.MaxColumnNumber * ProductionScreenSettings.WidgetCellWidth, ProductionScreenSettings.MaxRowNumber * ProductionScreenSettings.WidgetCellHeight);
      WidgetForm widget = new WidgetForm();
      widget.Install(form, args[0]);
      widget.WidgetSize = new Size(int.Parse(args[1]), int.Parse(args[2]));
      widget.Location = new Point(int.Parse(args[3]), int.Parse(args[4]));

      IWidgetForm view = widget;
      Console.WriteLine("InData: " + view.InData);
      Console.WriteLine("WidgetSize: " + view.WidgetSize);
      Console.WriteLine("ScreenSize: " + view.ScreenSize);
      Console.WriteLine("WidgetLocation: " + view.WidgetLocation);
      Console.WriteLine("ScreenLocation: " + view.ScreenLocation);
      view.WriteToLog("WidgetHost", "shown with " + view.InData);

      form.Controls.Add(widget);
      widget.Activate();
      Application.Run(form);
      widget.Deactivate();
      widget.Uninstall();
      widget.Dispose();
    }
  }
}
