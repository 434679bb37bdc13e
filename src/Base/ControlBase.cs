using System.Windows.Forms;

namespace DRAVEVIO.Robotics.ProductionScreen.Base
{
  /// <summary>
  /// Base form of all widgets: a user control with the widget lifecycle.
  /// </summary>
  public abstract class ControlBase : UserControl
  {
    /// <summary>
    /// Install the widget with data of the upper layers.
    /// </summary>
    public abstract bool Install(object sender, object data);

    /// <summary>
    /// Uninstall the widget.
    /// </summary>
    public abstract void Uninstall();

    /// <summary>
    /// Activate the widget.
    /// </summary>
    public abstract void Activate();

    /// <summary>
    /// De-activate the widget.
    /// </summary>
    public abstract void Deactivate();
  }
}
