using System;
using System.Collections.Generic;
using System.Linq;
using DRAREREX.Misc;

namespace Figures.Serialization
{
    /// <summary>
    /// Figures to and from their stored form (FiguresData).
    /// </summary>
    public static class FigureFactory
    {
        private const string FIGURE_TYPE = "Figures.Implementation.{0}, Figures";

        public static IFigure[] FiguresFromData(FiguresData data)
        {
            List<IFigure> figures = new List<IFigure>();
            if (data != null && data.Figures != null)
            {
                foreach (FigureData item in data.Figures)
                {
                    try
                    {
                        // A type that is not found, or that is no AbstractFigure, is left out.
                        Type type = Type.GetType(string.Format(FIGURE_TYPE, item.Type));
                        if (type != null && typeof(AbstractFigure).IsAssignableFrom(type))
                        {
                            AbstractFigure figure = (AbstractFigure)Activator.CreateInstance(type);
                            figure.Setup(item.Vertices ?? new List<Vertex>());
                            figure.Id = item.Id;
                            figure.Caption = item.Caption;
                            figure.Guid = item.Guid;
                            figures.Add(figure);
                        }
                    }
                    catch (Exception ex)
                    {
                        ExceptionHelper.Trace(ex);
                    }
                }
            }
            return figures.ToArray();
        }

        public static FiguresData FiguresToData(IFigure[] figures)
        {
            FiguresData data = new FiguresData();
            if (figures != null)
            {
                foreach (AbstractFigure figure in figures.OfType<AbstractFigure>())
                {
                    data.Figures.Add(new FigureData()
                    {
                        Type = figure.GetType().Name,
                        Id = figure.Id,
                        Caption = figure.Caption,
                        Guid = figure.Guid,
                        Vertices = figure.KeyVertices
                    });
                }
            }
            return data;
        }
    }
}
