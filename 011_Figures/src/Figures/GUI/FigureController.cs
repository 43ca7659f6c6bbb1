/*
 * Ties cells, keyed by a figure type T, to the figures shown in an AreaVideoControl. The
 * controller keeps its own figure dictionary under the same keys as the caller's cell dictionary
 * and keeps it in step with the area's figure list. Setup loads figures by parsing each Id into T,
 * onNeedFigure replaces the figure of the selected type when the area asks for one, and onDisabled
 * removes a figure. updateFigure copies the key, caption and Guid of a cell onto its figure.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics.Contracts;

using DRAREREX.Misc;

namespace Figures.GUI
{
  /// <summary>
  /// Контроллер над фигурами для области видео.
  /// </summary>
  /// <typeparam name="T">Тип типа фигуры.</typeparam>
  internal class FigureController<T> where T : struct
  {
    private AreaVideoControl _areaControl;
    private Dictionary<T, ICell> _cells;
    private Dictionary<T, IFigure> _figures = new Dictionary<T, IFigure>();


    public FigureController(Dictionary<T, ICell> cells, AreaVideoControl areaControl)
    {
      _cells = ParameterHelper.CheckNull(cells);
      _areaControl = ParameterHelper.CheckNull(areaControl);

      _areaControl.Figures.OnNeedFigure += onNeedFigure;
      
      _cells.Values.ToList().ForEach(cell => { addCell(cell); });
    }


    #region Public (для GUI)

    public event EventHandler<NeedFigureArgs> OnNeedFigure;
    public event ContainingEventHandler<T> OnRemoveFigure;


    public void Setup(IFigure[] figures)
    {
      _areaControl.Figures.Clear();
      _figures.Clear();

      // A null array leaves the area empty; null figures and Ids that don't parse are skipped, and
      // a later figure with the same key replaces the earlier one in _figures while both stay in
      // the area's list.
      if (figures != null)
      {
        foreach (var figure in figures)
        {
          if (figure != null)
          {
            bool isParsed = false;
            T parsedType;

            // For an enum T the Id is parsed as a member name, e.g. "Circle"; otherwise it is
            // parsed as an int, e.g. "3", and cast through object to T.
            if (typeof(T).IsEnum)
            {
              isParsed = Enum.TryParse(figure.Id, out parsedType);
            }
            else
            {
              int number;
              isParsed = int.TryParse(figure.Id, out number);
              parsedType = (T)(object)number;
            }
            
            if (isParsed)
            {
              _figures[parsedType] = figure;
              _areaControl.Figures.Add(figure);
            }
          }
        }
        _areaControl.Figures.SelectAll(true);
      }
    }


    public IFigure[] Figures
    {
      get
      {
        UpdateFigures();
        return _figures.Values.ToArray();
      }
    }


    public T GetFigureType(IFigure figure)
    {
      // Matches by reference; an unknown figure yields default(T), and SingleOrDefault throws if
      // two keys hold the same figure.
      return _figures.Keys.SingleOrDefault(type => _figures[type] == figure);
    }


    private void changeKey<T1, T2>(Dictionary<T1, T2> dic, T1 oldKey, T1 newKey)
    {
      // Any entry under newKey is dropped first, then the oldKey entry moves over; e.g. {A:f1,
      // B:f2} with A→B gives {B:f1}.
      if (dic.Comparer.Equals(oldKey, newKey))
        return;
      dic.Remove(newKey);
      if (dic.ContainsKey(oldKey))
      {
        dic[newKey] = dic[oldKey];
        dic.Remove(oldKey);
      }
    }


    /// <summary>
    /// Установить новый тип для фигуры.
    /// </summary>
    /// <param name="oldType">Старый тип фигуры.</param>
    /// <param name="newType">Новый тип фигуры.</param>
    public void ChangeFigureType(T oldType, T newType)
    {
      changeKey(_figures, oldType, newType);
      changeKey(_cells, oldType, newType);

      updateFigure(newType);
    }


    public IFigure this[T type]
    {
      [Pure]
      get
      {
        IFigure figure;
        _figures.TryGetValue(type, out figure);
        return figure;
      }
    }

    /// <summary>
    /// Обновляет основные данные во всех фигурах (таких как Id, Caption, Type) в соответствии с выбранными типами.
    /// </summary>
    public void UpdateFigures()
    {
      _figures.Keys.ToList().ForEach(key => { updateFigure(key); });
    }


    #endregion Public


    // Возвращает выбранный тип.
    T selectedType
    {
      get
      {
        // default(T) when no cell is selected; SingleOrDefault throws if several are selected.
        return _cells.SingleOrDefault(kv => kv.Value.IsSelected).Key;
      }
    }


    #region EventHandlers

    // Обработка запроса новой фигуры.
    private void onNeedFigure(object sender, NeedFigureEventArgs e)
    {
      T figureType = selectedType;

      var args = new NeedFigureArgs();
      // IsSelected is checked again because default(T) may also be a real key whose cell is not
      // selected.
      bool containCell = _cells.ContainsKey(figureType) && _cells[figureType].IsSelected;
      if (containCell)
      {
        IFigure figure;
        if (_figures.TryGetValue(figureType, out figure))
        {
          _areaControl.Figures.Remove(figure);
          _figures.Remove(figureType);
        }

        args.FigureType = figureType;
        args.Cell = _cells[figureType];
      }

      CSU.Call(this, OnNeedFigure, args);

      // The figure is stored only if a handler filled both Cell and Figure; FigureType stays
      // default(T) unless a handler set it.
      if (args.Cell != null && args.Figure != null)
      {
        if (!containCell)
        {
          addCell(args.Cell);
        }

        _figures[args.FigureType] = args.Figure;
        e.Figure = args.Figure;

        updateFigure(args.FigureType);
      }
    }


    public void addCell(ICell cell)
    {
      cell.OnSelectionChanged += onSelectionChanged;
      cell.OnDisabled += onDisabled;
    }


    // Обработка событий ячейки.
    private void onSelectionChanged(object sender, EventArgs e)
    {
      ICell cell = sender as ICell;

      // Unchecking the other cells here causes FigureCell instances to re-enter this handler with
      // IsSelected false.
      if (cell.IsSelected)
      {
        foreach (var type in _cells.Keys)
        {
          bool isSameCell = _cells[type] == cell;
          _cells[type].IsSelected = isSameCell;

          IFigure figure;
          if (_figures.TryGetValue(type, out figure))
          {
            _areaControl.Figures.Select(figure, isSameCell);
          }
        }
      }
      else if (!_cells.ContainsKey(selectedType))
      {
        // Reached when nothing is selected and default(T) is not a cell key, so every figure is
        // selected again.
        _areaControl.Figures.SelectAll(true);
      }
    }

    // Выключатель ячейки. Удаляет фигуру из списка.
    private void onDisabled(object sender, EventArgs e)
    {
      // OnRemoveFigure is raised only if a figure existed for the sender's type.
      T type = _cells.SingleOrDefault(kv => kv.Value == sender).Key;

      IFigure figure;
      if (_figures.TryGetValue(type, out figure))
      {
        _figures.Remove(type);
        _areaControl.Figures.Remove(figure);

        CSU.Call(this, OnRemoveFigure, type);

        _areaControl.Invalidate(true);        
      }
    }


    // Обновление данный в фигуре в соответствии с параметрами ячейки.
    private void updateFigure(T key)
    {
      IFigure figure;
      if (_figures.TryGetValue(key, out figure))
      {
        figure.Id = key.ToString();
        figure.Caption = _cells[key].Caption;
        figure.Guid = _cells[key].Guid;
      }
    }

    #endregion EventHandlers



    /// <summary>
    /// Аргументы события получения новой фигуры.
    /// </summary>
    public class NeedFigureArgs : EventArgs
    {
      /// <summary>
      /// Экземпляр фигуры.
      /// </summary>
      public IFigure Figure { get; set; }

      /// <summary>
      /// Тип фигуры.
      /// </summary>
      public T FigureType { get; set; }

      /// <summary>
      /// Экземпляр ячейки.
      /// </summary>
      public ICell Cell { get; set; }
    }
  }
}
