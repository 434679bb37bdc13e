using System;
using System.IO;

namespace DRAVEVIO.Robotics.ProductionScreen.Base
{
  /// <summary>
  /// Appends widget errors to ProductionScreen.log in the program's folder.
  /// </summary>
  public static class ErrorHandler
  {
    /// <summary>
    /// Log a message.
    /// </summary>
    public static void AddErrorMessage(string widget, string message)
    {
      Write(widget, message, null);
    }

    /// <summary>
    /// Log an exception.
    /// </summary>
    public static void AddErrorMessage(string widget, Exception exception)
    {
      Write(widget, null, exception);
    }

    /// <summary>
    /// Log a message and an exception.
    /// </summary>
    public static void AddErrorMessage(string widget, string message, Exception exception)
    {
      Write(widget, message, exception);
    }

    /// <summary>
    /// Append one entry: local time, widget, message and exception.
    /// </summary>
    private static void Write(string widget, string message, Exception exception)
    {
      string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ProductionScreen.log");
      string text = (message + " " + exception).Trim();
      File.AppendAllText(path, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + widget + ": " + text + Environment.NewLine);
    }
  }
}
