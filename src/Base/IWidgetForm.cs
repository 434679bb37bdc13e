using System;
using System.Drawing;

namespace DRAVEVIO.Robotics.ProductionScreen.Base
{
  /// <summary>
  /// The widget's surface that a host talks to.
  /// </summary>
  public interface IWidgetForm
  {
    /// <summary>
    /// Input data from the upper layers
    /// </summary>
    string InData { get; }

    /// <summary>
    /// Size in pixels of the whole cells
    /// </summary>
    Size ScreenSize { get; }

    /// <summary>
    /// Size in grid cells
    /// </summary>
    Size WidgetSize { get; set; }

    /// <summary>
    /// Location in pixels
    /// </summary>
    Point ScreenLocation { get; }

    /// <summary>
    /// Location in grid cells
    /// </summary>
    Point WidgetLocation { get; }

    /// <summary>
    /// Write a message to the log.
    /// </summary>
    void WriteToLog(string widget, string message);

    /// <summary>
    /// Write an exception to the log.
    /// </summary>
    void WriteToLog(string widget, Exception exception);

    /// <summary>
    /// Write a message and an exception to the log.
    /// </summary>
    void WriteToLog(string widget, string message, Exception exception);
  }
}
