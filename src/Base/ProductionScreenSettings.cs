namespace DRAVEVIO.Robotics.ProductionScreen.Base
{
  /// <summary>
  /// The grid of cells that widgets are laid out on.
  /// </summary>
  public static class ProductionScreenSettings
  {
    /// <summary>
    /// Width of a cell in pixels
    /// </summary>
    public const int WidgetCellWidth = 100;

    /// <summary>
    /// Height of a cell in pixels
    /// </summary>
    public const int WidgetCellHeight = 80;

    /// <summary>
    /// Columns of the grid
    /// </summary>
    public const int MaxColumnNumber = 12;

    /// <summary>
    /// Rows of the grid
    /// </summary>
    public const int MaxRowNumber = 8;
  }
}
