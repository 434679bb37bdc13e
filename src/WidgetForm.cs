using DRAVEVIO.Robotics.ProductionScreen.Base;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.Robotics.ProductionScreen
{
  /// <summary>
  /// The class WidgetForm is inherited from ControlBase and acts as a base form for
  /// all widgets in Production Base components.
  /// It handles the grid based size and position of the widget and the input data
  /// passed on installation.
  /// </summary>
  [SuppressMessage("Microsoft.Design", "CA1012:AbstractTypesShouldNotHaveConstructors")]
  public class WidgetForm : ControlBase, IWidgetForm
  {
    //Input data
    private string _indata = string.Empty;
    private Point _offset = new Point(0, 0);
    /// <summary>
    /// Input data from the upper layers
    /// </summary>
    public string InData
    {
      get { return _indata; }
    }

    /// <summary>
    /// Client size of the current frame
    /// </summary>
    public Size ScreenSize
    {
      get
      {
        // Built from WidgetSize rather than Size, so any pixel remainder that does not fill a cell
        // is dropped.
        Size size = WidgetSize;
        return new Size(size.Width * ProductionScreenSettings.WidgetCellWidth, size.Height * ProductionScreenSettings.WidgetCellHeight);
      }
    }

    /// <summary>
    /// Size value for the current frame
    /// </summary>
    public Size WidgetSize
    {
      get
      {
        // Integer division floors, so a pixel size that is not a whole number of cells reports
        // fewer cells: with a cell width of 100, a width of 250 gives 2 columns.
        return new Size { Width = Width / ProductionScreenSettings.WidgetCellWidth, Height = Height / ProductionScreenSettings.WidgetCellHeight };
      }
      set
      {
        Size tempSize = new Size();
        // Each dimension is clamped to 1..MaxColumnNumber columns and 1..MaxRowNumber rows, so
        // zero, negative or oversized requests still give a visible panel inside the grid.
        tempSize.Width = value.Width > ProductionScreenSettings.MaxColumnNumber ? ProductionScreenSettings.MaxColumnNumber : value.Width;
        tempSize.Width = tempSize.Width < 1 ? 1 : tempSize.Width;
        tempSize.Height = value.Height > ProductionScreenSettings.MaxRowNumber ? ProductionScreenSettings.MaxRowNumber : value.Height;
        tempSize.Height = tempSize.Height < 1 ? 1 : tempSize.Height;
        // The clamped cell counts are turned back into pixels, so after this setter the pixel size
        // is always a whole number of cells.
        Size = new Size(tempSize.Width * ProductionScreenSettings.WidgetCellWidth, tempSize.Height * ProductionScreenSettings.WidgetCellHeight);
      }
    }

    /// <summary>
    /// Location of the current frame
    /// </summary>
    public Point ScreenLocation
    {
      get
      {
        return Location;
      }
    }

    /// <summary>
    /// Location value for the current frame
    /// </summary>
    public Point WidgetLocation
    {
      get
      {
        // Cell coordinates use integer division as well, so a location partway through a cell
        // reports the cell it starts in.
        return new Point(Location.X / ProductionScreenSettings.WidgetCellWidth, Location.Y / ProductionScreenSettings.WidgetCellHeight);
      }
    }

    /// <summary>
    /// Offset value for the current frame
    /// </summary>
    [Obsolete]
    public Point ScreenOffset
    {
      get
      {
        // The setter ignores its value, so this always returns the initial (0, 0).
        return _offset;
      }
      set
      {
      }
    }

    /// <summary>
    /// Constructor
    /// </summary>
    public WidgetForm()
    {
      // Sets a default pixel size, so WidgetSize reflects that size until a caller sets it.
      InitializeComponent();
    }

    /// <summary>
    /// Install event for Widget plugin.
    /// </summary>
    /// <param name="sender">Context: Some object used to identify the context.</param>
    /// <param name="data">Context: Some installer-provided data, unknown format.</param>
    /// <returns>The Install event was successfully performed</returns>
    public override bool Install(object sender, object data)
    {
      // Save the input data
      if (data is string)
      {
        // Data that is null or not a string leaves the previous value in place, so InData never
        // becomes null.
        _indata = data as string;
      }
      // Install always reports success, even when the data is ignored.
      return true;
    }

    /// <summary>
    /// Write to log.
    /// </summary>
    /// <param name="widget">widget type.</param>
    /// <param name="message">message to log.</param>
    public void WriteToLog(string widget, string message)
    {
      ErrorHandler.AddErrorMessage(widget, message);
    }

    /// <summary>
    /// Write to log.
    /// </summary>
    /// <param name="widget">widget type.</param>
    /// <param name="exception">exception to log.</param>
    public void WriteToLog(string widget, Exception exception)
    {
      ErrorHandler.AddErrorMessage(widget, exception);
    }

    /// <summary>
    /// Write Exception to log.
    /// </summary>
    /// <param name="widget">widget type.</param>
    /// <param name="message">message to log.</param>
    /// <param name="exception">Exception to log.</param>
    public void WriteToLog(string widget, string message, Exception exception)
    {
      ErrorHandler.AddErrorMessage(widget, message, exception);
    }

    /// <summary>
    /// Widget Form Dispose event, overridden in derived class for specific disposing logic.
    /// </summary>
    /// <param name="disposing">true if resources should be disposed</param>
    protected override void Dispose(bool disposing)
    {
      // The check keeps base.Dispose from being called again on a form that is already disposed.
      if (!IsDisposed)
      {
        try
        {
        }
        finally
        {
          // Call the base class
          base.Dispose(disposing);
        }
      }
    }

    /// <summary>
    /// Initialize widget flags and configure widget user interface.
    /// </summary>
    private void InitializeComponent()
    {
      this.SuspendLayout();

      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
      this.BackColor = System.Drawing.SystemColors.Window;
      this.Size = new Size(600, 240);

      this.ResumeLayout(false);
    }

    /// <summary>
    /// Uninstall current widget.
    /// </summary>
    public override void Uninstall()
    {
    }

    /// <summary>
    /// De-activate current widget.
    /// </summary>
    public override void Deactivate()
    {
    }

    /// <summary>
    /// Activate current widget.
    /// </summary>
    public override void Activate()
    {
    }
  }
}
