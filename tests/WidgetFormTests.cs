using DRAVEVIO.Robotics.ProductionScreen.Base;
using System;
using System.Drawing;
using System.IO;
using Xunit;

namespace DRAVEVIO.Robotics.ProductionScreen.Tests
{
  /// <summary>
  /// The widget's jobs, through WidgetForm as a host uses it.
  /// </summary>
  public class WidgetFormTests
  {
    /// <summary>
    /// String data becomes InData; null and other data leave it.
    /// </summary>
    [Fact]
    public void InstallKeepsStringData()
    {
      WidgetForm widget = new WidgetForm();
      Assert.True(widget.Install(this, "Line 4"));
      Assert.True(widget.Install(this, null));
      Assert.True(widget.Install(this, 7));
      Assert.Equal("Line 4", widget.InData);
    }

    /// <summary>
    /// Sizes are whole cells, clamped to the grid.
    /// </summary>
    [Fact]
    public void SizeIsClampedToGridCells()
    {
      IWidgetForm widget = new WidgetForm();
      Assert.Equal(new Size(6, 3), widget.WidgetSize);
      widget.WidgetSize = new Size(3, 2);
      Assert.Equal(new Size(300, 160), ((WidgetForm)widget).Size);
      Assert.Equal(new Size(300, 160), widget.ScreenSize);
      widget.WidgetSize = new Size(0, -1);
      Assert.Equal(new Size(1, 1), widget.WidgetSize);
      widget.WidgetSize = new Size(99, 99);
      Assert.Equal(new Size(12, 8), widget.WidgetSize);
      ((WidgetForm)widget).Size = new Size(250, 170);
      Assert.Equal(new Size(2, 2), widget.WidgetSize);
      Assert.Equal(new Size(200, 160), widget.ScreenSize);
    }

    /// <summary>
    /// A pixel location reports the cell it starts in.
    /// </summary>
    [Fact]
    public void LocationReportsItsCell()
    {
      WidgetForm widget = new WidgetForm { Location = new Point(250, 170) };
      Assert.Equal(new Point(2, 2), widget.WidgetLocation);
      Assert.Equal(new Point(250, 170), widget.ScreenLocation);
    }

    /// <summary>
    /// Each WriteToLog overload appends an entry to the log.
    /// </summary>
    [Fact]
    public void WriteToLogAppendsEntries()
    {
      string id = Guid.NewGuid().ToString();
      IWidgetForm widget = new WidgetForm();
      widget.WriteToLog("A" + id, "first");
      widget.WriteToLog("B" + id, new InvalidOperationException("second"));
      widget.WriteToLog("C" + id, "third", new ArgumentException("fourth"));
      string log = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ProductionScreen.log"));
      Assert.Contains("A" + id + ": first", log);
      Assert.Contains("B" + id + ": System.InvalidOperationException: second", log);
      Assert.Contains("C" + id + ": third System.ArgumentException: fourth", log);
    }
  }
}
