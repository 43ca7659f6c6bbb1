using System;
using System.Collections.Generic;
using System.Linq;
using Figures;
using Figures.Implementation;
using Figures.Serialization;
using NorviVio.Serialization;
using Xunit;

namespace Suite.Tests.Figures
{
    public class FigureTests
    {
        static readonly Vertex Th = new Vertex(0.01, 0.01);

        static Vertex V(double x, double y) { return new Vertex(x, y); }

        static void AssertV(double x, double y, Vertex v)
        {
            Assert.Equal(x, v.X, 6);
            Assert.Equal(y, v.Y, 6);
        }

        static void drag(IFigure f, Vertex from, Vertex to, bool accept = true)
        {
            f.BeginChange(from, Th);
            f.Change(to, false);
            f.EndChange(accept);
        }

        static RectangleFigure rect(double x1, double y1, double x2, double y2)
        {
            var r = new RectangleFigure();
            r.Setup(new List<Vertex> { V(x1, y1), V(x2, y2) });
            return r;
        }

        [Fact]
        public void RectangleDrawnBackwardsOnEmptyPlaceIsNormalized()
        {
            var r = new RectangleFigure();
            drag(r, V(0.6, 0.7), V(0.2, 0.3));
            AssertV(0.2, 0.3, r.Min);
            AssertV(0.6, 0.7, r.Max);
            Assert.Equal(4, r.Contour.Count);
        }

        [Fact]
        public void RectangleCornerMovesBothAxesEdgeOnlyOne()
        {
            var r = rect(0.2, 0.2, 0.6, 0.6);
            Assert.Equal(MoveDirection.UP_LEFT, r.GetMoveDirection(V(0.6, 0.6), Th));
            drag(r, V(0.6, 0.6), V(0.8, 0.9));
            AssertV(0.2, 0.2, r.Min);
            AssertV(0.8, 0.9, r.Max);

            r = rect(0.2, 0.2, 0.6, 0.6);
            Assert.Equal(MoveDirection.UP_DOWN, r.GetMoveDirection(V(0.4, 0.2), Th));
            Assert.Equal(MoveDirection.LEFT_RIGHT, r.GetMoveDirection(V(0.2, 0.4), Th));
            drag(r, V(0.4, 0.2), V(0.9, 0.1));
            AssertV(0.2, 0.1, r.Min);
            AssertV(0.6, 0.6, r.Max);
        }

        [Fact]
        public void MovingAWholeFigureKeepsItsSizeInsideThePicture()
        {
            var r = rect(0.2, 0.2, 0.6, 0.6);
            Assert.Equal(MoveDirection.ALL, r.GetMoveDirection(V(0.4, 0.4), Th));
            drag(r, V(0.4, 0.4), V(1.5, 0.5));
            AssertV(0.6, 0.3, r.Min);
            AssertV(1.0, 0.7, r.Max);

            r.MoveTo(V(0.5, 0.5));
            AssertV(0.5, 0.5, r.Center);
        }

        [Fact]
        public void RejectedChangeIsRolledBack()
        {
            var r = rect(0.2, 0.2, 0.6, 0.6);
            drag(r, V(0.6, 0.6), V(0.9, 0.9), false);
            AssertV(0.6, 0.6, r.Max);
            drag(r, V(0.4, 0.4), V(0.5, 0.5), false);   // a rejected move ends the drag: a later Change moves nothing
            Assert.False(r.IsChanging);
            r.Change(V(0.9, 0.9), false);
            AssertV(0.6, 0.6, r.Max);

            var p = new PolyLineFigure();   // a rejected new vertex: the others are rolled back
            p.Setup(new List<Vertex> { V(0.1, 0.1), V(0.5, 0.1), V(0.3, 0.5) });
            drag(p, V(0.9, 0.9), V(0.8, 0.8), false);
            AssertV(0.3, 0.5, p.KeyVertices[2]);
        }

        [Fact]
        public void CorrectSizesKeepsANewRectangleBetweenMinAndMaxSize()
        {
            var r = new RectangleFigure();
            r.OnCorrectPoint += (s, e) => r.CorrectSizes(e, V(0.1, 0.1), V(0.3, 0.3));
            drag(r, V(0.5, 0.5), V(0.95, 0.52));
            AssertV(0.5, 0.5, r.Min);
            AssertV(0.8, 0.6, r.Max);
        }

        static TrapeziumFigure trapezium()
        {
            var t = new TrapeziumFigure();
            drag(t, V(0.2, 0.2), V(0.6, 0.6));
            return t;
        }

        [Fact]
        public void TrapeziumIsDrawnFromItsBoundsAndKeepsFiveKeyPoints()
        {
            var t = trapezium();
            var c = t.Contour;
            AssertV(0.3, 0.2, c[0]);
            AssertV(0.5, 0.2, c[1]);
            AssertV(0.6, 0.6, c[2]);
            AssertV(0.2, 0.6, c[3]);
            Assert.Equal(5, t.KeyVertices.Count);

            var copy = new TrapeziumFigure();
            copy.Setup(t.KeyVertices);
            Assert.Equal(t.KeyVertices.Select(v => v.ToString()), copy.KeyVertices.Select(v => v.ToString()));

            copy.Setup(t.Contour); // four points are not a trapezium
            Assert.Empty(copy.Contour);
        }

        [Fact]
        public void TrapeziumTurnsNoMoreThan45Degrees()
        {
            var t = trapezium();
            Vertex center = t.MassCenter;
            Vertex from = V(0.25, 0.55);
            Assert.Equal(MoveDirection.ROTATE, t.GetMoveDirection(from, Th));
            drag(t, from, VertexHelper.Rotate(from, center, Math.PI / 2));
            Vertex baseDir = t.Contour[1] - t.Contour[0];
            Assert.Equal(Math.PI / 4, Math.Abs(Math.Atan2(baseDir.Y, baseDir.X)), 6);
        }

        [Fact]
        public void FiguresGoThroughTheirXmlDataAndBack()
        {
            var r = rect(0.1, 0.2, 0.5, 0.7);
            r.Id = "1";
            r.Caption = "Door";
            var t = trapezium();
            string xml = XmlStringSerializer<FiguresData>.ToXML(FigureFactory.FiguresToData(new IFigure[] { r, t }));
            var data = new XmlStringSerializer<FiguresData>(xml).Deserialize();
            data.Figures.Add(new FigureData { Type = "NoSuchFigure", Vertices = new List<Vertex>() });

            IFigure[] back = FigureFactory.FiguresFromData(data);
            Assert.Equal(2, back.Length);
            var r2 = Assert.IsType<RectangleFigure>(back[0]);
            Assert.Equal("Door", r2.Caption);
            Assert.Equal(r.Guid, r2.Guid);
            AssertV(0.5, 0.7, r2.Max);
            Assert.Equal(t.KeyVertices.Select(v => v.ToString()), ((TrapeziumFigure)back[1]).KeyVertices.Select(v => v.ToString()));
            Assert.Empty(FigureFactory.FiguresFromData(null));
        }
    }
}
