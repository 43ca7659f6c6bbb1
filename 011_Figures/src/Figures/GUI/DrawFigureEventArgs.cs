using System;
using System.Drawing;

using DRAREREX.Misc;

namespace Figures.GUI
{
  /// <summary>
  /// Аргументы, необходимые в момент рисования фигуры.
  /// </summary>
  public class DrawFigureEventArgs : EventArgs
  {
    /// <summary>
    /// Инициализирует новый экземпляр класса.
    /// </summary>
    /// <param name="figure">Рисуемая фигура.</param>
    /// <param name="colors">Цвета рисования.</param>
    public DrawFigureEventArgs(IFigure figure, PenBrush colors)
    {
      // Only the constructor passes the values through CheckNull. The property setters accept any
      // value afterwards.
      Figure = ParameterHelper.CheckNull(figure);
      Colors = ParameterHelper.CheckNull(colors);
    }


    /// <summary>
    /// Получить фигуру.
    /// </summary>
    public IFigure Figure { get; set; }


    /// <summary>
    /// Получить цвета рисирования фигуры.
    /// </summary>
    public PenBrush Colors { get; set; }
  }

  /// <summary>
  /// Контейнер кистей и пера.
  /// </summary>
  public class PenBrush
  {
    /// <summary>Pen.</summary>
    public Pen Pen;
    /// <summary>Брэш под фигурой.</summary>
    public Brush Brush;
    /// <summary>Брэш для надписи.</summary>
    public Brush TextBrush;
    /// <summary>Рисовать вне или внутри фигуры.</summary>
    public bool FillOutside;
  }
}
