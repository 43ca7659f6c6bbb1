/*
 * Converts figures to and from the flat string fields of AreaSelectorSettings. FigureFromSettings
 * turns the stored type name into a figure type and picks a loader from _loaders. An unknown name
 * falls back to the rectangle loader, and an exception yields an empty RectangleFigure.
 * FigureToSettings stores the runtime type name and dispatches through _savers. Coordinates are
 * stored as integer strings scaled by PERCENTS, so a save and load round trip keeps hundredths.
 */
using System;
using System.Collections.Generic;
using DRAREREX.Interface;
using NorviVio.Serialization;
using DRAREREX.Misc;
using Figures.Implementation;
using Figures.Serialization;

namespace AreaSelector
{
    internal static class FigureFactory
    {
        #region Public members

        public const int PERCENTS = 100;

        /// <summary>
        /// {0} receives settings.FigureType, the short class name written by FigureToSettings,
        /// producing an assembly-qualified name in the Figures assembly that Type.GetType can
        /// resolve.
        /// </summary>
        private const string FIGURE_TYPE = "Figures.Implementation.{0}, Figures";

        public static Figures.IFigure FigureFromSettings(AreaSelectorSettings settings)
        {
            if (settings != null)
                try
                {
                    Type type = Type.GetType(string.Format(FIGURE_TYPE, settings.FigureType));
                    Func <AreaSelectorSettings, Figures.IFigure> loader = null;
                    // type is null when the name does not resolve, for example an empty
                    // FigureType; a resolvable type with no registered loader also ends up with
                    // loadRectangle.
                    if ((type == null) || !_loaders.TryGetValue(type, out loader))
                        loader = loadRectangle;
                    return loader(settings);
                }
                catch (Exception ex)
                {
                    ExceptionHelper.Trace(ex);
                }
            // Reached when settings is null or when a loader throws, for example on malformed
            // base64 or XML.
            return new RectangleFigure();
        }

        public static void FigureToSettings(AreaSelectorSettings settings, Figures.IFigure figure)
        {
            ParameterHelper.CheckNull(settings);
            if (figure != null)
                try
                {
                    // The type name is written even when no saver matches below, in which case the
                    // coordinate fields keep their previous values.
                    settings.FigureType = figure.GetType().Name;
                    Action<AreaSelectorSettings, Figures.IFigure> saver = null;
                    // Lookup is by exact runtime type, so a subclass of a registered figure finds
                    // no saver.
                    if (_savers.TryGetValue(figure.GetType(), out saver))
                        saver(settings, figure);
                }
                catch (Exception ex)
                {
                    ExceptionHelper.Trace(ex);
                }
        }

        #endregion

        #region Private members

        /// <summary>
        /// Wraps a typed saver so it fits the dictionary's IFigure signature; because _savers is
        /// keyed by exact type, the as-cast receives a matching instance.
        /// </summary>
        private static Action<AreaSelectorSettings, Figures.IFigure> getSaver <T> (Action <AreaSelectorSettings, T> action) where T : class, Figures.IFigure
        {
            return (settings, figure) => action(settings, figure as T);
        }

        private static void saveRectangle(AreaSelectorSettings settings, RectangleFigure figure)
        {
            saveTwoPoints(settings, figure.Min, figure.Max);
            // Width and Height hold the extent, e.g. Min (1,2) and Max (4,6) give "300" and "400".
            Figures.Vertex size = figure.Max - figure.Min;
            settings.Width = toString(size.X);
            settings.Height = toString(size.Y);
        }

        private static void saveLine(AreaSelectorSettings settings, LineFigure figure)
        {
            // Only the first two contour points are stored, so a line needs at least two.
            saveTwoPoints(settings, figure.Contour[0], figure.Contour[1]);
        }

        private static void savePolyLine(AreaSelectorSettings settings, PolyLineFigure figure)
        {
            // These fields hold only the bounding box; the full vertex list goes into
            // AdditionalInformation below.
            settings.Vertex1X = toString(figure.Min.X);
            settings.Vertex1Y = toString(figure.Min.Y);
            settings.Vertex2X = toString(figure.Max.X);
            settings.Vertex2Y = toString(figure.Max.Y);
            string xml = XmlStringSerializer <List <Figures.Vertex>>.ToXML(figure.KeyVertices);
            settings.AdditionalInformation = StringEncoder.EncodeBase64(xml);
        }

        private static Figures.IFigure loadRectangle(AreaSelectorSettings settings)
        {
            RectangleFigure figure = new RectangleFigure();
            figure.Setup(loadTwoPoints(settings));
            return figure;
        }

        private static Figures.IFigure loadLine(AreaSelectorSettings settings)
        {
            LineFigure figure = new LineFigure();
            figure.Setup(loadTwoPoints(settings));
            return figure;
        }

        private static Figures.IFigure loadPolyLine(AreaSelectorSettings settings)
        {
            PolyLineFigure figure = new PolyLineFigure();
            List <Figures.Vertex> vertexes = null;
            // Without a serialized list, a four-corner rectangle is built from the two stored
            // points, ordered (x1,y1), (x1,y2), (x2,y2), (x2,y1).
            if (string.IsNullOrEmpty(settings.AdditionalInformation))
            {
                //New Polygon settings setup
                vertexes = new List <Figures.Vertex>()
                {
                    new Figures.Vertex(toDouble(settings.Vertex1X), toDouble(settings.Vertex1Y)),
                    new Figures.Vertex(toDouble(settings.Vertex1X), toDouble(settings.Vertex2Y)),
                    new Figures.Vertex(toDouble(settings.Vertex2X), toDouble(settings.Vertex2Y)),
                    new Figures.Vertex(toDouble(settings.Vertex2X), toDouble(settings.Vertex1Y))
                };
            }
            else
            {
                // Reverses savePolyLine: base64 is decoded to XML, then deserialized into the
                // vertex list.
                string xml = StringEncoder.DecodeBase64(settings.AdditionalInformation);
                vertexes = new XmlStringSerializer <List <Figures.Vertex>>(xml).Deserialize();
            }
            figure.Setup(vertexes);
            return figure;
        }

        private static string toString(double value)
        {
            // Scales and rounds to an integer, e.g. 1.234 becomes 123.4, stored as "123"; values
            // beyond the int range make Convert throw.
            return Convert.ToInt32(value * PERCENTS).ToString();
        }

        private static double toDouble(string value)
        {
            try
            {
                // Null, empty and unparseable strings all yield 0; e.g. "123" gives 1.23.
                if (!string.IsNullOrEmpty(value))
                    return double.Parse(value) / PERCENTS;
            }
            catch (Exception ex)
            {
                ExceptionHelper.Trace(ex);
            }
            return 0;
        }

        private static void saveTwoPoints(AreaSelectorSettings settings, Figures.Vertex v1, Figures.Vertex v2)
        {
            settings.Vertex1X = toString(v1.X);
            settings.Vertex1Y = toString(v1.Y);
            settings.Vertex2X = toString(v2.X);
            settings.Vertex2Y = toString(v2.Y);
        }

        private static List <Figures.Vertex> loadTwoPoints(AreaSelectorSettings settings)
        {
            return new List <Figures.Vertex>() {
                new Figures.Vertex(toDouble(settings.Vertex1X), toDouble(settings.Vertex1Y)),
                new Figures.Vertex(toDouble(settings.Vertex2X), toDouble(settings.Vertex2Y))
            };
        }

        private static Dictionary <Type, Action <AreaSelectorSettings, Figures.IFigure>> _savers =
            new Dictionary <Type, Action <AreaSelectorSettings, Figures.IFigure>>()
        {
            { typeof(RectangleFigure), getSaver <RectangleFigure>(saveRectangle) },
            { typeof(LineFigure), getSaver <LineFigure>(saveLine) },
            { typeof(PolyLineFigure), getSaver <PolyLineFigure>(savePolyLine) }
        };

        private static Dictionary <Type, Func <AreaSelectorSettings, Figures.IFigure>> _loaders =
            new Dictionary <Type, Func <AreaSelectorSettings, Figures.IFigure>>()
        {
            { typeof(RectangleFigure), loadRectangle },
            { typeof(LineFigure), loadLine },
            { typeof(PolyLineFigure), loadPolyLine }
        };

        #endregion
    }
}
